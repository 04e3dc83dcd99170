/*
 * Marks device-change queries with a filter type of their own over QueryFilterVO, adding no
 * members and no copy constructor.
 */
using System;
using System.Runtime.Serialization;

namespace BusinessObjects {
    /// <summary>
    /// Query Filter by Device Change
    /// </summary>
    [DataContract()] public class QueryFilterDeviceChangeVO : QueryFilterVO {
        /// <summary>
        /// Constructor
        /// </summary>
        public QueryFilterDeviceChangeVO() {
        }

        /// <summary>
        /// Compares ID only, and only against an object of exactly this type, so a base
        /// QueryFilterVO with the same ID is not equal.
        /// </summary>
        public override Boolean Equals(Object o) {
            if (o == null) {
                return false;
            }

            if (this.GetType() != o.GetType()) {
                return false;
            }

            if (this.ID.Equals(((QueryFilterDeviceChangeVO) o).ID) == false) {
                return false;
            }

            return true;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
    }
}
