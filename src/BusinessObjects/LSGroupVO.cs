/*
 * Data-contract value object for a group, made of serializable properties over private fields, a
 * copy constructor, ID-based identity and two queries over its own state. IsRootGroup classifies
 * the group by its GroupType, and HasDevices looks into the device filter held in FilterVO.
 * Equality and hashing both use only ID, so two instances with different names or filters but the
 * same ID count as one in sets and dictionaries.
 */
using System;
using System.Runtime.Serialization;
using Common;

namespace BusinessObjects
{
    [DataContract]
    public class LSGroupVO
    {
        public LSGroupVO()
        {
        }

        /// <summary>
        /// Copies every field by plain assignment, so FilterVO is not rebuilt and the copy refers
        /// to the same filter object as the source whenever that type is a class. Passing null
        /// throws NullReferenceException on the first read.
        /// </summary>
        public LSGroupVO(LSGroupVO o) 
        {
            this.id = o.ID;
            this.dbVersion = o.DBVersion;
            this.state = o.State;
            this.name = o.Name;
            this.parentID = o.ParentID;
            this.parentName = o.ParentName;
                this.groupType = o.GroupType;
            this.hasChildren = o.HasChildren;
            this.filterVO = o.FilterVO;
            this.isAutoGroup = o.isAutoGroup;
            this.groupFilterExpression = o.GroupFilterCriteria;
        
        }

        /// <summary>
        /// Uses only ID, matching Equals; changing ID while the object is a dictionary key or in a
        /// HashSet leaves it filed under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        /// <summary>
        /// Requires the exact same runtime type, so a derived instance never equals a base one even
        /// when the IDs match; name, filter and every other field are ignored.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }

            if (!this.ID.Equals(((LSGroupVO)o).ID))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// True only for the AllGroups and Telemetry group types; every other GroupType value
        /// returns false.
        /// </summary>
        public bool IsRootGroup()
        {
            if ((groupType == Common.GroupType.AllGroups) || (groupType == Common.GroupType.Telemetry))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Reads FilterVO.DeviceIDs with no null check, so it throws if FilterVO has been set to
        /// null; a filter with one device ID gives true, an empty one gives false.
        /// </summary>
        public bool HasDevices()
        {
            bool bRtn = false;
            if (filterVO.DeviceIDs.Count > 0)
            {
                bRtn = true;
            }
            return bRtn;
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
        public Common.State State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        [DataMember]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        [DataMember]
        public string ParentName
        {
            get { return this.parentName; }
            set { this.parentName = value; }
        }

        [DataMember]
        public Common.GroupType GroupType
        {
            get { return this.groupType; }
            set { this.groupType = value; }
        }

        [DataMember]
        public QueryFilterDeviceVO FilterVO
        {
            get { return this.filterVO; }
            set { this.filterVO = value; }
        }

        [DataMember]
        public Guid ParentID
        {
            get { return this.parentID; }
            set { this.parentID = value; }
        }

        [DataMember]
        public bool HasChildren
        {
            get { return this.hasChildren; }
            set { this.hasChildren = value; }
        }

        [DataMember]
        public bool IsAutoGroup
        {
            get { return this.isAutoGroup; }
            set { this.isAutoGroup = value; }
        }

        [DataMember]
        public string GroupFilterCriteria
        {
            get { return this.groupFilterExpression; }
            set { this.groupFilterExpression = value; }
        }

        #endregion

        #region privateMembers
        private Guid id = new Guid();
        private long dbVersion;
        private Common.GroupType groupType;        
        private Common.State state = Common.State.Active;
        private string name = string.Empty;
        private string parentName = string.Empty;
        private Guid parentID = Guid.Empty;
        private bool hasChildren = false;
        private bool isAutoGroup = false;
        /// <summary>
        /// Each new group gets its own filter object, which keeps HasDevices working on a freshly
        /// constructed instance.
        /// </summary>
        private QueryFilterDeviceVO filterVO = new QueryFilterDeviceVO();
        private string groupFilterExpression = string.Empty;
        #endregion
    }
}
