/*
 * Serializable permission record holding a PermissionsType with ID, DB version and state; ID,
 * DBVersion and PermissionType are virtual so derived types can override them, while State is not.
 */
using System;
using System.Runtime.Serialization;
using Common;

namespace BusinessObjects
{
    /// <summary>
    /// This Class manages permissions information of user
    /// </summary>

    [DataContract]
    public class PermissionsVO
    {
        public PermissionsVO()
        {

        }

        /// <summary>
        /// Reads through the virtual getters, so when the source is a derived type its overrides
        /// supply the copied ID, DBVersion and PermissionType.
        /// </summary>
        public PermissionsVO(PermissionsVO o)
        {
            this.id = o.ID;
            this.dbVersion = o.DBVersion;
            this.state = o.State;
            this.permissionType = o.PermissionType;
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        public override bool Equals(object o)
        {
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }

            // Compares through the virtual ID getter, so a derived type that overrides ID changes
            // what equality means.
            if (!this.ID.Equals(((PermissionsVO)o).ID))
            {
                return false;
            }

            return true;
        }

        #region propertyMembers
        [DataMember]
        public virtual Guid ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        [DataMember]
        public virtual long DBVersion
        {
            get { return this.dbVersion; }
            set { this.dbVersion = value; }
        }

        [DataMember]
        public Common.State State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        [DataMember]
        public virtual Common.PermissionsType PermissionType
        {
            get { return this.permissionType; }
            set { this.permissionType = value; }
        }        
        #endregion
        #region privateMembers
        private long dbVersion;
        private Guid id = Guid.Empty;
        private Common.State state = Common.State.Active;
        /// <summary>
        /// Starts explicitly at NOTDEFINED until a type is assigned.
        /// </summary>
        private PermissionsType permissionType = PermissionsType.NOTDEFINED;
        #endregion
    }
}
