/*
 * Carries a Guid to be looked up, together with whether it was found, plus the usual VO identity,
 * version and state, as a data-contract object. Equality and hashing use ID only, never the
 * looked-up Guid.
 */
using Common;
using System;
using System.Runtime.Serialization;

namespace BusinessObjects
{
	[DataContract]
	public class DBNodeIdenityVO
	{
		//New VO List Fields
		private System.Guid id = System.Guid.Empty;
		private long dbVersion = 0;
		private Common.State state = State.PENDING_ADD;
		
		//GUID Fields
		private bool isFound = false;
		/// <summary>
		/// This is separate from id: Equals compares ID, so two objects holding the same Guid but
		/// different IDs are unequal.
		/// </summary>
		private System.Guid guid = System.Guid.Empty;
		
		public DBNodeIdenityVO()
		{
		}
		
		/// <summary>
		/// Starts a lookup for guidIn with IsFound false, while ID stays Guid.Empty.
		/// </summary>
		public DBNodeIdenityVO(System.Guid guidIn)
		{
			guid = guidIn;
			isFound = false;
		}

		public DBNodeIdenityVO(DBNodeIdenityVO o)
		{
			id = o.ID;
			dbVersion = o.DBVersion;
			this.State = o.State;
			guid = o.Guid;
			isFound = o.IsFound;
		}

		public override bool Equals(object o)
		{
			if (o == null || this.GetType() != o.GetType())
			{
				return false;
			}
			DBNodeIdenityVO compareTo =(DBNodeIdenityVO)o;
			if (!ID.Equals(compareTo.ID))
			{
				return false;
			}
			return true;		
		}
		
		public override int GetHashCode()
		{
			return ID.GetHashCode();
		}

		#region Properties

		#region VO Default Properties
		
		[DataMember]
		public System.Guid ID
		{
			set { id = value; }
			get { return id;}
		}
		
		[DataMember]
		public long DBVersion
		{
			set { dbVersion = value; }
			get { return dbVersion; }
		}
		
		[DataMember]
		public Common.State State
		{
			set { state = value; }
			get { return state; }
		}
		
		[DataMember]
		public bool IsFound 
		{
			get { return isFound; }
			set { isFound = value; }
		}
		
		[DataMember]
		public System.Guid Guid
		{
			set { guid = value; }
			get { return guid; }		
		}
		
		#endregion
		
		#endregion
	}
}
