/*
 * Serializable data contract that carries two integer counts, licenses assigned and licenses
 * available, each a read-write DataMember over a private field that starts at 0.
 */
using System.Runtime.Serialization;

namespace BusinessObjects {
    [DataContract]
    public class AssignLicenseResultsVO {
        private int numLicensesAssigned;
        private int numLicensesAvailable;

        [DataMember]
        public int NumLicensesAssigned {
            get { return numLicensesAssigned; }
            set { numLicensesAssigned = value; }
        }

        [DataMember]
        public int NumLicensesAvailable {
            get { return numLicensesAvailable; }
            set { numLicensesAvailable = value; }
        }
    }
}
