using System;
using System.Runtime.Serialization;
using Common;

namespace BusinessObjects {
	/// <summary>
	/// This class represents a Value for a Reason
	/// </summary>
	[DataContract()]
	public class ReasonValueVO {
		/// <summary>
		/// Constructor
		/// </summary>
		public ReasonValueVO() {
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="o">an instance of ReasonValueVO</param>
		public ReasonValueVO(ReasonValueVO o) {
			// Copies id, version, state and labelValue. labelValue is assigned as it is, not
			// rebuilt.
			this.id = o.ID;
			this.dbVersion = o.DBVersion;
			this.state = o.State;
			this.labelValue = o.LabelValue;
		}

		/// <summary>
		/// Hashes id alone to stay consistent with Equals. Two new instances compare equal until
		/// one gets a different ID, since both start with the same id.
		/// </summary>
		public override int GetHashCode() {
			return this.id.GetHashCode();
		}

		public override Boolean Equals(Object o) {
			if(o == null) {
				return false;
			}

			if(this.GetType() != o.GetType()) {
				return false;
			}

			if(this.id.Equals(((ReasonValueVO)o).ID) == false) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Unique identifier of the instance
		/// </summary>
		private Guid id = Guid.Empty;

		/// <summary>
		/// Time stamp of creation or last update
		/// </summary>
		private Int64 dbVersion = 0;

		/// <summary>
		/// Indicates whether the instance is active or deleted
		/// </summary>
		private State state = Common.State.Active;
		
		/// <summary>
		/// Represents the content value.
		/// </summary>
		private LabelValue labelValue = new LabelValue(ValueContentsType.String, ValueTypeType.Unspecified);

		#region Properties

		[DataMember()]
		public Guid ID {
			set { this.id = value;}

			get { return this.id; }
		}

		[DataMember()]
		public Int64 DBVersion {
			set { this.dbVersion = value; }

			get { return this.dbVersion; }
		}

		[DataMember()]
		public State State {
			set { this.state = value; }

			get { return this.state; }
		}

		[DataMember()]
		public LabelValue LabelValue
		{
			// This starts as a LabelValue with String content and Unspecified type, so it is not
			// null until a caller sets it.
			set {this.labelValue = value; }

			get { return this.labelValue; }
		}
		
		#endregion
	}
}
