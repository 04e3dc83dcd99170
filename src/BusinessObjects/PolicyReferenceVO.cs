/*
 * Serializable reference to a policy: its name, a separate PolicyDBRef Guid, a version string and
 * a policy set ID, plus its own ID and DB version. The copy constructor duplicates all six values,
 * and equality and hashing use only ID, not PolicyDBRef, so two references pointing at the same
 * policy but with different IDs are unequal.
 */
using System;
using System.Runtime.Serialization;
using Common;

namespace BusinessObjects
{
    /// <summary>
    /// This Class maintains Policy Reference information 
    /// </summary>

    [DataContract]
    public class PolicyReferenceVO 
    {
         # region Constructor

        public PolicyReferenceVO()
         { 
        }

        /// <summary>
        /// Copies all six fields; a null source throws NullReferenceException.
        /// </summary>
        public PolicyReferenceVO(PolicyReferenceVO o)
         {
             this.id = o.ID;
             this.dbVersion = o.DBVersion;

             this.policyName = o.PolicyName;
             this.policyDBRef = o.PolicyDBRef;
             this.version = o.Version;
             this.policySetId = o.PolicySetId;
         }
        #endregion

        /// <summary>
        /// Hashes ID alone, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        /// <summary>
        /// Determines whether two objects have the same ID.
        /// </summary>
        /// <param name="o">The other object.</param>
        /// <returns>true if two objects have the same ID; otherwise false</returns>
        public override bool Equals(object o)
        {
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }

            // PolicyDBRef, name and version play no part here; only the reference's own ID is
            // compared.
            if (!this.ID.Equals(((PolicyReferenceVO)o).ID))
            {
                return false;
            }

            return true;
        }

        #region propertyMembers

        [DataMember]
        public Guid ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        [DataMember]
        public long DBVersion
        {
            get { return this.dbVersion; }
            set { this.dbVersion = value; }
        }

        [DataMember]
        public string PolicyName
        {
            get { return this.policyName; }
            set { this.policyName = value; }
        }

        [DataMember]
        public Guid PolicyDBRef
        {
            get { return this.policyDBRef; }
            set { this.policyDBRef = value; }
        }

        [DataMember]
        public string Version
        {
            get { return this.version; }
            set { this.version = value; }
        }

        [DataMember]
        public string PolicySetId
        {
            get { return this.policySetId; }
            set { this.policySetId = value; }
        }

        #endregion


        #region privateMembers

        /// <summary>
        /// Both Guids start as Guid.Empty and the strings as empty; Version starts empty here,
        /// while PolicyMetaDataVO starts its version at "1".
        /// </summary>
        private Guid id = Guid.Empty;
        private long dbVersion;
        private string policyName = string.Empty;
        private Guid policyDBRef = Guid.Empty;
        private string version = string.Empty;
        private string policySetId = string.Empty;
        #endregion

    }
}
