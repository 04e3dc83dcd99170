/*
 * Gives recommendation queries their own filter type over QueryFilterVO, inheriting every
 * criterion and adding none.
 */
using System;
using System.Runtime.Serialization;

namespace BusinessObjects {
	/// <summary>
	/// Query filter by Recommendation
	/// </summary>
	[DataContract()]
	public class QueryFilterRecommendationVO : QueryFilterVO {
		/// <summary>
		/// Constructor
		/// </summary>
		public QueryFilterRecommendationVO() {
		}

		/// <summary>
		/// Requires exactly this runtime type and an equal ID; every other criterion is ignored.
		/// </summary>
		public override Boolean Equals(Object o) {
			if(o == null) {
				return false;
			}

			if(this.GetType() != o.GetType()) {
				return false;
			}

			if(this.ID.Equals(((QueryFilterRecommendationVO) o).ID) == false) {
				return false;
			}

			return true;
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}
	}
}
