/*
 * Gives policy queries a distinct filter type over QueryFilterVO that adds no members.
 */
using System;
using System.Runtime.Serialization;

namespace BusinessObjects {
    /// <summary>
    /// Query Filter by Policy
    /// </summary>
    [DataContract()] public class QueryFilterPolicyVO:QueryFilterVO {
        /// <summary>
        /// Constructor
        /// </summary>
        public QueryFilterPolicyVO() {
        }

        /// <summary>
        /// Equality needs the same runtime type and ID; GetHashCode returns the base ID hash, so
        /// equal filters hash alike.
        /// </summary>
        public override Boolean Equals(Object o) {
            if (o == null) {
                return false;
            }

            if (this.GetType() != o.GetType()) {
                return false;
            }

            if (this.ID.Equals(((QueryFilterPolicyVO) o).ID) == false) {
                return false;
            }

            return true;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
    }
}
