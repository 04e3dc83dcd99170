/*
 * Gives task queries a distinct filter type over QueryFilterVO; it adds no members and relies on
 * the base for all task criteria.
 */
using System;
using System.Runtime.Serialization;

namespace BusinessObjects
{
    /// <summary>
    /// Query filter by Task
    /// </summary>
    [DataContract()] public class QueryFilterTaskVO : QueryFilterVO
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public QueryFilterTaskVO()
        {
        }

        /// <summary>
        /// Null, another type or a different ID gives false; two task filters with the same ID are
        /// equal whatever their other criteria.
        /// </summary>
        public override Boolean Equals(Object o)
        {
            if(o == null)
            {
                return false;
            }

            if(this.GetType() != o.GetType())
            {
                return false;
            }

            if(this.ID.Equals(((QueryFilterTaskVO) o).ID) == false)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
