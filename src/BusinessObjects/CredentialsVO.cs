/*
 * Holds one set of device access credentials as a data-contract object: admin, file system, PJL
 * and bootloader passwords, SNMPv1 community names, and the SNMPv3 user, protocol and password
 * settings. Each value is paired with a boolean flag. The flags travel with the values through
 * serialization and the copy constructor. SetFlagsOn, SetFlagsOff and ClearCredentials change the
 * flags in bulk, and ClearCredentials also puts every value back to its initial default. Identity
 * comes only from ID: Equals and GetHashCode ignore every other member, so two objects with the
 * same ID but different passwords compare equal.
 */
using System;
using System.Runtime.Serialization;
using Common;

namespace BusinessObjects
{
	[DataContract]
	public class CredentialsVO
	{
		#region List Fields

		//VO Fields
		private System.Guid id = System.Guid.Empty;
		/// <summary>
		/// A new object starts with DBVersion 0 and state PENDING_ADD; nothing in this class
		/// changes them apart from their setters and the copy constructor.
		/// </summary>
		private long dbVersion = 0;
		private Common.State state = State.PENDING_ADD;
		
		/// <summary>
		/// Each of these eleven flags pairs with the value field of the matching name below.
		/// Nothing here raises a flag when its value changes, so callers must keep each flag and
		/// its value in step.
		/// </summary>
		private bool flagAdminPasswordSet = false;
		private bool flagFileSystemPasswordSet = false;
		private bool flagSnmpV1GetCommunityNameSet = false;
		private bool flagSnmpV1SetCommunityNameSet = false;
		private bool flagPjlPasswordSet = false;
		private bool flagBootloaderPasswordSet = false;
		private bool flagSnmpV3UserNameSet = false;
		private bool flagSnmpV3AuthenticationProtocolSet = false;
		private bool flagSnmpV3AuthenticationPasswordSet = false;
		private bool flagSnmpV3PrivacyProtocolSet = false;
		private bool flagSnmpV3PrivacyPasswordSet = false;

		/// <summary>
		/// Values start as empty strings, the authentication protocol as NONE and the privacy
		/// protocol as DES; ClearCredentials restores these same defaults.
		/// </summary>
		private string adminPassword = String.Empty;
		private string fileSystemPassword = String.Empty;
		private string snmpV1GetCommunityName = String.Empty;
		private string snmpV1SetCommunityName = String.Empty;
		private string pjlPassword = String.Empty;
		private string bootloaderPassword = String.Empty;
		private string snmpV3UserName = String.Empty;
		private LSSnmpV3AuthenticationProtocolType snmpV3AuthenticationProtocol = LSSnmpV3AuthenticationProtocolType.NONE;
		private string snmpV3AuthenticationPassword = String.Empty;
		private LSSnmpV3PrivacyProtocolType snmpV3PrivacyProtocol = LSSnmpV3PrivacyProtocolType.LS_SNMPv3_PRIVACY_PROTOCOL_DES;
		private string snmpV3PrivacyPassword = String.Empty;
		
		#endregion
		
		public CredentialsVO()
		{
		}

		/// <summary>
		/// Copies ID, DBVersion, State, all eleven values and all eleven flags from o. Strings are
		/// immutable and the protocols are enums, so sharing them leaves the copy independent of o.
		/// A null o throws NullReferenceException.
		/// </summary>
		public CredentialsVO(CredentialsVO o)
		{
			id = o.ID;
			dbVersion = o.DBVersion;
			this.state = o.State;

			adminPassword = o.AdminPassword;
			fileSystemPassword = o.FileSystemPassword;
			pjlPassword = o.PjlPassword;
			bootloaderPassword = o.BootloaderPassword;
			snmpV1GetCommunityName = o.SnmpV1GetCommunityName;
			snmpV1SetCommunityName = o.SnmpV1SetCommunityName;
			snmpV3UserName = o.SnmpV3UserName;
			this.SnmpV3AuthenticationProtocol = o.SnmpV3AuthenticationProtocol;
			this.SnmpV3AuthenticationPassword = o.SnmpV3AuthenticationPassword;
			this.SnmpV3PrivacyProtocol = o.SnmpV3PrivacyProtocol;
			this.SnmpV3PrivacyPassword = o.snmpV3PrivacyPassword;

			this.FlagAdminPasswordSet = o.FlagAdminPasswordSet;
			this.FlagFileSystemPasswordSet = o.FlagFileSystemPasswordSet;
			this.FlagSnmpV1GetCommunityNameSet = o.FlagSnmpV1GetCommunityNameSet;
			this.FlagSnmpV1SetCommunityNameSet = o.FlagSnmpV1SetCommunityNameSet;
			this.FlagPjlPasswordSet = o.FlagPjlPasswordSet;
			this.FlagBootloaderPasswordSet = o.FlagBootloaderPasswordSet;
			this.FlagSnmpV3UserNameSet = o.FlagSnmpV3UserNameSet;
			this.FlagSnmpV3AuthenticationProtocolSet = o.FlagSnmpV3AuthenticationProtocolSet;
			this.FlagSnmpV3AuthenticationPasswordSet = o.FlagSnmpV3AuthenticationPasswordSet;
			this.FlagSnmpV3PrivacyProtocolSet = o.FlagSnmpV3PrivacyProtocolSet;
			this.FlagSnmpV3PrivacyPasswordSet = o.FlagSnmpV3PrivacyPasswordSet;
		}

		/// <summary>
		/// Hashes ID alone, which keeps it consistent with Equals. Changing ID while the object is
		/// a key in a dictionary or hash set would leave it stored under the old hash.
		/// </summary>
		public override int GetHashCode()
		{
			return ID.GetHashCode();
		}
		
		/// <summary>
		/// Returns true only when o has exactly the same runtime type and the same ID. For example,
		/// two new CredentialsVO objects both hold Guid.Empty and compare equal even with different
		/// passwords, while an instance of a subclass never equals a plain CredentialsVO.
		/// </summary>
		public override bool Equals(object o)
		{
			if (o == null || this.GetType() != o.GetType())
			{
				return false;
			}
			CredentialsVO compareTo =(CredentialsVO)o;
			if (!ID.Equals(compareTo.ID))
			{
				return false;
			}
			return true;		
		}
		
		/// <summary>
		/// Lowers every flag but leaves all values untouched; ClearCredentials calls it before
		/// blanking the values.
		/// </summary>
		public void SetFlagsOff()
		{
			this.flagAdminPasswordSet = false;
			this.flagFileSystemPasswordSet = false;
			this.flagSnmpV1GetCommunityNameSet = false;
			this.flagSnmpV1SetCommunityNameSet = false;
			this.flagPjlPasswordSet = false;
			this.flagBootloaderPasswordSet = false;
			this.flagSnmpV3UserNameSet = false;
			this.flagSnmpV3AuthenticationProtocolSet = false;
			this.flagSnmpV3AuthenticationPasswordSet = false;
			this.flagSnmpV3PrivacyProtocolSet = false;
			this.flagSnmpV3PrivacyPasswordSet = false;
		}
		
		/// <summary>
		/// Raises all eleven flags without looking at the values, so empty strings and default
		/// protocols are flagged as set too.
		/// </summary>
		public void SetFlagsOn()
		{
			this.flagAdminPasswordSet = true;
			this.flagFileSystemPasswordSet = true;
			this.flagSnmpV1GetCommunityNameSet = true;
			this.flagSnmpV1SetCommunityNameSet = true;
			this.flagPjlPasswordSet = true;
			this.flagBootloaderPasswordSet = true;
			this.flagSnmpV3UserNameSet = true;
			this.flagSnmpV3AuthenticationProtocolSet = true;
			this.flagSnmpV3AuthenticationPasswordSet = true;
			this.flagSnmpV3PrivacyProtocolSet = true;
			this.flagSnmpV3PrivacyPasswordSet = true;
		}
		
		/// <summary>
		/// Resets the flags and values but keeps ID, DBVersion and State, so the object keeps its
		/// identity and still equals the objects it equalled before. The two password lines use
		/// property setters, which only assign the field, so they behave like the direct
		/// assignments.
		/// </summary>
		public void ClearCredentials()
		{
			this.SetFlagsOff();
			this.adminPassword = String.Empty;
			this.fileSystemPassword = String.Empty;
			this.snmpV1GetCommunityName = String.Empty;
			this.snmpV1SetCommunityName = String.Empty;
			this.pjlPassword = String.Empty;
			this.bootloaderPassword = String.Empty;
			this.snmpV3UserName = String.Empty;
			this.snmpV3AuthenticationProtocol = LSSnmpV3AuthenticationProtocolType.NONE;
			this.SnmpV3AuthenticationPassword = String.Empty;
			this.snmpV3PrivacyProtocol = LSSnmpV3PrivacyProtocolType.LS_SNMPv3_PRIVACY_PROTOCOL_DES;
			this.SnmpV3PrivacyPassword = String.Empty;
		}
		
		#region Properties

		#region New VO Properties
		
		/// <summary>
		/// The only member Equals and GetHashCode look at.
		/// </summary>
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
		
		/// <summary>
		/// The flag properties are plain accessors with no side effects; as data members they carry
		/// each flag across serialization next to its value.
		/// </summary>
		[DataMember]
		public bool FlagAdminPasswordSet		
		{
			set { flagAdminPasswordSet = value; }
			get { return flagAdminPasswordSet;}
		}
		
		[DataMember]
		public bool FlagFileSystemPasswordSet
		{
			set { flagFileSystemPasswordSet = value; }
			get { return flagFileSystemPasswordSet; }
		}
		
		[DataMember]
		public bool FlagSnmpV1GetCommunityNameSet
		{
			set {flagSnmpV1GetCommunityNameSet = value; }
			get { return flagSnmpV1GetCommunityNameSet; }
		}
		
		[DataMember]
		public bool FlagSnmpV1SetCommunityNameSet
		{
			set { flagSnmpV1SetCommunityNameSet = value; }
			get { return flagSnmpV1SetCommunityNameSet; }
		}
		
		[DataMember]
		public bool FlagPjlPasswordSet
		{
			set { flagPjlPasswordSet = value;}
			get { return flagPjlPasswordSet; }
		}
		
		[DataMember]
		public bool FlagBootloaderPasswordSet
		{
			set { flagBootloaderPasswordSet = value; }
			get { return flagBootloaderPasswordSet; }
		}
		
		[DataMember]
		public bool FlagSnmpV3UserNameSet
		{
			set { flagSnmpV3UserNameSet = value; }
			get { return flagSnmpV3UserNameSet; }
		}
		
		[DataMember]
		public bool FlagSnmpV3AuthenticationProtocolSet
		{
			set { flagSnmpV3AuthenticationProtocolSet = value; }
			get { return flagSnmpV3AuthenticationProtocolSet; }
		}
		
		[DataMember]
		public bool FlagSnmpV3AuthenticationPasswordSet
		{
			set { flagSnmpV3AuthenticationPasswordSet = value; }
			get { return flagSnmpV3AuthenticationPasswordSet; }
		}
		
		[DataMember]
		public bool FlagSnmpV3PrivacyProtocolSet
		{
			set { flagSnmpV3PrivacyProtocolSet = value; }
			get { return flagSnmpV3PrivacyProtocolSet; }
		}
		
		[DataMember]
		public bool FlagSnmpV3PrivacyPasswordSet
		{
			set { flagSnmpV3PrivacyPasswordSet = value; }
			get { return flagSnmpV3PrivacyPasswordSet; }
		}
		
		#endregion
		#region DataMember Properties
		
		/// <summary>
		/// Setting a value leaves its flag as it was. Null is stored as given, unlike the
		/// empty-string default.
		/// </summary>
		[DataMember]
		public string AdminPassword
		{
			set { adminPassword = value; }
			get { return adminPassword; }		
		}	
		[DataMember]
		public string FileSystemPassword
		{
			set { fileSystemPassword = value; }
			get { return fileSystemPassword; }		
		}
		[DataMember]
		public string SnmpV1GetCommunityName
		{
			set { snmpV1GetCommunityName = value; }
			get { return snmpV1GetCommunityName; }		
		}
		[DataMember]
		public string SnmpV1SetCommunityName
		{
			set { snmpV1SetCommunityName = value; }
			get { return snmpV1SetCommunityName; }		
		}
		[DataMember]
		public string SnmpV3UserName
		{
			set { snmpV3UserName = value; }
			get { return snmpV3UserName; }		
		}
		[DataMember]
		public Common.LSSnmpV3AuthenticationProtocolType SnmpV3AuthenticationProtocol
		{
			set { snmpV3AuthenticationProtocol = value; }
			get { return snmpV3AuthenticationProtocol; }		
		}
		[DataMember]
		public string SnmpV3AuthenticationPassword
		{
			set { snmpV3AuthenticationPassword = value; }
			get { return snmpV3AuthenticationPassword; }
		}
		[DataMember]
		public string PjlPassword
		{
			set { pjlPassword = value; }
			get { return pjlPassword; }		
		}
		
		[DataMember]
		public string BootloaderPassword
		{
			set { bootloaderPassword = value; }
			get { return bootloaderPassword; }		
		}
		[DataMember]
		public Common.LSSnmpV3PrivacyProtocolType SnmpV3PrivacyProtocol
		{
			set { snmpV3PrivacyProtocol = value; }
			get { return snmpV3PrivacyProtocol; }		
		}
		[DataMember]
		public string SnmpV3PrivacyPassword
		{
			set { snmpV3PrivacyPassword = value; }
			get { return snmpV3PrivacyPassword; }
		}
		#endregion
		#endregion
	}
}
