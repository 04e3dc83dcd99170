/*
 * Serializable definition of a scheduled report: its name and target group, the output formats to
 * produce, where to deliver it, how often and from when it runs, which content sections to
 * include, and the outcome of its last run. The copy constructor duplicates every field, giving
 * the copy its own e-mail list, and equality and hashing use only ID. Format and section switches
 * are independent booleans, so any combination, including no format or both, can be stored.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


using Common;

namespace BusinessObjects
{
    /// <summary>
    /// This Class manages scheduledRepots Data 
    /// </summary>

    [DataContract]
    public class ScheduledReportsVO 
    {
        public ScheduledReportsVO()
        {
        }

        /// <summary>
        /// Copies all 23 fields; a null source throws NullReferenceException.
        /// </summary>
        public ScheduledReportsVO(ScheduledReportsVO o)
        {
            this.id = o.ID;
            this.dbVersion = o.DBVersion;
            this.name = o.Name;

            // The target group is stored twice, as GroupID and GroupName; the copy keeps both as
            // they are and nothing here checks that they agree.
            this.groupId = o.GroupID;
            this.groupName = o.GroupName;

            this.isPDF = o.IsPDF;
            this.isCSV = o.IsCSV;

            // Builds a new list from the source's addresses, so adding or removing an address on
            // the copy leaves the source's list untouched; if the source's EmailAddresses is null
            // the List constructor throws ArgumentNullException.
            this.emailAddresses = new List<string>(o.EmailAddresses);
            this.fileLocation = o.FileLocation;
            this.overWriteFileName = o.OverWriteFileName;

            this.repeatCycle = o.RepeatCycle;
            this.state = o.State;
            this.startDateTime = o.StartDateTime;
            this.createdDate = o.CreatedDate;
            this.scheduledBy = o.ScheduledBy;

            // The six content flags are copied one by one; none is derived from another.
            this.executiveSummary = o.ExecutiveSummary;
            this.devicesAssessed = o.DevicesAssessed;
            this.devicesNotAssessed = o.DevicesNotAssessed;
            this.policyItemsAssessed = o.PolicyItemsAssessed;
            this.recommendation = o.Recommendation;
            this.remediation = o.Remediation;
            // These two read the source's private fields directly rather than its properties;
            // within the same class the result is the same.
            this.lastRunDate = o.lastRunDate;
            this.lastRunStatus = o.lastRunStatus;
        }

        /// <summary>
        /// Hashes ID alone, in step with Equals; changing ID while the report is a dictionary key
        /// leaves it under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        /// <summary>
        /// Only ID is compared; a report with the same ID but a different schedule, recipients or
        /// content flags still counts as equal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }

            if (!this.ID.Equals(((ScheduledReportsVO)o).ID))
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
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        [DataMember]
        public Guid GroupID
        {
            get { return this.groupId; }
            set { this.groupId = value; }
        }

        [DataMember]
        public string GroupName
        {
            get { return this.groupName; }
            set { this.groupName = value; }
        }

        [DataMember]
        public bool IsPDF
        {
            get { return this.isPDF; }
            set { this.isPDF = value; }
        }

        [DataMember]
        public bool IsCSV
        {
            get { return this.isCSV; }
            set { this.isCSV = value; }
        }

        /// <summary>
        /// The setter stores the given list itself, so later changes by the caller show up here,
        /// and null is accepted.
        /// </summary>
        [DataMember]
        public List<string> EmailAddresses
        {
            get { return this.emailAddresses; }
            set { this.emailAddresses = value; }
        }

        [DataMember]
        public string FileLocation
        {
            get { return this.fileLocation; }
            set { this.fileLocation = value; }
        }

        [DataMember]
        public bool OverWriteFileName
        {
            get { return this.overWriteFileName; }
            set { this.overWriteFileName = value; }
        }


        [DataMember]
        public Common.RepeatCycle RepeatCycle
        {
            get { return this.repeatCycle; }
            set { this.repeatCycle = value; }
        }

        [DataMember]
        public Common.State State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        [DataMember]
        public DateTime StartDateTime
        {
            get { return this.startDateTime; }
            set { this.startDateTime = value; }
        }

        [DataMember]
        public DateTime CreatedDate 
        {
            get { return this.createdDate; }
            set { this.createdDate = value; }
        }

        [DataMember]
        public string ScheduledBy
        {
            get { return this.scheduledBy; }
            set { this.scheduledBy = value; }
        }


        [DataMember]
        public bool ExecutiveSummary
        {
            get { return this.executiveSummary; }
            set { this.executiveSummary = value; }
        }

        [DataMember]
        public bool DevicesAssessed
        {
            get { return this.devicesAssessed; }
            set { this.devicesAssessed = value; }
        }

        [DataMember]
        public bool DevicesNotAssessed
        {
            get { return this.devicesNotAssessed; }
            set { this.devicesNotAssessed = value; }
        }

        [DataMember]
        public bool PolicyItemsAssessed
        {
            get { return this.policyItemsAssessed; }
            set { this.policyItemsAssessed = value; }
        }

        [DataMember]
        public bool Recommendation
        {
            get { return this.recommendation; }
            set { this.recommendation = value; }
        }

        [DataMember]
        public bool Remediation
        {
            get { return this.remediation; }
            set { this.remediation = value; }
        }				

        [DataMember]
        public DateTime LastRunDate
        {
            get { return this.lastRunDate; }
            set { this.lastRunDate = value; }
        }

        [DataMember]
        public string LastRunStatus
        {
            get { return this.lastRunStatus; }
            set { this.lastRunStatus = value; }
        }

        #endregion

        #region privateMembers

        private Guid id = Guid.Empty;
        private long dbVersion;
        
        private string name = string.Empty;
        private Guid groupId = Guid.Empty;
        private string groupName = string.Empty;

        private bool isPDF = false;
        private bool isCSV = false;

        /// <summary>
        /// Each instance starts with its own empty address list.
        /// </summary>
        private List<string> emailAddresses = new List<string>();
        private string fileLocation = string.Empty;
        private bool overWriteFileName = false;

        /// <summary>
        /// A new report starts with RepeatCycle.Never and state Active, with all format and content
        /// flags false.
        /// </summary>
        private Common.RepeatCycle repeatCycle = Common.RepeatCycle.Never;
        private Common.State state = Common.State.Active;
        /// <summary>
        /// StartDateTime, CreatedDate and LastRunDate start at DateTime.MaxValue, so a new report
        /// shows MaxValue for each until it is assigned; LastRunStatus starts empty.
        /// </summary>
        private DateTime startDateTime = DateTime.MaxValue;
        private DateTime createdDate = DateTime.MaxValue;
        private string scheduledBy = string.Empty;

        private bool executiveSummary = false;
        private bool devicesAssessed = false;
        private bool devicesNotAssessed = false;
        private bool policyItemsAssessed = false;
        private bool recommendation = false;        
        private bool remediation = false;		

        private DateTime lastRunDate = DateTime.MaxValue;
        private string lastRunStatus = string.Empty;

        #endregion
    }
}
