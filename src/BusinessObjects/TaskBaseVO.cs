/*
 * Holds the shared record for a task as a data contract. It covers identity and parent link,
 * version, names, state and status, schedule, run dates and counts, and messages. It also holds
 * references to a device filter, discovery, scheduled reports and a server, plus collections of
 * recommendation IDs and remaining devices. ScheduledTaskVO derives from it. The copy constructor
 * clones it field by field, SetToRunNow moves it to the run-now status, HasParent tests the parent
 * link, and equality and hashing use the ID alone.
 */
using System;
using Common;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BusinessObjects
{
    [DataContract]
    public class TaskBaseVO
    {
        public TaskBaseVO() { }

        /// <summary>
        /// Copies every field from o. The schedule, device filter, discovery, scheduled reports and
        /// server values are assigned as they are. The recommendation IDs and remaining devices are
        /// copied entry by entry into this object's own collections, so later additions or removals
        /// on the copy do not reach o. A null o, or a null collection on o, throws
        /// NullReferenceException.
        /// </summary>
        public TaskBaseVO(TaskBaseVO o)
        {
            id = o.ID;
            parentID = o.ParentID;
            dbVersion = o.DBVersion;
            name = o.Name;
            this.ParentName = o.ParentName;
            WhenDeleted = o.WhenDeleted;
            WhenCompleted = o.WhenCompleted;
            runCount = o.RunCount;
            state = o.State;
            status = o.Status;
            scheduleVO = o.scheduleVO;
            lastRunDate = o.LastRunDate;
            nextRunDate = o.NextRunDate;
            queryFilterDeviceVO = o.QueryFilterDeviceVO;
            discoveryVO = o.discoveryVO;
            ScheduledReportsVO = o.ScheduledReportsVO;
            serverRefVO = o.ServerRefVO;
            TaskType = o.TaskType;
            TaskJob = o.TaskJob;
            TaskProcessingStep = o.TaskProcessingStep;
            StatusMessage = o.StatusMessage;
            ErrorMessage = o.ErrorMessage;
            RunningTasksCount = o.RunningTasksCount;
            BlockingFlag = o.BlockingFlag;
            CntDevicesRemaining = o.CntDevicesRemaining;
            IsCredentialRetryRequired = o.IsCredentialRetryRequired;
            // These collections come from the field initializers and are already empty; Clear
            // ensures the copy holds exactly o's entries.
            RecommendationIDs.Clear();
            foreach (Guid rec in o.RecommendationIDs)
            {
                RecommendationIDs.Add(rec);
            }
            // The copy's dictionary uses the default ordinal, case-sensitive string comparer,
            // whatever comparer o's dictionary was built with.
            DevicesRemaining.Clear();
            foreach (KeyValuePair<string, Guid> vo in o.DevicesRemaining)
            {
                DevicesRemaining.Add(vo.Key, vo.Value);
            }
            SendEmail = o.SendEmail;
        }

        /// <summary>
        /// Sets the next run date to the current local time and the status to RunNow. LastRunDate,
        /// RunCount and the processing step are left unchanged.
        /// </summary>
        public void SetToRunNow()
        {
            this.nextRunDate = DateTime.Now;
            this.status = TaskStatus.RunNow;
        }

        public override int GetHashCode()
        {
            return this.ID.GetHashCode();
        }

        /// <summary>
        /// Equal only for the same runtime type and ID. A ScheduledTaskVO never equals a plain
        /// TaskBaseVO with the same ID, and status, dates and other fields are not compared.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }
            if (!ID.Equals(((TaskBaseVO)o).ID))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// True when ParentID holds anything but Guid.Empty. A new task starts with Guid.Empty, so
        /// it has no parent until ParentID is set.
        /// </summary>
        public bool HasParent()
        {
            return !parentID.Equals(Guid.Empty);
        }


        #region Public Properties

        [DataMember]
        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }
        [DataMember]
        public Guid ParentID
        {
            get { return parentID; }
            set { parentID = value; }
        }
        [DataMember]
        public long DBVersion
        {
            get { return dbVersion; }
            set { dbVersion = value; }
        }
        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        [DataMember]
        public string ParentName
        {
            get { return parentName; }
            set { parentName = value; }
        }
        [DataMember]
        public ScheduleVO ScheduleVO
        {
            get { return scheduleVO; }
            set { scheduleVO = value; }
        }
        [DataMember]
        public State State
        {
            get { return state; }
            set { state = value; }
        }

        [DataMember]
        public bool BlockingFlag
        {
            get { return blockingFlag; }
            set { blockingFlag = value; }
        }
        [DataMember]
        public TaskJob TaskJob
        {
            get { return taskJob; }
            set { taskJob = value; }
        }
        [DataMember]
        public TaskStatus Status
        {
            get { return status; }
            set { status = value; }
        }
        [DataMember]
        public DateTime WhenDeleted
        {
            get { return whenDeleted; }
            set { whenDeleted = value; }
        }
        [DataMember]
        public DateTime WhenCompleted
        {
            get { return whenCompleted; }
            set { whenCompleted = value; }
        }

        [DataMember]
        public DateTime LastRunDate
        {
            get { return lastRunDate; }
            set { lastRunDate = value; }
        }
        [DataMember]
        public DateTime NextRunDate
        {
            get { return nextRunDate; }
            set { nextRunDate = value; }
        }
        [DataMember]
        public QueryFilterDeviceVO QueryFilterDeviceVO
        {
            get { return queryFilterDeviceVO; }
            set { queryFilterDeviceVO = value; }
        }
        [DataMember]
        public DiscoveryVO DiscoveryVO
        {
            get { return discoveryVO; }
            set { discoveryVO = value; }
        }
        [DataMember]
        public ScheduledReportsVO ScheduledReportsVO
        {
            get { return scheduledReportsVO; }
            set { scheduledReportsVO = value; }
        }

        [DataMember]
        public int RunCount
        {
            get { return runCount; }
            set { runCount = value; }
        }
        [DataMember]
        public int CntDevicesRemaining
        {
            get { return cntDevicesRemaining; }
            set { cntDevicesRemaining = value; }
        }
        [DataMember]
        public ServerReferenceVO ServerRefVO
        {
            get { return serverRefVO; }
            set { serverRefVO = value; }
        }
        [DataMember]
        public TaskType TaskType
        {
            get { return taskType; }
            set { taskType = value; }
        }

        [DataMember]
        public TaskProcessingStep TaskProcessingStep
        {
            get { return taskProcessingStep; }
            set { taskProcessingStep = value; }
        }
        /// <summary>
        /// Virtual, so the copy constructor's read from o and its write to this both go through any
        /// override in a derived type.
        /// </summary>
        [DataMember]
        public virtual bool IsCredentialRetryRequired
        {
            get { return this.isCredentialRetryRequired; }
            set { this.isCredentialRetryRequired = value; }
        }
        [DataMember]
        public string StatusMessage
        {
            get { return statusMessage; }
            set { statusMessage = value; }
        }
        [DataMember]
        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }
        [DataMember]
        public int RunningTasksCount
        {
            get { return runningTasksCount; }
            set { runningTasksCount = value; }
        }

        [DataMember]
        public IList<Guid> RecommendationIDs
        {
            get { return recommendationIDs; }
            set { recommendationIDs = value; }
        }
        [DataMember]
        public IDictionary<string, Guid> DevicesRemaining
        {
            get { return devicesRemaining; }
            set { devicesRemaining = value; }
        }
        [DataMember]
        public bool SendEmail
        {
            get { return sendEmail; }
            set { sendEmail = value; }
        }

        #endregion

        #region Private Data Members

        /// <summary>
        /// taskJob and taskType have no initializers and start at the default of their types; the
        /// counters start at zero and the flags at false.
        /// </summary>
        private long dbVersion = 0;
        private TaskJob taskJob;
        private TaskType taskType;
        private bool isCredentialRetryRequired = false;
        private bool blockingFlag = false;
        private int runCount = 0;
        private int cntDevicesRemaining = 0;
        private int runningTasksCount = 0;
        private bool sendEmail = false;

        /// <summary>
        /// whenCompleted and both run dates also start at DateTime.MaxValue; apart from the setters
        /// and the copy constructor, only SetToRunNow changes NextRunDate.
        /// </summary>
        private Guid id = Guid.Empty;
        private string name = string.Empty;
        private DateTime whenDeleted = DateTime.MaxValue;
        private DateTime whenCompleted = DateTime.MaxValue;
        private string parentName = string.Empty;
        private State state = Common.State.NoState;
        private TaskStatus status = TaskStatus.NoStatus;
        private TaskProcessingStep taskProcessingStep = TaskProcessingStep.NoStep;
        private ScheduleVO scheduleVO  =new ScheduleVO();

        private DateTime lastRunDate = DateTime.MaxValue;
        private DateTime nextRunDate = DateTime.MaxValue;

        //refs and paths
        private QueryFilterDeviceVO queryFilterDeviceVO = new QueryFilterDeviceVO();
        /// <summary>
        /// DataContractSerializer skips constructors and field initializers, so any of these
        /// reference members missing from its input stay null instead of holding new instances.
        /// </summary>
        private ServerReferenceVO serverRefVO = new ServerReferenceVO();

        //parentIDs, these are drill-down links
        private Guid parentID = Guid.Empty;

        //ID list
        private IList<Guid> recommendationIDs = new List<Guid>();

        private IDictionary<string, Guid> devicesRemaining = new Dictionary<string, Guid>();

        private string statusMessage = string.Empty;
        private string errorMessage = string.Empty;

        private DiscoveryVO discoveryVO = new DiscoveryVO();
        private ScheduledReportsVO scheduledReportsVO = new ScheduledReportsVO();

        #endregion

    }
}
