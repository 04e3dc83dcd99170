/*
 * Serializable collection of PermissionsVO entries with ID, DB version and state; despite its
 * singular name, the PermissionVO property exposes the whole list. The copy constructor gives the
 * copy its own list, and equality and hashing use only ID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Common;

namespace BusinessObjects
{
    [DataContract]
    public class PermissionsSetVO 
    {
        public PermissionsSetVO()
        { 
        }

        /// <summary>
        /// New list, same elements: adding to the copy's list leaves the source's unchanged, while
        /// edits to a shared PermissionsVO show through both; a null source or a null list throws.
        /// </summary>
        public PermissionsSetVO(PermissionsSetVO o)
        {
            this.id = o.ID;
            this.dbVersion = o.DBVersion;
            this.state = o.State;

            this.permissionVO.Clear();
            foreach (PermissionsVO c in o.PermissionVO)
            {
                this.permissionVO.Add(c);
            }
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

            if (!this.ID.Equals(((PermissionsSetVO)o).ID))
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
        public Common.State State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        [DataMember]
        public long DBVersion
        {
            get { return this.dbVersion; }
            set { this.dbVersion = value; }
        }

        /// <summary>
        /// The setter replaces the list reference outright, so a caller may share a list with this
        /// object or set it to null.
        /// </summary>
        [DataMember]
        public List<PermissionsVO> PermissionVO
        {
            get { return this.permissionVO; }
            set { this.permissionVO = value; }
        }

        #endregion
        #region privateMembers
        private Guid id = new Guid();
        private long dbVersion;
        private Common.State state = Common.State.Active;
        private List<PermissionsVO> permissionVO = new List<PermissionsVO>();
        #endregion
    }
}
