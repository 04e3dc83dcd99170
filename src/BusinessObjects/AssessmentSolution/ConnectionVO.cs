using System;
using System.Runtime.Serialization;
using System.Net;
using System.Text;
using Common;

namespace BusinessObjects
{
	/// <summary>
	/// A Value Object that represents the Connection
	/// </summary>
    [DataContract]
    public class ConnectionVO
	{
        public ConnectionVO() { }

        /// <summary>
        /// Initialize the class with a copy constructor i.e. passing in a class
        /// </summary>
        /// <param name="o"></param>
        public ConnectionVO(ConnectionVO o)
        {
            // The copy constructor always takes the source's DBVersion as well.
            CopyFromVO(o, true);
        }

        /// <summary>
        /// To be used to copy all the data members of the ConnectionVO. The copyVersionFlag is passed as true or false based upon if need to copy
        /// the VO's dbversion or not. This method has been introduced because we need to reuse the same connection VO in ConnectionDO's update method multiple times.
        /// For instance if we were updating the object by adding an assessmentvo or a recommendation for the first time then its fine with the same VO's dbversion and
        /// for any subsequent update every thing stays same except dbversion that differs because of the earlier update. By setting copyVersionFlag to false we can resuse this
        /// connectionVO object multiple times without worrying about the version of the DB. However, make sure all the data members are still populated.
        /// </summary>
        /// <param name="o">ConnectionVO to be copied</param>
        /// <param name="copyVersionFlag">copy the version of the connection flag</param>
        public void CopyFromVO(ConnectionVO o, bool copyVersionFlag)
        {
            // Throws NullReferenceException when o is null. Strings and other members are assigned
            // by reference or value, not deep-copied.
            this.ID = o.ID;
            // When false, this object keeps its own DBVersion. That lets a caller set the current
            // DB version on this VO and then reuse it for another update.
            if (copyVersionFlag)
            {
                this.DBVersion = o.DBVersion;
            }
            this.State = o.State;
            this.MacAddress = o.MacAddress;
            this.IPAddress = o.IPAddress;
            this.HostName = o.HostName;
            this.Port = o.Port;
            this.LastAssessed = o.LastAssessed;
            this.LastAssessedPolicyName = o.LastAssessedPolicyName;
            this.NumberRecommendations = o.NumberRecommendations;
            this.MaxAssessmentStatus = o.MaxAssessmentStatus;
        }

        #region private members

        private Guid id = Guid.Empty;
        private long dbVersion = 0;
        private State state = State.Blank;
        private string macAddress = string.Empty;
        private string ipAddress = string.Empty;
        private string hostName = string.Empty;
        private int port = 0;
        /// <summary>
        /// An unset connection reports DateTime.MaxValue, so sorting by LastAssessed places it
        /// after every real assessment time.
        /// </summary>
        private DateTime lastAssessed = DateTime.MaxValue;
        private string lastAssessedPolicyName = string.Empty;
        private int numberRecommendations = 0;
        private MaxAssessmentStatus maxAssessmentStatus = MaxAssessmentStatus.None;

        #endregion

        #region public members

        /// <summary>
        /// The ID of the connection
        /// </summary>
        [DataMember]
        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// The version of the DB record
        /// </summary>
        [DataMember]
        public long DBVersion
        {
            get { return dbVersion; }
            set { dbVersion = value; }
        }

        /// <summary>
        /// The State of the connection
        /// </summary>
        [DataMember]
        public State State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// The MAC Address of the connection
        /// </summary>
        [DataMember]
        public string MacAddress
        {
            get { return macAddress; }
            set { macAddress = value; }
        }

        /// <summary>
        /// The IP Address of the connection
        /// </summary>
        [DataMember]
        public string IPAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        /// <summary>
        /// The Host Name of the connection
        /// </summary>
        [DataMember]
        public string HostName
        {
            get { return hostName; }
            set { hostName = value; }
        }

        /// <summary>
        /// The Port of the connection
        /// </summary>
        [DataMember]
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// The Last Assessed time
        /// </summary>
        [DataMember]
        public DateTime LastAssessed
        {
            get { return lastAssessed; }
            set { lastAssessed = value; }
        }

        /// <summary>
        /// The PolicyName that the Last Assessment was run on
        /// </summary>
        [DataMember]
        public string LastAssessedPolicyName
        {
            get { return lastAssessedPolicyName; }
            set { lastAssessedPolicyName = value; }
        }

        /// <summary>
        /// The number of recommendations that a device has
        /// </summary>
        [DataMember]
        public int NumberRecommendations
        {
            get { return numberRecommendations; }
            set { numberRecommendations = value; }
        }

        /// <summary>
        /// The max status of the assessments that have been performed on a Connection
        /// </summary>
        [DataMember]
        public MaxAssessmentStatus MaxAssessmentStatus
        {
            get { return maxAssessmentStatus; }
            set { maxAssessmentStatus = value; }
        }

        #endregion

        /// <summary>
        /// Hashes only the ID to stay consistent with Equals. Changing ID while the VO sits in a
        /// hashed collection will make it impossible to find there.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ID.GetHashCode();
        }

        public override bool Equals(Object o)
        {
            // The exact type must match, so an instance of a derived class never equals a plain
            // ConnectionVO, even with the same ID.
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }

            // Equality depends on ID alone: two VOs that differ in state, addresses or counts
            // still count as equal. Every VO whose ID was never set shares the same default ID, so
            // they are all equal to each other.
            if (!this.ID.Equals(((ConnectionVO)o).ID))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the IP and Mac addresses in a string (Used for logging)
        /// </summary>
        /// <returns></returns>
        public string ConnectionInfoString()
        {

            StringBuilder strBld = new StringBuilder();
            strBld.Append(" Ip: ").Append(this.IPAddress.ToString()).Append(" ");
            strBld.Append(" Mac: ").Append(this.MacAddress.ToString()).Append(" ");

            return strBld.ToString();
        }
    }
}
