/*
 * Provides a device query filter type over QueryFilterVO with no members of its own; all criteria,
 * including the device ID map, come from the base.
 */
using System;
using System.Runtime.Serialization;

namespace BusinessObjects {
    /// <summary>
    /// Query filter for devices
    /// </summary>
    [DataContract()] public class QueryFilterDeviceVO : QueryFilterVO {
        /// <summary>
        /// Constructor
        /// </summary>
        public QueryFilterDeviceVO() {
        }

        /// <summary>
        /// Copies every base field through the base copy constructor; a null o throws
        /// NullReferenceException on the first read.
        /// </summary>
        public QueryFilterDeviceVO(QueryFilterDeviceVO o) : base(o) {
        }

        public override Boolean Equals(Object o) {
            if (o == null) {
                return false;
            }

            if (this.GetType() != o.GetType()) {
                return false;
            }

            if (this.ID.Equals(((QueryFilterDeviceVO) o).ID) == false) {
                return false;
            }

            return true;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
    }
}
