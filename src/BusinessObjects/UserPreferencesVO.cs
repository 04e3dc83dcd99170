/*
 * Holds one user's preferences: a version, a user reference Guid, a state and a list of name/value
 * Preference pairs. The copy constructor always gives the copy its own list, holding the same
 * Preference objects as the source.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using Common;
using System;

namespace BusinessObjects
{
    // The DataContract attribute is required for the user preferences object to be passed from
    // the client to the server properly
    [DataContract]
    public class UserPreferencesVO
    {
        private Common.State state = Common.State.Created;

        [DataMember]
        public long DBVersion { get; set; }

        [DataMember]
        public Guid User_Ref { get; set; }

        /// <summary>
        /// A public field with no initializer, so it is null on a default-constructed instance.
        /// </summary>
        [DataMember]
        public List<Preference> Preferences;

        [DataMember]
        public Common.State State
        {
            get { return state; }
            set { state = value; }
        }

        // Default Constructor
        public UserPreferencesVO()
        {

        }

        // Copy constructor
        public UserPreferencesVO(UserPreferencesVO o)
        {
            DBVersion = o.DBVersion;
            User_Ref = o.User_Ref;
            // The list is created before the null check, so the copy gets an empty list, never
            // null, even when the source's Preferences is null.
            Preferences = new List<Preference>();
            State = o.State;

            if (o.Preferences != null)
            {
                foreach (Preference curr in o.Preferences)
                {
                    Preferences.Add(curr);
                }
            }
        }

    }

    /// <summary>
    /// Has no DataContract attribute of its own and does not override Equals, so instances compare
    /// by reference.
    /// </summary>
    public class Preference
    {
        public PreferenceName PreferenceName { get; set; }
        public PreferenceValue PreferenceValue { get; set; }
    }
}
