/*
 * Data-contract fault with no members of its own; both constructors forward to the Faults base,
 * the first passing the reason text through.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace BusinessObjects
{
    [DataContract]
    public class FaultDeviceNotFoundInGroup : Faults
    {
        public FaultDeviceNotFoundInGroup(string reason)
            : base(reason)
        {

        }

        //Serialization
        public FaultDeviceNotFoundInGroup()
            : base()
        { 
        }
    }
}
