/*
 * Serializable reference to a policy label: its name, severity, remediation type and a usage
 * reference name, plus ID and DB version. The copy constructor duplicates these six values, and
 * equality and hashing depend only on ID, so two references with the same ID but different labels
 * or severities are treated as one.
 */
using System;
using System.Runtime.Serialization;


using Common;

namespace BusinessObjects
{
    /// <summary>
    /// This Class maintains Policy Label information 
    /// </summary>

    [DataContract]
    public class PolicyLabelReferenceVO 
    {
        # region Constructor

        public PolicyLabelReferenceVO()
        { 
        }

        /// <summary>
        /// Copies all six values; a null source throws NullReferenceException.
        /// </summary>
        public PolicyLabelReferenceVO(PolicyLabelReferenceVO o)
        {
            this.id = o.ID;
            this.dbVersion = o.DBVersion;

            this.policyLabelName = o.PolicyLabelName;
            this.PLseverity = o.PLSeverity;
            this.remediation = o.Remediation;
            // Goes through the property setter instead of the field, which here has the same
            // effect as the other assignments.
            this.UsageReferenceName = o.UsageReferenceName;

        }
        #endregion

        /// <summary>
        /// Hashes ID alone, in step with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        /// <summary>
        /// Determines whether two objects have the same ID.
        /// </summary>
        /// <param name="o">The other object.</param>
        /// <returns>true if two objects have the same ID; otherwise false</returns>
        public override bool Equals(object o)
        {
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }

            if (!this.ID.Equals(((PolicyLabelReferenceVO)o).ID))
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
        public string PolicyLabelName
        {
            get { return this.policyLabelName; }
            set { this.policyLabelName = value; }
        }

        [DataMember]
        public Common.SeverityType PLSeverity
        {
            get { return this.PLseverity; }
            set { this.PLseverity = value; }
        }

        [DataMember]
        public Common.RemediationType Remediation
        {
            get { return this.remediation; }
            set { this.remediation = value; }
        }

        [DataMember]
        public string UsageReferenceName
        {
            get { return this.usageReferenceName; }
            set { this.usageReferenceName = value; }
        }
        #endregion


        #region privateMembers

        private Guid id = Guid.Empty;
        private long dbVersion;
        private string policyLabelName = string.Empty;
        /// <summary>
        /// Severity and remediation have no initializer, so a new instance holds each enum's
        /// default value; the strings start empty and ID starts as Guid.Empty.
        /// </summary>
        private Common.SeverityType PLseverity;
        private Common.RemediationType remediation;
        private string usageReferenceName = string.Empty;
        #endregion
    }
}
