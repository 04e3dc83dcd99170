/*
 * Links a device, through DeviceDBRef, to connection details held in a nested
 * ConnectionReferenceVO, and carries its own ID and DBVersion as a data-contract object.
 * IpAddress, MacAddress, HostName and Port forward to the nested object and are not data members,
 * so their values are serialized only through ConnectionRefVO. Equality and hashing use ID alone.
 */
using System;
using System.Runtime.Serialization;

namespace BusinessObjects
{
	[DataContract]
	public class DeviceReferenceVO 
	{
		#region List Fields
		
		//VO Fields
		private long dbVersion = 0;
		private System.Guid id = System.Guid.Empty;
		private System.Guid deviceDBRef = System.Guid.Empty;
		/// <summary>
		/// Created up front so the forwarding properties work on a new object. Setting
		/// ConnectionRefVO to null makes them, and ConnectionInfoString, throw
		/// NullReferenceException.
		/// </summary>
		private ConnectionReferenceVO connectionRefVO = new ConnectionReferenceVO();
		
		#endregion
		
		public DeviceReferenceVO()
		{
		}

		public DeviceReferenceVO( DeviceReferenceVO o)
		{
			id = o.ID;
			dbVersion = o.DBVersion;
			deviceDBRef = o.DeviceDBRef;
			// Builds a new ConnectionReferenceVO from the source's one, so the copy and o hold
			// separate connection instances.
			connectionRefVO = new ConnectionReferenceVO(o.ConnectionRefVO);
		}
		
		public override int GetHashCode()
		{
			return ID.GetHashCode();
		}
		
		public override bool Equals(object o)
		{
			if (o == null || this.GetType() != o.GetType())
			{
				return false;
			}
			DeviceReferenceVO compareTo =(DeviceReferenceVO)o;
			if (!ID.Equals(compareTo.ID))
			{
				return false;
			}
			return true;		
		}
		
		/// <summary>
		/// Delegates entirely to the nested connection object.
		/// </summary>
		public string ConnectionInfoString() {
			return connectionRefVO.ConnectionInfoString();
		}
		
		#region Properties

		public string IpAddress {
			set { connectionRefVO.ConnectionRefIPAddress = value; }
			get {return connectionRefVO.ConnectionRefIPAddress;}
		}
		
		public string MacAddress {
			set { connectionRefVO.ConnectionRefMacAddress = value; }
			get {return connectionRefVO.ConnectionRefMacAddress;}
		}
		
		public string HostName {
			set { connectionRefVO.ConnectionRefHostName = value; }
			get {return connectionRefVO.ConnectionRefHostName;}
		}
		
		public int Port {
			set { connectionRefVO.ConnectionRefPort = value; }
			get {return connectionRefVO.ConnectionRefPort;}
		}
		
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
		public System.Guid DeviceDBRef
		{
			set { deviceDBRef = value; }
			get { return deviceDBRef; }
		}

		[DataMember]
		public ConnectionReferenceVO ConnectionRefVO
		{
			set { connectionRefVO = value; }
			get { return connectionRefVO; }
		}

		#endregion
	}
}
