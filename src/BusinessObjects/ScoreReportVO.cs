/*
 * Carries seven counts as a data contract: recommendations with no pass at high, medium and low
 * severity, recommendations that pass, and PLs with a pass at each severity. They are set together
 * through the constructor or one by one through the properties, and DebugString lays them out on
 * one line.
 */
using System.Text;
using System.Runtime.Serialization;

namespace BusinessObjects
{
    [DataContract]
    public class ScoreReportVO
    {
        /// <summary>
        /// Parameters map to fields in the same order. All seven are plain ints with no checks, so
        /// a negative count is stored as given, and swapping two arguments still compiles.
        /// </summary>
        public ScoreReportVO(int recsHighSeverityNoPass, int recsMediumSeverityNoPass, int
            recsLowSeverityNoPass, int recsPass, int pLsHighSeverityWithPass, int
            pLsMediumSeverityWithPass, int pLsLowSeverityWithPass)
        {
            numRecsHighSeverityNoPass = recsHighSeverityNoPass;
            numRecsMediumSeverityNoPass = recsMediumSeverityNoPass;
            numRecsLowSeverityNoPass = recsLowSeverityNoPass;
            numRecsPass = recsPass;
            numPLsHighSeverityWithPass = pLsHighSeverityWithPass;
            numPLsMediumSeverityWithPass = pLsMediumSeverityWithPass;
            numPLsLowSeverityWithPass = pLsLowSeverityWithPass;
        }

        /// <summary>
        /// Starts with the type name, then appends each count behind its label. For example, counts
        /// 3, 2, 1, 10, 0, 1, 4 give " ScoreReportVO  #RecHigh: 3 #RecMed: 2 #RecLow: 1 #RecPass:
        /// 10 #PLHighWithPass: 0 #PLMedWithPass: 1 #PLLowWithPass: 4". There are two spaces after
        /// the type name because each label also begins with a space.
        /// </summary>
        public string DebugString()
        {
            StringBuilder ret = new StringBuilder().Append(" ScoreReportVO ");
            ret.Append(" #RecHigh: ").Append(this.numRecsHighSeverityNoPass);
            ret.Append(" #RecMed: ").Append(this.numRecsMediumSeverityNoPass);
            ret.Append(" #RecLow: ").Append(this.numRecsLowSeverityNoPass);
            ret.Append(" #RecPass: ").Append(this.numRecsPass);
            ret.Append(" #PLHighWithPass: ").Append(this.numPLsHighSeverityWithPass);
            ret.Append(" #PLMedWithPass: ").Append(this.numPLsMediumSeverityWithPass);
            ret.Append(" #PLLowWithPass: ").Append(this.numPLsLowSeverityWithPass);
            return ret.ToString();
        }

        #region Public Properties

        [DataMember]
        public int NumRecsHighSeverityNoPass
        {
            get { return numRecsHighSeverityNoPass; }
            set { numRecsHighSeverityNoPass = value; }
        }
        [DataMember]
        public int NumRecsMediumSeverityNoPass
        {
            get { return numRecsMediumSeverityNoPass; }
            set { numRecsMediumSeverityNoPass = value; }
        }

        [DataMember]
        public int NumRecsLowSeverityNoPass
        {
            get { return numRecsLowSeverityNoPass; }
            set { numRecsLowSeverityNoPass = value; }
        }

        [DataMember]
        public int NumRecsPass
        {
            get { return numRecsPass; }
            set { numRecsPass = value; }
        }

        [DataMember]
        public int NumPLsHighSeverityWithPass
        {
            get { return numPLsHighSeverityWithPass; }
            set { numPLsHighSeverityWithPass = value; }
        }

        [DataMember]
        public int NumPLsMediumSeverityWithPass
        {
            get { return numPLsMediumSeverityWithPass; }
            set { numPLsMediumSeverityWithPass = value; }
        }

        [DataMember]
        public int NumPLsLowSeverityWithPass
        {
            get { return numPLsLowSeverityWithPass; }
            set { numPLsLowSeverityWithPass = value; }
        }

        #endregion

        #region Private Data Members

        /// <summary>
        /// No initializers here; the only constructor assigns all seven.
        /// </summary>
        private int numRecsHighSeverityNoPass;
        private int numRecsMediumSeverityNoPass;
        private int numRecsLowSeverityNoPass;
        private int numRecsPass;

        private int numPLsHighSeverityWithPass;
        private int numPLsMediumSeverityWithPass;
        private int numPLsLowSeverityWithPass;

        #endregion

    }
}
