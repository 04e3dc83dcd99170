/*
 * Holds a lightweight reference to a server: its own ID and version, plus a server name, a server
 * address and a separate Guid, ServerDBRef. Equality and hashing use only the object's own ID, not
 * ServerDBRef, so two references carrying the same ServerDBRef but different IDs are not equal.
 */
using System;
using System.Runtime.Serialization;
using Common;
using System.Xml.Serialization;

namespace BusinessObjects
{
    [DataContract]
    public class ServerReferenceVO : object
    {
        // private properties
        private long dbVersion;

        /// <summary>
        /// The Guids start as Guid.Empty, and both strings start as string.Empty, so they are
        /// non-null on a new instance.
        /// </summary>
        private Guid id = Guid.Empty;

        private string serverName = string.Empty;

        private Guid serverDBRef = Guid.Empty;

        private string serverAddress = string.Empty;

        // Default Ctor
        public ServerReferenceVO()
        {

        }

        // Copy Ctor
        public ServerReferenceVO(ServerReferenceVO o)
        {
            // Copies all five fields; throws NullReferenceException if o is null.
            id = o.ID;
            dbVersion = o.DBVersion;
            serverName = o.ServerName;
            serverDBRef = o.ServerDBRef;
            serverAddress = o.ServerAddress;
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

            // Compares the object's own ID only; ServerDBRef, name and address are ignored.
            if (!ID.Equals(((ServerReferenceVO)o).ID))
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
        public string ServerName
        {
            get
            {
                return serverName;
            }
            set
            {
                serverName = value;
            }
        }

        [DataMember]
        public Guid ServerDBRef
        {
            get
            {
                return serverDBRef;
            }
            set
            {
                serverDBRef = value;
            }
        }

        [DataMember]
        public string ServerAddress
        {
            get
            {
                return serverAddress;
            }
            set
            {
                serverAddress = value;
            }
        }

    }
}
