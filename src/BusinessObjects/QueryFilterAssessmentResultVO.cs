/*
 * Gives assessment-result queries their own filter type over QueryFilterVO with no added members,
 * so a copy takes every criterion through the base copy logic.
 */
using System;
using System.Runtime.Serialization;

namespace BusinessObjects {
    /// <summary>
    /// Filters results for Assessment by Criteria
    /// </summary>
    [DataContract()] public class QueryFilterAssessmentResultVO : QueryFilterVO {
        /// <summary>
        /// Constructor
        /// </summary>
        public QueryFilterAssessmentResultVO() {
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="o">an instance of QueryFilterAssessmentResultVO</param>
        public QueryFilterAssessmentResultVO(QueryFilterAssessmentResultVO o) : base(o) {
        }

        /// <summary>
        /// Equal only to another instance of exactly this type with the same ID; a null or
        /// differently typed argument gives false, and GetHashCode stays the base ID hash.
        /// </summary>
        public override Boolean Equals(Object o) {
            if (o == null) {
                return false;
            }

            if (this.GetType() != o.GetType()) {
                return false;
            }

            if (this.ID.Equals(((QueryFilterAssessmentResultVO) o).ID) == false) {
                return false;
            }

            return true;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
    }
}
