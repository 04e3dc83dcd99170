/*
 * Holds one role as a serializable value object: its ID, version counter, lifecycle state, role
 * type, name and permission set, each exposed through a plain get/set data member. Identity rests
 * on ID alone, so Equals and GetHashCode agree, and the other fields can change without changing
 * equality.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Common;

namespace BusinessObjects
{
    [DataContract]
    public class RolesVO : object
    {
        // private properties
        private long dbVersion;

        private Guid id = Guid.Empty;

        private State state = State.Created;

        private UserRoleType userRoleType;

        /// <summary>
        /// Starts as an empty permission set, so RolePermissionSetVO is non-null on a
        /// default-constructed role.
        /// </summary>
        private PermissionsSetVO rolePermissionSetVO = new PermissionsSetVO();

        private string name = string.Empty;

        // Default Ctor
        public RolesVO()
        {
        }

        // Copy Ctor
        public RolesVO(RolesVO o)
        {
            id = o.ID;
            dbVersion = o.DBVersion;
            state = o.State;
            userRoleType = o.UserRoleType;
            // The copy shares this PermissionsSetVO instance with the source, so a change made
            // through one role's permission set shows in the other.
            rolePermissionSetVO = o.RolePermissionSetVO;
            name = o.Name;
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        public override bool Equals(object o)
        {
            // The exact runtime type must match, so an instance of a subclass never equals a plain
            // RolesVO, even with the same ID.
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }

            if (!ID.Equals(((RolesVO)o).ID))
            {
                return false;
            }

            return true;
        }

        // public getter and setters for all these properties
        [DataMember]
        public virtual Guid ID
        {
            get { return id; }
            set { id = value; }
        }

        [DataMember]
        public virtual long DBVersion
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
        public virtual UserRoleType UserRoleType
        {
            get { return userRoleType; }
            set { userRoleType = value; }
        }

        [DataMember]
        public PermissionsSetVO RolePermissionSetVO
        {
            get { return rolePermissionSetVO; }
            set { rolePermissionSetVO = value; }
        }

        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
