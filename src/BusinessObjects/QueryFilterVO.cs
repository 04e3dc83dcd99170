/*
 * Holds query criteria as one serializable data contract: identity and version, a time window,
 * record counters, references, text criteria, ID and sort collections, and many bool and enum
 * switches for severity and device status. A new instance starts permissive, with every bool
 * switch true and the five device status enums set to All. CopyFromVO overwrites every field from
 * another filter, refilling this instance's own collections in place, and the copy constructor
 * runs it. Equality and hashing look only at ID, while AddDeviceID, RemoveDeviceID and
 * ClearDeviceIDs edit the DeviceIDs map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Common;

namespace BusinessObjects
{
    /// <summary>
    /// Filter criteria for querying AssessmentResult, Device and Policy, Task, Recommendations
    /// </summary>
    [DataContract()] public class QueryFilterVO
    {
        #region Properties

        /// <summary>
        /// ID is the only value Equals and GetHashCode read, so two filters with the same ID
        /// compare equal whatever their other criteria; changing it while the instance sits in a
        /// HashSet or serves as a Dictionary key changes its hash and the collection no longer
        /// finds it.
        /// </summary>
        [DataMember()] public Guid ID
        {
            set => this.id = value;

            get => this.id;
        }

        /// <summary>
        /// Stored and copied as given; it plays no part in equality or hashing.
        /// </summary>
        [DataMember()] public long DBVersion
        {
            set => this.dbVersion = value;

            get => this.dbVersion;
        }

        /// <summary>
        /// Starts as Common.State.Active; the setter accepts any State value without checks.
        /// </summary>
        [DataMember()] public State State
        {
            set => this.state = value;

            get => this.state;
        }

        /// <summary>
        /// PolicyRefVO, DeviceRefVO and PolicyLabelRefVO each start with a freshly constructed
        /// object on a default-constructed filter; CopyFromVO assigns them directly rather than
        /// rebuilding them element by element as it does the collections.
        /// </summary>
        [DataMember()] public PolicyReferenceVO PolicyRefVO
        {
            set => this.policyRefVO = value;

            get => this.policyRefVO;
        }

        [DataMember()] public DeviceReferenceVO DeviceRefVO
        {
            set => this.deviceRefVO = value;

            get => this.deviceRefVO;
        }

        [DataMember()] public PolicyLabelReferenceVO PolicyLabelRefVO
        {
            set => this.policyLabelRefVO = value;

            get => this.policyLabelRefVO;
        }

        /// <summary>
        /// StartTime and EndTime both start at DateTime.MaxValue, and nothing here checks that
        /// StartTime comes before EndTime, so callers must set a window that makes sense.
        /// </summary>
        [DataMember()] public DateTime StartTime
        {
            set => this.startTime = value;

            get => this.startTime;
        }

        [DataMember()] public DateTime EndTime
        {
            set => this.endTime = value;

            get => this.endTime;
        }

        /// <summary>
        /// NumberOfRecords, StartRecord and EndRecord all start at -1 and are stored as given, with
        /// no range check and no check that StartRecord is at most EndRecord.
        /// </summary>
        [DataMember()] public int NumberOfRecords
        {
            set => this.numberOfRecords = value;

            get => this.numberOfRecords;
        }

        [DataMember()] public int StartRecord
        {
            set => this.startRecord = value;

            get => this.startRecord;
        }

        [DataMember()] public int EndRecord
        {
            set => this.endRecord = value;

            get => this.endRecord;
        }

        /// <summary>
        /// The setter keeps the caller's list object itself, so a later CopyFromVO on this filter
        /// clears and refills that same list; assigning null makes CopyFromVO throw when it calls
        /// Clear or enumerates the source.
        /// </summary>
        [DataMember()] public IList<SortFilterVO> SortFilterVOs
        {
            set => this.sortFilterVOs = value;

            get => this.sortFilterVOs;
        }

        [DataMember()] public string GroupName
        {
            set => this.groupName = value;

            get => this.groupName;
        }

        /// <summary>
        /// GroupName and GroupID are stored separately, and setting one does not update the other.
        /// </summary>
        [DataMember()] public Guid GroupID
        {
            set => this.groupID = value;

            get => this.groupID;
        }

        /// <summary>
        /// Starts as PolicyStateFilter.ReadWrite, and TaskStateFilter as ActiveAndExpired, rather
        /// than being left at the enum default.
        /// </summary>
        [DataMember()] public PolicyStateFilter PolicyStateFilter
        {
            set => this.policyStateFilter = value;

            get => this.policyStateFilter;
        }

        [DataMember()] public TaskStateFilter TaskStateFilter
        {
            set => this.taskStateFilter = value;

            get => this.taskStateFilter;
        }

        /// <summary>
        /// Unlike every other property here it has no DataMember attribute, so
        /// DataContractSerializer does not carry it; a filter deserialized that way holds the
        /// default Guid, while CopyFromVO still copies it in memory.
        /// </summary>
        public Guid TaskParentID
        {
            set => this.taskParentID = value;

            get => this.taskParentID;
        }

        /// <summary>
        /// QueryName, TaskName and TasksPolicyName start empty rather than null and are stored
        /// without trimming or validation.
        /// </summary>
        [DataMember()] public string QueryName
        {
            set => this.queryName = value;

            get => this.queryName;
        }

        [DataMember()] public string TaskName
        {
            set => this.taskName = value;

            get => this.taskName;
        }

        [DataMember()] public string TasksPolicyName
        {
            set => this.tasksPolicyName = value;

            get => this.tasksPolicyName;
        }

        /// <summary>
        /// List of device IDs to filter by
        /// </summary>
        [DataMember()] public IDictionary<Guid, DBNodeIdenityVO> DeviceIDs
        {
            // Stores the caller's dictionary itself, not a copy; AddDeviceID, RemoveDeviceID,
            // ClearDeviceIDs and CopyFromVO then change that same object, and a null value makes
            // each of them throw NullReferenceException.
            set => this.deviceIDs = value;

            get => this.deviceIDs;
        }

        /// <summary>
        /// List of policy IDs to filter by
        /// </summary>
        [DataMember()] public IList<Guid> PolicyIDs
        {
            // Same sharing as DeviceIDs: the given list is kept as is, and CopyFromVO later clears
            // and refills it in place.
            set => this.policyIDs = value;

            get => this.policyIDs;
        }

        #region Recommendation Severity Filter

        /// <summary>
        /// High, Medium, Low, NotAssessed and Passed all start true and are independent, so a new
        /// filter has every severity switched on until a caller turns some off.
        /// </summary>
        [DataMember()] public bool High
        {
            set => this.high = value;

            get => this.high;
        }

        [DataMember()] public bool Medium
        {
            set => this.medium = value;

            get => this.medium;
        }

        [DataMember()] public bool Low
        {
            set => this.low = value;

            get => this.low;
        }

        /// <summary>
        /// Represents check IGNORED in UI
        /// </summary>
        [DataMember()] public bool NotAssessed
        {
            set => this.notAssessed = value;

            get => this.notAssessed;
        }

        [DataMember()] public bool Passed
        {
            set => this.passed = value;

            get => this.passed;
        }

        #endregion

        #region Device Filters

        /// <summary>
        /// IPAddress, HostName and the model, firmware and policy name strings below all start
        /// empty and are stored exactly as given, with no format check.
        /// </summary>
        [DataMember()] public string IPAddress
        {
            set => this.ipAddress = value;

            get => this.ipAddress;
        }

        [DataMember()] public string HostName
        {
            set => this.hostName = value;

            get => this.hostName;
        }

        [DataMember()] public string ModelName
        {
            set => this.modelName = value;

            get => this.modelName;
        }
        /// <summary>
        /// The network model and firmware strings are fields separate from ModelName and FWVersion;
        /// each pair is set and copied on its own.
        /// </summary>
        [DataMember()] public string NetworkModelName
        {
            set => this.networkModelName = value;

            get => this.networkModelName;
        }
        [DataMember()] public string NetworkFWVersion
        {
            set => this.networkFWVersion = value;

            get => this.networkFWVersion;
        }


        [DataMember()] public string FWVersion
        {
            set => this.fwVersion = value;

            get => this.fwVersion;
        }

        [DataMember()] public string LastUsedPolicyName
        {
            set => this.lastUsedPolicyName = value;

            get => this.lastUsedPolicyName;
        }

        #endregion

        #region Recommendation Filters

        /// <summary>
        /// Starts true, so a new filter already restricts recommendations this way unless a caller
        /// clears it.
        /// </summary>
        [DataMember()] public bool OnlyIncludeCurrentRecommendations
        {
            set => this.onlyIncludeCurrentRecommendations = value;

            get => this.onlyIncludeCurrentRecommendations;
        }

        /// <summary>
        /// The DB reference of the assessment results to filter by
        /// </summary>
        [DataMember()] public Guid AssessmentResultDBRef
        {
            // Any Guid is accepted; no check ties it to the other recommendation criteria.
            set => this.assessmentResultDBRef = value;

            get => this.assessmentResultDBRef;
        }

        /// <summary>
        /// List of assessment and policy unique IDs to filter by
        /// </summary>
        [DataMember()] public IList<Guid> AssessmentAndPolicyUniqueIDs
        {
            // Keeps the caller's list itself; CopyFromVO later clears it and appends the source's
            // IDs in their original order, duplicates included.
            set => this.assessmentAndPolicyUniqueIDs = value;

            get => this.assessmentAndPolicyUniqueIDs;
        }

        /// <summary>
        /// List of task IDs to filter by
        /// </summary>
        [DataMember()] public IList<Guid> TaskIDs
        {
            // Same as AssessmentAndPolicyUniqueIDs: the list is stored by reference and refilled
            // in place by CopyFromVO.
            set => this.taskIDs = value;

            get => this.taskIDs;
        }

        /// <summary>
        /// Starts as RecommendationStateFilter.AllIncludingExceptions.
        /// </summary>
        [DataMember()] public RecommendationStateFilter RecommendationStateFilter
        {
            set => this.recommendationStateFilter = value;

            get => this.recommendationStateFilter;
        }

        /// <summary>
        /// AssessmentName and DeviceName are plain text criteria that start empty; DeviceName is
        /// independent of HostName and of the DeviceIDs map.
        /// </summary>
        [DataMember()] public string AssessmentName
        {
            set => this.assessmentName = value;

            get => this.assessmentName;
        }

        [DataMember()] public string DeviceName
        {
            set => this.deviceName = value;

            get => this.deviceName;
        }
        #endregion

        #region Status filter properties
        /// <summary>
        /// The getters of these five enum filters come before their setters, which changes nothing
        /// about how they behave.
        /// </summary>
        [DataMember()] public CredentialsSetFilter CredentialsSetFilter
        {
            get => this.credentialsSetFilter;
            set => this.credentialsSetFilter = value;
        }

        [DataMember()] public IsManagedFilter IsManagedFilter
        {
            get => this.isManagedFilter;
            set => this.isManagedFilter = value;
        }

        [DataMember()] public DeviceConnectivityStateFilter DeviceConnectivityStateFilter
        {
            get => this.deviceConnectivityStateFilter;
            set => this.deviceConnectivityStateFilter = value;
        }

        [DataMember()] public IsAuthorizedFilter IsDeviceAuthorizedFilter
        {
            get => this.isDeviceAuthorizedFilter;
            set => this.isDeviceAuthorizedFilter = value;
        }

        [DataMember()] public IsHdapDiscoveredFilter IsDeviceHdapDiscoveredFilter
        {
            get => this.isDeviceHdapDiscoveredFilter;
            set => this.isDeviceHdapDiscoveredFilter = value;
        }

        /// <summary>
        /// The bool status switches from here down are stored independently: clearing
        /// DeviceUIStatusError, for example, leaves DeviceUIExtendedStatusError and the specific
        /// extended error switches unchanged.
        /// </summary>
        [DataMember()] public bool DeviceUIStatusError
        {
            set => this.deviceUIStatusError = value;

            get => this.deviceUIStatusError;
        }

        [DataMember()] public bool DeviceUIStatusSuccess
        {
            set => this.deviceUIStatusSuccess = value;

            get => this.deviceUIStatusSuccess;
        }

        [DataMember()] public bool DeviceUIStatusNoInfo
        {
            set => this.deviceUIStatusNoInfo = value;

            get => this.deviceUIStatusNoInfo;
        }

        /// <summary>
        /// Three independent credential status switches; CopyFromVO copies each one separately.
        /// </summary>
        [DataMember()] public bool DeviceCredentialsStatusInValid
        {
            set => this.deviceCredentialsStatusInValid = value;

            get => this.deviceCredentialsStatusInValid;
        }

        [DataMember()] public bool DeviceCredentialsStatusValid
        {
            set => this.deviceCredentialsStatusValid = value;

            get => this.deviceCredentialsStatusValid;
        }

        [DataMember()] public bool DeviceCredentialsStatusNotTried
        {
            set => this.deviceCredentialsStatusNotTried = value;

            get => this.deviceCredentialsStatusNotTried;
        }

        [DataMember()] public bool DeviceSupportedStatusError
        {
            set => this.deviceSupportedStatusError = value;

            get => this.deviceSupportedStatusError;
        }

        [DataMember()] public bool DeviceSupportedStatusSuccess
        {
            set => this.deviceSupportedStatusSuccess = value;

            get => this.deviceSupportedStatusSuccess;
        }

        [DataMember()] public bool DeviceSupportedStatusNoInfo
        {
            set => this.deviceSupportedStatusNoInfo = value;

            get => this.deviceSupportedStatusNoInfo;
        }

        /// <summary>
        /// Eleven extended UI status switches follow, from Success to ErrorHostResolution;
        /// CopyFromVO copies each of them, the last through its field rather than its property,
        /// which yields the same value.
        /// </summary>
        [DataMember()] public bool DeviceUIExtendedStatusSuccess
        {
            set => this.deviceUIExtendedStatusSuccess = value;

            get => this.deviceUIExtendedStatusSuccess;
        }

        [DataMember()] public bool DeviceUIExtendedStatusNoInformation
        {
            set => this.deviceUIExtendedStatusNoInformation = value;

            get => this.deviceUIExtendedStatusNoInformation;
        }

        [DataMember()] public bool DeviceUIExtendedStatusErrorNetworkConnection
        {
            set => this.deviceUIExtendedStatusErrorNetworkConnection = value;

            get => this.deviceUIExtendedStatusErrorNetworkConnection;
        }

        [DataMember()] public bool DeviceUIExtendedStatusErrorCredentialsFailedSNMP
        {
            set => this.deviceUIExtendedStatusErrorCredentialsFailedSNMP = value;

            get => this.deviceUIExtendedStatusErrorCredentialsFailedSNMP;
        }

        [DataMember()] public bool DeviceUIExtendedStatusErrorNotSupported
        {
            set => this.deviceUIExtendedStatusErrorNotSupported = value;

            get => this.deviceUIExtendedStatusErrorNotSupported;
        }

        [DataMember()] public bool DeviceUIExtendedStatusErrorEWS
        {
            set => this.deviceUIExtendedStatusErrorEWS = value;

            get => this.deviceUIExtendedStatusErrorEWS;
        }

        [DataMember()] public bool DeviceUIExtendedStatusErrorCredentialsFailedAdmin
        {
            set => this.deviceUIExtendedStatusErrorCredentialsFailedAdmin = value;

            get => this.deviceUIExtendedStatusErrorCredentialsFailedAdmin;
        }

        [DataMember()] public bool DeviceUIExtendedStatusErrorNotAuthorized
        {
            set => this.deviceUIExtendedStatusErrorNotAuthorized = value;

            get => this.deviceUIExtendedStatusErrorNotAuthorized;
        }

        [DataMember()] public bool DeviceUIExtendedStatusErrorLicenseRequired
        {
            set => this.deviceUIExtendedStatusErrorLicenseRequired = value;

            get => this.deviceUIExtendedStatusErrorLicenseRequired;
        }

        [DataMember()] public bool DeviceUIExtendedStatusError
        {
            set => this.deviceUIExtendedStatusError = value;

            get => this.deviceUIExtendedStatusError;
        }

        [DataMember()] public bool DeviceUIExtendedStatusErrorHostResolution
        {
            set => this.deviceUIExtendedStatusErrorHostResolution = value;

            get => this.deviceUIExtendedStatusErrorHostResolution;
        }
        #endregion

        #endregion


        /// <summary>
        /// Creates a default QueryFilterVO
        /// </summary>
        public QueryFilterVO()
        {
        }

        /// <summary>
        /// Copy constructor intializes the class with another QueryFilterVO
        /// </summary>
        public QueryFilterVO(QueryFilterVO o)
        {
            // Field initializers have already run, so the collections CopyFromVO clears exist
            // before it starts; CopyFromVO is not virtual, so no subclass code runs here, and a
            // null o throws NullReferenceException on the first read.
            CopyFromVO(o);
        }

        /// <summary>
        /// Overwrites every field of this filter with the source's values, so it can also reset an
        /// existing instance to match another. Scalars, strings, enums and references are assigned
        /// directly; the five collections are not replaced but cleared and refilled, so this filter
        /// keeps its own collection objects and anyone holding them sees the new contents. It
        /// requires o, and the collections on both filters, to be non-null.
        /// </summary>
        public void CopyFromVO(QueryFilterVO o)
        {
            this.id = o.ID;
            this.dbVersion = o.DBVersion;
            this.state = o.State;
            this.startTime = o.StartTime;
            this.endTime = o.EndTime;
            this.numberOfRecords = o.NumberOfRecords;
            this.startRecord = o.StartRecord;
            // Reads o's private field directly, which gives the same value as o.EndRecord because
            // the property only wraps the field.
            this.endRecord = o.endRecord;
            this.policyRefVO = o.PolicyRefVO;
            this.policyLabelRefVO = o.PolicyLabelRefVO;
            this.groupName = o.GroupName;
            this.groupID = o.GroupID;
            this.queryName = o.QueryName;
            this.taskName = o.TaskName;
            this.TasksPolicyName = o.TasksPolicyName;
            this.deviceRefVO = o.DeviceRefVO;
            this.PolicyStateFilter = o.PolicyStateFilter;
            this.TaskStateFilter = o.TaskStateFilter;
            this.TaskParentID = o.TaskParentID;
            this.high = o.High;
            this.medium = o.Medium;
            this.low = o.Low;
            this.notAssessed = o.NotAssessed;
            this.passed = o.Passed;
            this.ipAddress = o.IPAddress;
            this.hostName = o.HostName;
            this.lastUsedPolicyName = o.LastUsedPolicyName;
            this.ModelName = o.ModelName;
            this.FWVersion = o.FWVersion;
            this.NetworkFWVersion = o.NetworkFWVersion;
            this.NetworkModelName = o.NetworkModelName;

            // Connected Devices Filters
            this.CredentialsSetFilter = o.CredentialsSetFilter;
            this.IsManagedFilter = o.IsManagedFilter;
            this.DeviceConnectivityStateFilter = o.DeviceConnectivityStateFilter;
            this.DeviceSupportedStatusError = o.DeviceSupportedStatusError;
            this.DeviceSupportedStatusSuccess = o.DeviceSupportedStatusSuccess;
            this.DeviceSupportedStatusNoInfo = o.DeviceSupportedStatusNoInfo;
            this.DeviceUIStatusError = o.DeviceUIStatusError;
            this.DeviceUIStatusSuccess = o.DeviceUIStatusSuccess;
            this.DeviceUIStatusNoInfo = o.DeviceUIStatusNoInfo;
            this.DeviceUIExtendedStatusSuccess = o.DeviceUIExtendedStatusSuccess;
            this.DeviceUIExtendedStatusNoInformation = o.DeviceUIExtendedStatusNoInformation;
            this.DeviceUIExtendedStatusErrorNetworkConnection = o.DeviceUIExtendedStatusErrorNetworkConnection;
            this.DeviceUIExtendedStatusErrorCredentialsFailedSNMP = o.DeviceUIExtendedStatusErrorCredentialsFailedSNMP;
            this.DeviceUIExtendedStatusErrorNotSupported = o.DeviceUIExtendedStatusErrorNotSupported;
            this.DeviceUIExtendedStatusErrorEWS = o.DeviceUIExtendedStatusErrorEWS;
            this.DeviceUIExtendedStatusErrorCredentialsFailedAdmin = o.DeviceUIExtendedStatusErrorCredentialsFailedAdmin;
            this.DeviceUIExtendedStatusErrorNotAuthorized = o.DeviceUIExtendedStatusErrorNotAuthorized;
            this.DeviceUIExtendedStatusErrorLicenseRequired = o.DeviceUIExtendedStatusErrorLicenseRequired;
            this.DeviceUIExtendedStatusError = o.DeviceUIExtendedStatusError;
            this.deviceUIExtendedStatusErrorHostResolution = o.deviceUIExtendedStatusErrorHostResolution;
            this.DeviceCredentialsStatusInValid = o.DeviceCredentialsStatusInValid;
            this.DeviceCredentialsStatusValid = o.DeviceCredentialsStatusValid;
            this.DeviceCredentialsStatusNotTried = o.DeviceCredentialsStatusNotTried;
            this.IsDeviceHdapDiscoveredFilter = o.IsDeviceHdapDiscoveredFilter;
            this.IsDeviceAuthorizedFilter = o.IsDeviceAuthorizedFilter;
            this.assessmentResultDBRef = o.AssessmentResultDBRef;
            this.recommendationStateFilter = o.RecommendationStateFilter;
            this.onlyIncludeCurrentRecommendations = o.OnlyIncludeCurrentRecommendations;
            this.assessmentName = o.AssessmentName;
            this.deviceName = o.DeviceName;

            // Clearing first makes this list an exact copy of the source, in the same order and
            // with the same duplicates, instead of appending to what it held; for example, a
            // target holding A, B copied from a source holding C ends up with just C.
            this.assessmentAndPolicyUniqueIDs.Clear();

            // Enumerating a null source list throws NullReferenceException, leaving this filter
            // partly overwritten.
            foreach (Guid policyUniqueID in o.AssessmentAndPolicyUniqueIDs) {
                this.assessmentAndPolicyUniqueIDs.Add(policyUniqueID);
            }

            this.taskIDs.Clear();

            foreach (Guid taskID in o.TaskIDs) {
                this.taskIDs.Add(taskID);
            }

            this.sortFilterVOs.Clear();

            // Each SortFilterVO is added as it is, with no clone or copy constructor call.
            foreach (SortFilterVO sortFilterVO in o.sortFilterVOs) {
                this.sortFilterVOs.Add(sortFilterVO);
            }

            // After Clear, Add cannot meet a key already present, because the source's keys come
            // from an IDictionary and are distinct; a clashing key would otherwise make
            // Dictionary.Add throw ArgumentException.
            deviceIDs.Clear();

            // Each value keeps the source's DBNodeIdenityVO as is, unlike AddDeviceID, which
            // builds a new one from the key.
            foreach (KeyValuePair<Guid, DBNodeIdenityVO> item in o.DeviceIDs) {
                this.deviceIDs.Add(item.Key, item.Value);
            }

            this.policyIDs.Clear();

            foreach (Guid policyID in o.PolicyIDs) {
                this.policyIDs.Add(policyID);
            }
        }

        /// <summary>
        /// Two filters are equal only when they share the same runtime type and ID; every other
        /// criterion is ignored, so a QueryFilterVO and a QueryFilterDeviceVO with the same ID are
        /// not equal.
        /// </summary>
        public override Boolean Equals(Object o)
        {
            if (o == null) {
                return false;
            }

            if (this.GetType() != o.GetType()) {
                return false;
            }

            // The cast cannot fail here because the type check above guarantees o is exactly this
            // type.
            if (this.ID.Equals(((QueryFilterVO) o).ID) == false) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Hashes ID alone, matching Equals, so equal filters always share a hash code; every
        /// subclass returns this value too.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ID.GetHashCode();
        }

        #region Utility Methods

        /// <summary>
        /// Empties whichever dictionary DeviceIDs currently holds, including one a caller passed to
        /// the setter.
        /// </summary>
        public void ClearDeviceIDs()
        {
            deviceIDs.Clear();
        }

        /// <summary>
        /// Adds id only when it is not yet a key, with a new DBNodeIdenityVO built from it as the
        /// value; calling AddDeviceID(x) twice leaves one entry for x and keeps the first value.
        /// </summary>
        public void AddDeviceID(Guid id)
        {
            if (deviceIDs.ContainsKey(id) == false) {
                deviceIDs.Add(id, new DBNodeIdenityVO(id));
            }
        }

        /// <summary>
        /// Removes the entry for id if present; an id that is not a key leaves the map unchanged.
        /// </summary>
        public void RemoveDeviceID(Guid id)
        {
            if (deviceIDs.ContainsKey(id) == true) {
                deviceIDs.Remove(id);
            }
        }
        #endregion

        #region Members

        /// <summary>
        /// Unique identifier of the instance
        /// </summary>
        private Guid id = Guid.Empty;

        /// <summary>
        /// Time stamp of last update made by the policy analysis engine
        /// </summary>
        private Int64 dbVersion = 0;

        /// <summary>
        /// Indicates whether the instance is active or deleted
        /// </summary>
        private State state = Common.State.Active;

        /// <summary>
        /// Filter report by  policy reference.
        /// </summary>
        private PolicyReferenceVO policyRefVO = new PolicyReferenceVO();

        /// <summary>
        /// Filter report by  device reference.
        /// </summary>
        private DeviceReferenceVO deviceRefVO = new DeviceReferenceVO();

        /// <summary>
        /// Filter report by  policy label reference.
        /// </summary>
        private PolicyLabelReferenceVO policyLabelRefVO = new PolicyLabelReferenceVO();

        /// <summary>
        /// Time stamp of record creation
        /// </summary>
        private DateTime startTime = DateTime.MaxValue;

        /// <summary>
        /// Time stamp of end time of policy analysis results
        /// </summary>
        private DateTime endTime = DateTime.MaxValue;

        /// <summary>
        /// Number of records in the query.
        /// </summary>
        private Int32 numberOfRecords = -1;

        /// <summary>
        /// Start record count
        /// </summary>
        private Int32 startRecord = -1;

        /// <summary>
        /// End record count
        /// </summary>
        private Int32 endRecord = -1;

        /// <summary>
        /// List of sortFilters added to the query
        /// </summary>
        private IList<SortFilterVO> sortFilterVOs = new List<SortFilterVO>();

        /// <summary>
        /// Name assessments and devices in group/subGroup
        /// </summary>
        private string groupName = string.Empty;

        /// <summary>
        /// ID of assessments and devices in group/subGroup
        /// </summary>
        private Guid groupID = Guid.Empty;

        /// <summary>
        /// The name of the query used to generate the report
        /// </summary>
        private string queryName = string.Empty;

        /// <summary>
        /// The name of the task used to generate the report
        /// </summary>
        private string taskName = string.Empty;

        /// <summary>
        /// The name of the tasks policy used to generate the report
        /// </summary>
        private string tasksPolicyName = string.Empty;

        /// <summary>
        /// The policy state filter used generate the report
        /// </summary>
        private PolicyStateFilter policyStateFilter = PolicyStateFilter.ReadWrite;

        /// <summary>
        /// Task state filter used to get the task list
        /// </summary>
        private TaskStateFilter taskStateFilter = TaskStateFilter.ActiveAndExpired;

        /// <summary>
        /// Backs TaskParentID, the one property left out of the data contract.
        /// </summary>
        private Guid taskParentID = Guid.Empty;

        /// <summary>
        /// List of device IDs to filter by
        /// </summary>
        private IDictionary<Guid, DBNodeIdenityVO> deviceIDs = new Dictionary<Guid, DBNodeIdenityVO>();

        /// <summary>
        /// List of policy IDs to filter by
        /// </summary>
        private IList<Guid> policyIDs = new List<Guid>();

        /// <summary>
        /// Include high assessment severities     
        /// </summary>
        private bool high = true;

        /// <summary>
        /// Include medium assessment severities     
        /// </summary>
        private bool medium = true;

        /// <summary>
        /// Include low assessment severities     
        /// </summary>
        private bool low = true;

        /// <summary>
        /// Include not assessed assessment severities
        /// </summary>
        private bool notAssessed = true;

        /// <summary>
        /// Include pass assessment severities     
        /// </summary>
        private bool passed = true;

        /// <summary>
        /// The five device status enum filters all start at All, so a new filter does not narrow
        /// results by any of them.
        /// </summary>
        private CredentialsSetFilter credentialsSetFilter = CredentialsSetFilter.All;
        private IsManagedFilter isManagedFilter = IsManagedFilter.All;
        private DeviceConnectivityStateFilter deviceConnectivityStateFilter = DeviceConnectivityStateFilter.All;
        private IsAuthorizedFilter isDeviceAuthorizedFilter = IsAuthorizedFilter.All;
        private IsHdapDiscoveredFilter isDeviceHdapDiscoveredFilter = IsHdapDiscoveredFilter.All;

        /// <summary>
        /// UI status switches, all starting true.
        /// </summary>
        private bool deviceUIStatusError = true;
        private bool deviceUIStatusSuccess = true;
        private bool deviceUIStatusNoInfo = true;

        /// <summary>
        /// The extended UI status switches all start true; DeviceUIExtendedStatusError is a switch
        /// of its own, separate from the specific Error entries around it.
        /// </summary>
        private bool deviceUIExtendedStatusSuccess = true;
        private bool deviceUIExtendedStatusNoInformation = true;
        private bool deviceUIExtendedStatusErrorNetworkConnection = true;
        private bool deviceUIExtendedStatusErrorCredentialsFailedSNMP = true;
        private bool deviceUIExtendedStatusErrorNotSupported = true;
        private bool deviceUIExtendedStatusErrorEWS = true;
        private bool deviceUIExtendedStatusErrorCredentialsFailedAdmin = true;
        private bool deviceUIExtendedStatusErrorNotAuthorized = true;
        private bool deviceUIExtendedStatusErrorLicenseRequired = true;
        private bool deviceUIExtendedStatusError = true;
        private bool deviceUIExtendedStatusErrorHostResolution = true;
        /// <summary>
        /// Credential status switches, all starting true.
        /// </summary>
        private bool deviceCredentialsStatusInValid = true;
        private bool deviceCredentialsStatusValid = true;
        private bool deviceCredentialsStatusNotTried = true;
        /// <summary>
        /// Supported status switches, all starting true.
        /// </summary>
        private bool deviceSupportedStatusError = true;
        private bool deviceSupportedStatusSuccess = true;
        private bool deviceSupportedStatusNoInfo = true;

        /// <summary>
        /// IP Address filter
        /// </summary>
        private string ipAddress = string.Empty;

        /// <summary>
        /// Host Name filter
        /// </summary>
        private string hostName = string.Empty;

        /// <summary>
        /// lastUsedPolicyName, modelName, fwVersion, networkModelName and networkFWVersion start
        /// empty, so a default-constructed filter returns empty strings, not null, for them.
        /// </summary>
        private string lastUsedPolicyName = string.Empty;

        private string modelName = string.Empty;

        private string fwVersion = string.Empty;

        private string networkModelName  = string.Empty;

        private string networkFWVersion = string.Empty;

        /// <summary>
        /// Recommendation filter options.
        /// </summary>
        private RecommendationStateFilter recommendationStateFilter = RecommendationStateFilter.AllIncludingExceptions;

        /// <summary>
        /// List of assessment and policy unique IDs to filter by
        /// </summary>
        private IList<Guid> assessmentAndPolicyUniqueIDs = new List<Guid>();

        /// <summary>
        /// Include only the most recent recommendations for specific device/policy combination
        /// </summary>
        private bool onlyIncludeCurrentRecommendations = true;

        /// <summary>
        /// The DB reference of the assessment results to filter by
        /// </summary>
        private Guid assessmentResultDBRef = Guid.Empty;

        /// <summary>
        /// List of task IDs to filter by
        /// </summary>
        private IList<Guid> taskIDs = new List<Guid>();

        /// <summary>
        /// assessmentName and deviceName also start empty; CopyFromVO copies them along with the
        /// other recommendation criteria.
        /// </summary>
        private string assessmentName = string.Empty;

        private string deviceName = string.Empty;
        #endregion
    }
}
