/*
 * Defines error payloads for WCF services: Faults carries one serialized message string, and each
 * subclass only marks a kind of error by its type name. None of these types derives from
 * Exception, so they cannot be thrown with throw on their own and are sent as data. Every type has
 * a parameterless constructor and one that takes the message.
 */
using System;
using System.Runtime.Serialization;

namespace BusinessObjects
{
	/// <summary>
    /// Base class for all fault/exception objects that will
    /// be used to communicate errors in a platform-independent
    /// way accross WCF servies.
    /// </summary>
    [DataContract()]
	public class Faults
	{
		/// <summary>
		/// The lowercase name is also the serialized member name, because DataMember sets no Name.
		/// Renaming the property changes the wire contract.
		/// </summary>
		[DataMember()]
        public string message { get; set; }
        /// <summary>
        /// With this constructor, message stays null until it is set.
        /// </summary>
        public Faults() { }
        public Faults(String msg) { this.message = msg; }
	}

    /// <summary>
    /// Each subclass adds no DataMember, so on the wire it carries only the inherited message.
    /// Because each one has its own DataContract, it can still be told apart by its type.
    /// </summary>
    [DataContract()]
    public class FaultDatabaseConnection : Faults
    {
        /// <summary>
        /// Passes reason to the base, which stores it as message; the parameterless form leaves
        /// message null.
        /// </summary>
        public FaultDatabaseConnection(String reason) : base(reason) {}
        public FaultDatabaseConnection() {}

    }

    [DataContract()]
    public class FaultDatabaseFull : Faults
    {
        public FaultDatabaseFull(String reason) : base(reason) {}
        public FaultDatabaseFull() {}
    }

    [DataContract()]
    public class FaultDuplicateMacAddress : Faults
    {
        public FaultDuplicateMacAddress(String reason) : base(reason) {}
        public FaultDuplicateMacAddress() { }
    }

    [DataContract()]
    public class FaultDuplicateName : Faults
    {
        public FaultDuplicateName(String reason) : base(reason) { }
        public FaultDuplicateName() { }
    }

    [DataContract()]
    public class FaultNotImpl : Faults
    {
        public FaultNotImpl() { }
        public FaultNotImpl(String reason) : base(reason) { }
    }

    [DataContract()]
    public class FaultObjectLocked : Faults
    {
        public FaultObjectLocked(String reason) : base(reason) { }
        public FaultObjectLocked() { }

    }

    [DataContract()]
    public class FaultStaleData : Faults
    {
        public FaultStaleData(String reason) : base(reason) { }
        public FaultStaleData() { }
    }

    [DataContract()]
    public class FaultInvalidArgument : Faults
    {
        public FaultInvalidArgument(String reason) : base(reason) { }
        public FaultInvalidArgument() { }
    }

    [DataContract()]
    public class FaultTaskCannotRerun : Faults
    {
        public FaultTaskCannotRerun(String reason) : base(reason) { }
        public FaultTaskCannotRerun() { }
    }

    [DataContract()]
    public class FaultInvalidOperation : Faults
    {
        public FaultInvalidOperation(String reason) : base(reason) { }
        public FaultInvalidOperation() { }
    }

    [DataContract()]
    public class FaultNotLocksmithServer : Faults
    {
        public FaultNotLocksmithServer(String reason) : base(reason) { }
        public FaultNotLocksmithServer() { }
    }

    [DataContract()]
    public class FaultValidation : Faults
    {
        public FaultValidation(String reason) : base(reason) { }
        public FaultValidation() { }
    }

    [DataContract()]
    public class FaultNotFound : Faults
    {
        public FaultNotFound(String reason) : base(reason) { }
        public FaultNotFound() { }
    }

    [DataContract()]
    public class FaultDuplicateIPAddress : Faults
    {
        public FaultDuplicateIPAddress(String reason) : base(reason) { }
        public FaultDuplicateIPAddress() { }
    }

    [DataContract()]
    public class FaultRecommendationObsolete : Faults
    {
        public FaultRecommendationObsolete(String reason) : base(reason) { }
        public FaultRecommendationObsolete() { }
    }

    [DataContract()]
    public class FaultTaskTimeInPast : Faults
    {
        public FaultTaskTimeInPast(String reason) : base(reason) { }
        public FaultTaskTimeInPast() { }
    }

    [DataContract()]
    public class FaultPermissionDenied : Faults
    {
        public FaultPermissionDenied(String reason) : base(reason) { }
        public FaultPermissionDenied() { }
    }

    /// <summary>
    /// This is the last kind in the file. It follows the same pattern as the others: the reason
    /// passes through to message, and the parameterless form leaves message null.
    /// </summary>
    [DataContract()]
    public class FaultDuplicateServerConfigCreation : Faults
    {
        public FaultDuplicateServerConfigCreation(String reason) : base(reason) { }
        public FaultDuplicateServerConfigCreation() { }
    }
}
