/*
 * Adds no data to TaskBaseVO. The copy constructor hands everything to the base copy, and Equals,
 * like the base, matches only objects of this exact type with the same ID.
 */
using System;
using Common;
using System.Runtime.Serialization;

namespace BusinessObjects
{
    [DataContract]
    public class ScheduledTaskVO : TaskBaseVO
    {
        public ScheduledTaskVO() { }

        public ScheduledTaskVO(ScheduledTaskVO o)
            : base(o)
        {
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        public override bool Equals(object o)
        {
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }
            if (!ID.Equals(((ScheduledTaskVO)o).ID))
            {
                return false;
            }

            return true;
        }

    }
}
