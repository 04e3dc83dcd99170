/*
 * Holds a schedule as a data contract: an ID, version, state, start time and repeat cycle. The
 * copy constructor copies all five fields, and equality and hashing use the ID alone.
 */
using System;
using Common;
using System.Runtime.Serialization;

namespace BusinessObjects
{
    [DataContract]
    public class ScheduleVO
    {
        public ScheduleVO() { }

        public ScheduleVO(ScheduleVO o)
        {
            id = o.ID;
            dbVersion = o.DBVersion;
            state = o.State;
            startTime = o.StartTime;
            repeatCycle = o.RepeatCycle;
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        /// <summary>
        /// Returns true only when o is the same runtime type with the same ID. StartTime and
        /// RepeatCycle are not compared, so two schedules with the same ID but different times are
        /// equal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null || GetType() != o.GetType())
            {
                return false;
            }
            if (!ID.Equals(((ScheduleVO)o).ID))
            {
                return false;
            }

            return true;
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
        public State State
        {
            get { return state; }
            set { state = value; }
        }
        [DataMember]
        public RepeatCycle RepeatCycle
        {
            get { return repeatCycle; }
            set { repeatCycle = value; }
        }

        [DataMember]
        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        #endregion


        #region Private Data Members

        private long dbVersion = 0;

        private Guid id = Guid.Empty;
        private State state = Common.State.Unknown;

        /// <summary>
        /// A new schedule starts at DateTime.MaxValue with RepeatCycle.BlockingDC until these are
        /// set.
        /// </summary>
        private DateTime startTime = DateTime.MaxValue;
        private RepeatCycle repeatCycle = RepeatCycle.BlockingDC;

        #endregion

    }
}
