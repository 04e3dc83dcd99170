/*
 * Describes one server node: its identity and version, name, hostname, address and subnet mask,
 * URL, role, connection status with a retry count and timestamps, and a list of child servers that
 * links these objects into a tree. Equality and hashing use only ID. The copy constructor builds a
 * new children list that holds the same child objects, so everything below the first level is
 * shared between the source and the copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Common;
using System.Xml.Serialization;

namespace BusinessObjects
{
    [DataContract]
    public class ServerVO
    {
        // private properties
        private Guid id;
        private long dbVersion;
        /// <summary>
        /// Starts at 0 and is only stored and returned here; nothing in this class increments or
        /// resets it.
        /// </summary>
        private int retryCount;

        private State state = State.Created;

        /// <summary>
        /// Stays Unknown until a caller records a connection result.
        /// </summary>
        private ServerConnectionStatus
        serverConnectionStatus =
            ServerConnectionStatus.Unknown;

        private string name = string.Empty;
        private string hostname = string.Empty;
        private string address = string.Empty;
        private string ipV4SubNetMask = string.Empty;
        private string url = string.Empty;

        private ServerRole role = ServerRole.Server;

        /// <summary>
        /// Both times start at DateTime.MaxValue rather than the default minimum date, so a time
        /// that was never set reads as the largest possible date.
        /// </summary>
        private DateTime lastSuccessfulConnectionTime = DateTime.MaxValue;
        private DateTime lastAttemptedConnectionTime = DateTime.MaxValue;

        /// <summary>
        /// The field initializer creates this list, so ChildrenVO is an empty, non-null list on a
        /// newly constructed instance; the setter can still replace it with null.
        /// </summary>
        private IList<ServerVO>
        childrenVO = new List<ServerVO>();

        // Default Ctor
        public ServerVO()
        {
        }

        // Copy Ctor
        public ServerVO(ServerVO o)
        {
            id = o.ID;
            dbVersion = o.DBVersion;
            state = o.State;
            name = o.Name;
            hostname = o.Hostname;
            address = o.Address;
            url = o.URL;
            role = o.Role;
            lastSuccessfulConnectionTime = o.LastSuccessfulConnectionTime;
            lastAttemptedConnectionTime = o.LastAttemptedConnectionTime;
            retryCount = o.RetryCount;
            serverConnectionStatus = o.ServerConnectionStatus;
            // Set through the property, whose setter only stores the value, so this matches the
            // direct field assignments above.
            IPV4SubNetMask = o.IPV4SubNetMask;

            // The field initializer runs before this body, so the list is still the fresh empty
            // one, and Clear removes nothing here.
            childrenVO.Clear();
            // Throws NullReferenceException if the source's ChildrenVO was set to null. Each child
            // reference is added as it is, so the copy owns a new list but holds the same child
            // ServerVO objects: adding a child to one list leaves the other alone, while editing a
            // child shows through both.
            foreach (ServerVO curr in o.ChildrenVO)
            {
                childrenVO.Add(curr);
            }
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        public override bool Equals(object o)
        {
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }

            // Equal IDs alone decide equality, so name, address, children and status are ignored.
            if (!ID.Equals(((ServerVO)o).ID))
            {
                return false;
            }

            return true;
        }

        // public getter and setters for all these properties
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
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [DataMember]
        public string Hostname
        {
            get { return hostname; }
            set { hostname = value; }
        }

        [DataMember]
        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        [DataMember]
        public string IPV4SubNetMask
        {
            get { return ipV4SubNetMask; }
            set { ipV4SubNetMask = value; }
        }

        [DataMember]
        public string URL
        {
            get { return url; }
            set { url = value; }
        }

        [DataMember]
        public ServerRole Role
        {
            get { return role; }
            set { role = value; }
        }

        [DataMember]
        public int RetryCount
        {
            get { return retryCount; }
            set { retryCount = value; }
        }

        [DataMember]
        public ServerConnectionStatus ServerConnectionStatus
        {
            get { return serverConnectionStatus; }
            set { serverConnectionStatus = value; }
        }

        [DataMember]
        public DateTime LastAttemptedConnectionTime
        {
            get { return lastAttemptedConnectionTime; }
            set { lastAttemptedConnectionTime = value; }
        }

        [DataMember]
        public DateTime LastSuccessfulConnectionTime
        {
            get { return lastSuccessfulConnectionTime; }
            set { lastSuccessfulConnectionTime = value; }
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers that add or remove through it change this
        /// server's children directly.
        /// </summary>
        [DataMember]
        public IList<ServerVO> ChildrenVO
        {
            get { return childrenVO; }
            set { childrenVO = value; }
        }
    }
}
