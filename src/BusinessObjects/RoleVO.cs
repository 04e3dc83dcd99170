/*
 * Holds a role as a data contract: its ID, version, state, permission set and name, plus a list of
 * security identifiers for the users allowed in the role. Only the five members marked DataMember
 * are serialized. AllowedUsers is not, so the list is not carried across serialization. Equality
 * and hashing use the ID alone.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Principal;

namespace BusinessObjects
{
    [DataContract]
    public class RoleVO
    {
        public RoleVO() { }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="o">Copy Source</param>
        public RoleVO(RoleVO o)
        {
            id = o.ID;
            dbVersion = o.DBVersion;
            state = o.State;
            permissionSetVO = o.PermissionSetVO;
            name = o.Name;
            allowedUsers.Clear();
            foreach (SecurityIdentifier sid in o.AllowedUsers)
            {
                allowedUsers.Add(sid);
            }
        }

        public override int GetHashCode()
        {
            return this.ID.GetHashCode();
        }

        /// <summary>
        /// Equal only for the same runtime type and the same ID; name, state, permissions and users
        /// are ignored.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }
            if (!ID.Equals(((RoleVO)o).ID))
            {
                return false;
            }

            return true;
        }


        #region Public Properties

        [DataMember]
        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }
        [DataMember]
        public long DBVersion
        {
            get { return dbVersion; }
            set { dbVersion = value; }
        }
        [DataMember]
        public State State
        {
            get { return state; }
            set { state = value; }
        }
        [DataMember]
        public PermissionSetVO PermissionSetVO
        {
            get { return permissionSetVO; }
            set { permissionSetVO = value; }
        }
        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// This is a pseudo column for a join table, and should not be marked as serializable, nor used for comparison
        /// </summary>
        public List<SecurityIdentifier> AllowedUsers
        {
            get { return allowedUsers; }
            set { allowedUsers = value; }
        }

        #endregion

        #region Private Data Members

        /// <summary>
        /// id and dbVersion have no initializers, so a new role starts with Guid.Empty and zero.
        /// </summary>
        private Guid id;
        private long dbVersion;
        private Common.State state = Common.State.Unknown;
        private PermissionSetVO permissionSetVO = new PermissionSetVO();

        private string name = string.Empty;
        private List<SecurityIdentifier> allowedUsers = new List<SecurityIdentifier>();

        #endregion

    }
}
