using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Common;

namespace BusinessObjects
{
    /// <summary>
    /// This class represents a Reason for an Recommendation
    /// </summary>
    [DataContract()]
    public class ReasonVO
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReasonVO()
        {
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="o">an instance of ReasonVO</param>
        public ReasonVO(ReasonVO o)
        {
            // Copy constructor. reasonValuesVO is assigned by reference, so the copy and o share
            // one dictionary; adding or removing a value through either shows in both.
            this.id = o.ID;
            this.dbVersion = o.DBVersion;
            this.state = o.State;
            this.reasonId = o.reasonId;
            this.reasonValuesVO = o.reasonValuesVO;
            this.policyItemId = o.policyItemId;
            this.AssessmentStatus = o.AssessmentStatus;
        }

        /// <summary>
        /// Hash and equality use id only, so a copy made with the copy constructor equals its
        /// source.
        /// </summary>
        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }

        /// <summary>
        /// Exact type and id decide equality. Reason values, item id and status are ignored.
        /// </summary>
        public override Boolean Equals(Object o)
        {
            if (o == null)
            {
                return false;
            }

            if (this.GetType() != o.GetType())
            {
                return false;
            }

            if (this.id.Equals(((ReasonVO)o).ID) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Unique identifier of the instance
        /// </summary>
        private Guid id = Guid.Empty;

        /// <summary>
        /// Time stamp of creation or last update
        /// </summary>
        private long dbVersion = 0;

        /// <summary>
        /// Indicates whether the instance is active or deleted
        /// </summary>
        private State state = Common.State.Active;

        /// <summary>
        /// Represents a unique id for a reason and its values.
        /// </summary>
        Common.ReasonId reasonId;

        /// <summary>
        /// Represents a list of ReasonValueVO objects.
        /// These ReasonValues objects contain the content values for a reason.
        /// </summary>
        private IDictionary<ReasonValueName, ReasonValueVO> reasonValuesVO = new Dictionary<ReasonValueName, ReasonValueVO>();

        /// <summary>
        /// Represents a uniqueId of an instance of an device attribute item.
        /// </summary>
        private ItemId policyItemId = new ItemId();

        /// <summary>
        /// Assessment Status
        /// </summary>
        private Common.ReasonStatus assessmentStatus;

        #region Properties

        [DataMember()]
        public Guid ID {
            set { this.id = value; }

            get { return this.id; }
        }

        [DataMember()]
        public long DBVersion {
            set { this.dbVersion = value; }

            get { return this.dbVersion; }
        }

        [DataMember()]
        public State State {
            set { this.state = value; }

            get { return this.state; }
        }

        [DataMember()]
        public Common.ReasonId ReasonId {
            set { this.reasonId = value; }

            get { return this.reasonId; }
        }

        [DataMember()]
        public IDictionary<Common.ReasonValueName, ReasonValueVO> ReasonValuesVO {
            // Replacing the dictionary here does not affect copies made earlier, which keep the
            // old one.
            set { this.reasonValuesVO = value; }

            get { return this.reasonValuesVO; }
        }

        [DataMember()]
        public Common.ItemId PolicyItemId {
            set { this.policyItemId = value; }

            get { return this.policyItemId; }
        }

        [DataMember()]
        public Common.ReasonStatus AssessmentStatus
        {
            // reasonId and assessmentStatus have no initializer, so a new instance holds each
            // type's default value until they are set.
            set {this.assessmentStatus = value;}

            get {return this.assessmentStatus;}
        }
        #endregion
    }
}
