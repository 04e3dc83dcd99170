/*
 * Holds the settings for one discovery task as a WCF data contract, with private fields behind
 * DataMember properties. The copy constructor overwrites the defaults set by the field
 * initializers with the source's values. Equality and hashing use ID alone.
 */
using System;
using System.Runtime.Serialization;

using Common;

namespace BusinessObjects
{
    [DataContract]
    public class DiscoveryVO
    {
        /// <summary>
        /// Default Constructor. Do not remove
        /// </summary>
        public DiscoveryVO()
        {
            //Default Constructor. Do not remove.
        }

        // Copy ctor
        public DiscoveryVO(DiscoveryVO o)
        {
            // A null o throws NullReferenceException here, before any field is assigned.
            id = o.ID;
            dbVersion = o.DBVersion;
            state = o.State;
            discoveryType = o.DiscoveryType;
            hops = o.Hops;
            startIPRange = o.StartIPRange;
            endIPRange = o.EndIPRange;
            groupID = o.GroupID;
            // Strings are immutable, so sharing the source's reference here cannot let one
            // instance change the other.
            ipAddresses = o.IPAddresses;
        }

        #region Properties
        
        [DataMember]
        public Guid ID
        {
            set { this.id = value; }
            get { return id; }
        }

        [DataMember]
        public long DBVersion
        {
            get { return dbVersion; }
            set { dbVersion = value; }
        }

        [DataMember]
        public Guid GroupID
        {
            set { this.groupID = value; }
            get { return groupID; }
        }


        [DataMember]
        public DiscoveryTaskType DiscoveryType
        {
            set { this.discoveryType = value; }
            get { return discoveryType; }
        }

        [DataMember]
        public State State
        {
            set { this.state = value; }
            get { return state; }
        }


        /// <summary>
        /// No range check is made, so zero or negative values are stored as given. A new instance
        /// starts at 4.
        /// </summary>
        [DataMember]
        public int Hops
        {
            set { this.hops = value; }
            get { return hops; }
        }


        /// <summary>
        /// StartIPRange, EndIPRange and IPAddresses are stored as given, with no parsing and no
        /// check on their format or order.
        /// </summary>
        [DataMember]
        public string StartIPRange
        {
            set { this.startIPRange = value; }
            get { return startIPRange; }
        }


        [DataMember]
        public string EndIPRange
        {
            set { this.endIPRange = value; }
            get { return endIPRange; }
        }

        [DataMember]
        public string IPAddresses
        {
            set { this.ipAddresses = value; }
            get { return ipAddresses; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Hashes on ID alone, which matches Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ID.GetHashCode();
        }

        public override bool Equals(Object o)
        {
            // The exact runtime type must match, so subclass instances never compare equal to a
            // DiscoveryVO.
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }

            // Only ID is compared; two tasks with different ranges but the same ID are equal.
            if (! this.ID.Equals(((DiscoveryVO)o).ID))
            {
                return false;
            }

            return true;
        }
        #endregion
        #region private
        private Guid id;
        private long dbVersion;
        /// <summary>
        /// Has no initializer, so it starts at the enum's default value.
        /// </summary>
        private DiscoveryTaskType discoveryType;
        private State state = Common.State.ADDED;
        private Guid groupID = Guid.Empty;
        private int hops = 4;
        private string startIPRange = String.Empty;
        private string endIPRange = String.Empty;
        private string ipAddresses = String.Empty;

        #endregion

    }
}
