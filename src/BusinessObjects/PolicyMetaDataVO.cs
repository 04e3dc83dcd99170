/*
 * Serializable metadata for a policy: name, version, lifecycle and record state, lock holder and
 * lock time, usage timestamps, a server reference, a policy set ID and a read-only flag. Unlike
 * its siblings it has no copy constructor; CopyFromVO overwrites an existing instance in place and
 * lets the caller keep its own DBVersion. PolicyVO calls CopyFromVO from its own CopyFrom and
 * takes its hash and part of its equality from this class, so both rest on ID.
 */
using System;
using System.Runtime.Serialization;

using Common;


namespace BusinessObjects
{
    /// <summary>
    /// This Class maintains Policy Meta Data information 
    /// </summary>
    [DataContract]
    public class PolicyMetaDataVO
    {
        # region Constructor

        public PolicyMetaDataVO()
        {

        }

        /// <summary>
        /// Assigns every field from o except DBVersion, which is copied only when copyVersionFlag
        /// is true; e.g. with this.DBVersion 5, o.DBVersion 9 and the flag false, the target ends
        /// with o's ID and data but DBVersion still 5. ServerRefVO is assigned, not rebuilt. A null
        /// o throws NullReferenceException.
        /// </summary>
        public void CopyFromVO(PolicyMetaDataVO o, bool copyVersionFlag)
        {
            this.id = o.ID;
            if (copyVersionFlag)
            {
                this.dbVersion = o.DBVersion;
            }

            this.name = o.Name;

            this.policyState = o.PolicyState;
            this.lastUpdated = o.LastUpdated;
            this.lastUsed = o.LastUsed;

            this.state = o.State;

            this.version = o.Version;
            this.dateLocked = o.DateLocked;
            this.lockedBy = o.LockedBy;
            this.lockedID = o.LockedID;
            this.serverRefVO = o.ServerRefVO;

            this.policySetId = o.PolicySetId;

            this.isReadOnly = o.IsReadOnly;
        }
        #endregion

        /// <summary>
        /// ID alone drives the hash, so PolicyVO instances whose metadata share an ID also share a
        /// hash code.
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

            if (!this.ID.Equals(((PolicyMetaDataVO)o).ID))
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
        public Common.PolicyState PolicyState
        { 
            get { return this.policyState; }
            set { this.policyState = value; }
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
        public string Version
        {
            get { return this.version; }
            set { this.version = value; }
        }

        [DataMember]
        public DateTime LastUpdated
        {
            get { return this.lastUpdated; }
            set { this.lastUpdated = value; }
        }

        [DataMember]
        public string LockedBy
        {
	        get { return this.lockedBy; }
	        set { this.lockedBy = value; }
        }

        [DataMember]
        public string LockedID
        {
	        get { return this.lockedID; }
	        set { this.lockedID = value; }
        }

        [DataMember]
        public ServerReferenceVO ServerRefVO
        {
            get { return this.serverRefVO; }
            set { this.serverRefVO = value; }
        }

        [DataMember]
        public DateTime DateLocked
        {
            get { return this.dateLocked; }
            set { this.dateLocked = value; }
        }

        [DataMember]
        public DateTime LastUsed
        {
            get { return this.lastUsed; }
            set { this.lastUsed = value; }
        }

        [DataMember]
        public string PolicySetId
        {
            get { return this.policySetId; }
            set { this.policySetId = value; }
        }

        [DataMember]
        public bool IsReadOnly
        {
            get { return this.isReadOnly; }
            set { this.isReadOnly = value; }
        }
        #endregion


        #region privateMembers
        private Guid id = Guid.Empty;
        private long dbVersion;
        private string name = string.Empty;
        /// <summary>
        /// Version is a string starting at "1", not a number.
        /// </summary>
        private string version = "1";
        /// <summary>
        /// The three timestamps start at DateTime.MaxValue, so a fresh instance reports MaxValue
        /// for LastUpdated, LastUsed and DateLocked until each is set.
        /// </summary>
        private DateTime lastUpdated = DateTime.MaxValue;
        private DateTime lastUsed = DateTime.MaxValue;
        /// <summary>
        /// New metadata starts as a Template policy in Draft state, unlike the Active default used
        /// by the other value objects here.
        /// </summary>
        private Common.PolicyState policyState = PolicyState.Template;
        private Common.State state = Common.State.Draft;
        private string lockedBy = string.Empty;
        private string lockedID = string.Empty;
        private DateTime dateLocked = DateTime.MaxValue;
        /// <summary>
        /// Each new instance gets its own ServerReferenceVO, though CopyFromVO replaces it with the
        /// source's.
        /// </summary>
        private ServerReferenceVO serverRefVO = new ServerReferenceVO();
        private string policySetId = string.Empty;
        private bool isReadOnly = false;
        #endregion
    }
}
