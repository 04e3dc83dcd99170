/*
 * Holds one recommendation record as a data contract: its ID, version, acceptance flag, state
 * values, severity, dates, references to a policy, device and server, a device name, an item ID
 * and a list of reasons. A copy constructor clones it, Equals and GetHashCode identify it by ID
 * alone, and two debug methods format a few fields into one line. Every reference field starts
 * with a new instance or an empty string, and the property setters can replace any of them.
 */
using System;
using Common;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BusinessObjects
{
    [DataContract]
    public class RecommendationVO
    {
        public RecommendationVO() { }

        /// <summary>
        /// Copies every field from o. Scalars and the policy, device, server and item-ID values are
        /// assigned as they are. Each reason is rebuilt through the ReasonVO copy constructor into
        /// this object's own list, so adding or removing reasons on the copy leaves o's list alone.
        /// A null o or a null o.ReasonVOs throws NullReferenceException.
        /// </summary>
        public RecommendationVO(RecommendationVO o)
        {
            id = o.ID;
            dbVersion = o.DBVersion;
            isAccepted = o.IsAccepted;
            date = o.Date;
            WhenDeleted = o.WhenDeleted;
            state = o.State;
            RecommendationState = o.RecommendationState;
            RecAssessmentStatus = o.RecAssessmentStatus;
            Severity = o.Severity;
            assessmentAndPolicyUniqueID = o.AssessmentAndPolicyUniqueID;
            policyRefVO = o.PolicyRefVO;
            deviceRefVO = o.DeviceRefVO;
            serverRefVO = o.ServerRefVO;
            deviceName = o.DeviceName;
            AssessmentItemId = o.AssessmentItemId;
            // This is the list from the field initializer, so it is already empty; Clear makes the
            // result exactly o's reasons.
            reasonVOs.Clear();
            foreach (ReasonVO vo in o.ReasonVOs)
            {
                reasonVOs.Add(new ReasonVO(vo));
            }
        }

        /// <summary>
        /// Hashes only the ID so that it agrees with Equals; two recommendations that both still
        /// hold Guid.Empty hash the same and compare equal.
        /// </summary>
        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }

        /// <summary>
        /// Equal only when obj has exactly the same runtime type and the same ID. No other field is
        /// compared, so two copies with different states or reasons still count as equal, and an
        /// instance of a derived type never equals a base one.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            if (!id.Equals(((RecommendationVO)obj).ID))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds one line from severity, recommendation state, assessment status, the device's
        /// IpAddress and the policy's PolicyName, in that order, each behind a label that starts
        /// with a space. DeviceRefVO and PolicyRefVO must not be null, or reading IpAddress or
        /// PolicyName throws.
        /// </summary>
        public string DebugString()
        {
            StringBuilder ret = new StringBuilder();
            ret.Append(" PL Severity: ").Append(this.Severity.ToString());
            ret.Append(" RecState: ").Append(this.RecommendationState.ToString());
            ret.Append(" RecStatus: ").Append(this.RecAssessmentStatus.ToString());
            ret.Append(" Device: ").Append(this.deviceRefVO.IpAddress);
            ret.Append(" Policy: ").Append(this.PolicyRefVO.PolicyName);
            return ret.ToString();
        }

        /// <summary>
        /// Same as DebugString, minus the recommendation state.
        /// </summary>
        public string DebugShortString()
        {
            StringBuilder ret = new StringBuilder();
            ret.Append(" PL Severity: ").Append(this.Severity.ToString());
            ret.Append(" RecAssesmentStatus: ").Append(this.RecAssessmentStatus.ToString());
            ret.Append(" Device: ").Append(this.deviceRefVO.IpAddress);
            ret.Append(" Policy: ").Append(this.PolicyRefVO.PolicyName);
            return ret.ToString();
        }

        #region Public Properties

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
        public bool IsAccepted
        {
            get { return isAccepted; }
            set { isAccepted = value; }
        }

        [DataMember]
        public PolicyReferenceVO PolicyRefVO
        {
            get { return policyRefVO; }
            set { policyRefVO = value; }
        }
        [DataMember]
        public DeviceReferenceVO DeviceRefVO
        {
            get { return deviceRefVO; }
            set { deviceRefVO = value; }
        }
        [DataMember]
        public ServerReferenceVO ServerRefVO
        {
            get { return serverRefVO; }
            set { serverRefVO = value; }
        }
        [DataMember]
        public State State
        {
            get { return state; }
            set { state = value; }
        }
        [DataMember]
        public RecommendationState RecommendationState
        {
            get { return recommendationState; }
            set { recommendationState = value; }
        }
        [DataMember]
        public RecommendationAssessmentStatus RecAssessmentStatus
        {
            get { return recAssessmentStatus; }
            set { recAssessmentStatus = value; }
        }

        [DataMember]
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        [DataMember]
        public DateTime WhenDeleted
        {
            get { return whenDeleted; }
            set { whenDeleted = value; }
        }
        [DataMember]
        public Guid AssessmentAndPolicyUniqueID
        {
            get { return assessmentAndPolicyUniqueID; }
            set { assessmentAndPolicyUniqueID = value; }
        }
        [DataMember]
        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }

        [DataMember]
        public List<ReasonVO> ReasonVOs
        {
            get { return reasonVOs; }
            set { reasonVOs = value; }
        }

        [DataMember]
        public SeverityType Severity
        {
            get { return this.severity; }
            set { this.severity = value; }
        }

        [DataMember]
        public ItemId AssessmentItemId
        {
            get { return this.assessmentItemId; }
            set { this.assessmentItemId = value; }
        }

        #endregion

        #region Private Data Members

        /// <summary>
        /// Defaults for a newly constructed object. DataContractSerializer creates objects without
        /// running constructors or field initializers, so members missing from its input do not get
        /// these values.
        /// </summary>
        private long dbVersion = 0;

        private Guid id = Guid.Empty;
        private bool isAccepted = false;

        private PolicyReferenceVO policyRefVO = new PolicyReferenceVO();
        private DeviceReferenceVO deviceRefVO = new DeviceReferenceVO();
        private ServerReferenceVO serverRefVO = new ServerReferenceVO();

        /// <summary>
        /// Both dates start at DateTime.MaxValue rather than the DateTime default.
        /// </summary>
        private DateTime date = DateTime.MaxValue;
        private DateTime whenDeleted = DateTime.MaxValue;

        private Guid assessmentAndPolicyUniqueID = Guid.Empty;

        private Common.State state = Common.State.Unknown;
        private RecommendationState recommendationState = RecommendationState.Open;
        private string deviceName = string.Empty;
        private RecommendationAssessmentStatus recAssessmentStatus = RecommendationAssessmentStatus.Unknown;

        private List<ReasonVO> reasonVOs = new List<ReasonVO>();

        /// <summary>
        /// Unlike the fields around it, severity has no initializer and starts at the default of
        /// its type.
        /// </summary>
        private SeverityType severity;

        private ItemId assessmentItemId = new ItemId();

        #endregion
    }
}
