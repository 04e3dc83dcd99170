using System;
using System.Runtime.Serialization;
using System.Text;
using Common;

namespace BusinessObjects
{
	/// <summary>
	/// A Value Object that represents the Connection (references)
	/// </summary>
    [DataContract]
    public class ConnectionReferenceVO
	{
        public ConnectionReferenceVO() { }

        /// <summary>
        /// Initialize the class with a copy constructor i.e. passing in a class
        /// </summary>
        /// <param name="c"></param>
        public ConnectionReferenceVO(ConnectionReferenceVO c)
        {
            this.ID = c.ID;
            this.DBVersion = c.DBVersion;
            this.ConnectionRefMacAddress = c.ConnectionRefMacAddress;
            this.ConnectionRefIPAddress = c.ConnectionRefIPAddress;
            this.ConnectionRefHostName = c.ConnectionRefHostName;
            this.ConnectionRefPort = c.ConnectionRefPort;
        }

        private Guid id = Guid.Empty;

        /// <summary>
        /// The ID of the Connection Reference
        /// </summary>
        [DataMember]
        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }

        private long dbVersion = 0;

        /// <summary>
        /// The version of the DB record
        /// </summary>
        [DataMember]
        public long DBVersion
        {
            get { return dbVersion; }
            set { dbVersion = value; }
        }

        private string macAddress = string.Empty;

        /// <summary>
        /// The MAC Address of the connection reference
        /// </summary>
        [DataMember]
        public string ConnectionRefMacAddress
        {
            get { return macAddress; }
            set { macAddress = value; }
        }

        private string ipAddress = string.Empty;

        /// <summary>
        /// The IP Address of the connection reference
        /// </summary>
        [DataMember]
        public string ConnectionRefIPAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        private string hostName = string.Empty;

        /// <summary>
        /// The Host Name of the connection reference
        /// </summary>
        [DataMember]
        public string ConnectionRefHostName
        {
            get { return hostName; }
            set { hostName = value; }
        }

        private int port = 0;

        /// <summary>
        /// The Port of the connection reference
        /// </summary>
        [DataMember]
        public int ConnectionRefPort
        {
            get { return port; }
            set { port = value; }
        }

        public override int GetHashCode()
        {
            return this.ID.GetHashCode();
        }

        public override bool Equals(Object o)
        {
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }

            if (!this.ID.Equals(((ConnectionReferenceVO)o).ID))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns TRUE if this is an empty connection
        /// </summary>
        /// <returns></returns>
        public bool IsEmpty()
        {
            if (this.macAddress.Equals(String.Empty) && this.ipAddress.Equals(String.Empty))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the IP and Mac addresses in a string (Used for logging)
        /// </summary>
        /// <returns></returns>
        public string ConnectionInfoString()
        {
            if (!this.IsEmpty())
            {
                StringBuilder strBld = new StringBuilder();
                strBld.Append(" Ip: ").Append(this.ConnectionRefIPAddress.ToString()).Append(" ");
                strBld.Append(" Mac: ").Append(this.ConnectionRefMacAddress.ToString()).Append(" ");

                return strBld.ToString();
            }
            else
            {
                return String.Empty;
            }
        }
    }
}
