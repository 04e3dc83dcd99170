/*
 * Serializable single permission: a PermissionType with two independent flags, AllowVisibility and
 * AllowChange, plus ID, DB version and state. It can be copied field by field, and two instances
 * are equal when their runtime types and IDs match.
 */
using System;
using System.Runtime.Serialization;
using Common;

namespace BusinessObjects
{
    [DataContract]
    public class PermissionVO
    {
        public PermissionVO()
        { 
        }

        /// <summary>
        /// Copies all six fields; a null source throws NullReferenceException.
        /// </summary>
        public PermissionVO(PermissionVO o)
        {
            this.id = o.ID;
            this.dbVersion = o.DBVersion;
            this.state = o.State;
            this.permissionType = o.PermissionType;
            this.allowVisibility = o.AllowVisibility;
            this.allowChange = o.AllowChange;
        }

        /// <summary>
        /// Hashes ID alone so it agrees with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        /// <summary>
        /// The flags and PermissionType are ignored, so two entries with the same ID but different
        /// AllowChange values count as equal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }

            if (!this.ID.Equals(((PermissionVO)o).ID))
            {
                return false;
            }

            return true;
        }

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
        public PermissionType PermissionType
        {
            get { return this.permissionType; }
            set { this.permissionType = value; }
        }

        [DataMember]
        public Common.State State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        [DataMember]
        public bool AllowVisibility
        {
            get { return this.allowVisibility; }
            set { this.allowVisibility = value; }
        }

        [DataMember]
        public bool AllowChange
        {
            get { return this.allowChange; }
            set { this.allowChange = value; }
        }

        #region privateMembers
        private Guid id = new Guid();
        private long dbVersion;
        private Common.PermissionType permissionType;
        /// <summary>
        /// Both flags start false, and PermissionType starts at its enum's default value, until
        /// they are set.
        /// </summary>
        private bool allowVisibility;
        private bool allowChange;
        private Common.State state = Common.State.Active;

        #endregion
    }
}
