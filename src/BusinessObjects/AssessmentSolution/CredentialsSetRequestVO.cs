/*
 * Wraps a CredentialsVO together with eleven per-credential update flags, so that a request can
 * say which credentials are to be changed. Only the inner CredentialsVO, the ID and the update
 * flags are DataMembers. The Flag...Set and credential accessors just forward to the inner object
 * and are not separate members of this contract. CopyCredentialsFrom and
 * SetForClearCredentialsOperation both replace the inner object and then mark every flag for
 * update, while SetAllUpdateFlagsFalse clears all eleven. Equality and hashing go by the inner
 * object's ID, not by this request's own ID.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using Common;

namespace BusinessObjects
{
	/// <summary>
	/// Description of CredentialsSetRequestVO
	/// </summary>
    [DataContract]
    public class CredentialsSetRequestVO
	{
		/// <summary>
		/// Default constructor. 
		/// </summary>
		public CredentialsSetRequestVO()
		{}		
		
		/// <summary>
		/// One update flag per credential kind. Each starts false and changes only through its
		/// property or through SetAllUpdateFlagsTrue and SetAllUpdateFlagsFalse.
		/// </summary>
		private bool updateFlagAdminPassword;
		private bool updateFlagSystemPassword;
		private bool updateFlagSnmpV1GetCommunityName;
		private bool updateFlagSnmpV1SetCommunityName;
		private bool updateFlagPjlPassword;
		private bool updateFlagBootloaderPassword;
		private bool updateFlagSnmpV3UserName;
		private bool updateFlagSnmpV3AuthenticationProtocol;
		private bool updateFlagSnmpV3AuthenticationPassword;
		private bool updateFlagSnmpV3PrivacyProtocol;
		private bool updateFlagSnmpV3PrivacyPassword;
		
		/// <summary>
		/// Backing object for every forwarding accessor below. It starts as a fresh CredentialsVO,
		/// and the CredentialsVO setter, CopyCredentialsFrom and SetForClearCredentialsOperation
		/// replace it.
		/// </summary>
		private CredentialsVO credentialsVO = new CredentialsVO();
				
        /// <summary>
        /// The request's own ID. Equals and GetHashCode ignore it and compare credentialsVO.ID
        /// instead, so two requests with different IDs but the same inner ID are equal.
        /// </summary>
        private Guid id = Guid.Empty;
                
        /// <summary>
        /// Underlying credentials value object
        /// </summary>
        [DataMember]
		public CredentialsVO CredentialsVO
		{
			get { return credentialsVO; }
			set { credentialsVO = value; }
		}
		
		/// <summary>
		/// The ID of the credentials
		/// </summary>
		[DataMember]
		public Guid ID
		{
			get { return id; }
			set { id = value; }
		}

        
        #region Flag Accessors - for exclusion from datamember contract
		/// <summary>
		/// These flags live in the inner credentialsVO, not in this class. After the inner object
		/// is replaced, they report the new object's values. They are distinct from the UpdateFlag
		/// properties further down.
		/// </summary>
		public bool FlagAdminPasswordSet
		{
			get { return credentialsVO.FlagAdminPasswordSet; }
			set { credentialsVO.FlagAdminPasswordSet = value; }
		}

		public bool FlagFileSystemPasswordSet
		{
			get { return credentialsVO.FlagFileSystemPasswordSet; }
			set { credentialsVO.FlagFileSystemPasswordSet = value; }
		}

		public bool FlagSnmpV1GetCommunityNameSet
		{
			get { return credentialsVO.FlagSnmpV1GetCommunityNameSet; }
			set { credentialsVO.FlagSnmpV1GetCommunityNameSet = value; }
		}

		public bool FlagSnmpV1SetCommunityNameSet
		{
			get { return credentialsVO.FlagSnmpV1SetCommunityNameSet; }
			set { credentialsVO.FlagSnmpV1SetCommunityNameSet = value; }
		}

		public bool FlagPjlPasswordSet
		{
			get { return credentialsVO.FlagPjlPasswordSet; }
			set { credentialsVO.FlagPjlPasswordSet = value; }
		}

		public bool FlagBootloaderPasswordSet
		{
			get { return credentialsVO.FlagBootloaderPasswordSet; }
			set { credentialsVO.FlagBootloaderPasswordSet = value; }
		}

		public bool FlagSnmpV3UserNameSet
		{
			get { return credentialsVO.FlagSnmpV3UserNameSet; }
			set { credentialsVO.FlagSnmpV3UserNameSet = value; }
		}

		public bool FlagSnmpV3AuthenticationProtocolSet
		{
			get { return credentialsVO.FlagSnmpV3AuthenticationProtocolSet; }
			set { credentialsVO.FlagSnmpV3AuthenticationProtocolSet = value; }
		}

		public bool FlagSnmpV3AuthenticationPasswordSet
		{
			get { return credentialsVO.FlagSnmpV3AuthenticationPasswordSet; }
			set { credentialsVO.FlagSnmpV3AuthenticationPasswordSet = value; }
		}

		public bool FlagSnmpV3PrivacyProtocolSet
		{
			get { return credentialsVO.FlagSnmpV3PrivacyProtocolSet; }
			set { credentialsVO.FlagSnmpV3PrivacyProtocolSet = value; }
		}

		public bool FlagSnmpV3PrivacyPasswordSet
		{
			get { return credentialsVO.FlagSnmpV3PrivacyPasswordSet; }
			set { credentialsVO.FlagSnmpV3PrivacyPasswordSet = value; }
		}
        #endregion
        
        #region String Accessors - for exclusion from datamember contract
        
		/// <summary>
		/// These forward to the inner credentialsVO in the same way as the flags above. The two
		/// SNMPv3 protocol properties use the LSSnmpV3 enum types rather than strings.
		/// </summary>
		public string AdminPassword
		{
			get { return credentialsVO.AdminPassword; }
			set { credentialsVO.AdminPassword = value; }
		}

		public string FileSystemPassword
		{
			get { return credentialsVO.FileSystemPassword; }
			set { credentialsVO.FileSystemPassword = value; }
		}

		public string SnmpV1GetCommunityName
		{
			get { return credentialsVO.SnmpV1GetCommunityName; }
			set { credentialsVO.SnmpV1GetCommunityName = value; }
		}

		public string SnmpV1SetCommunityName
		{
			get { return credentialsVO.SnmpV1SetCommunityName; }
			set { credentialsVO.SnmpV1SetCommunityName = value; }
		}

		public string SnmpV3UserName
		{
			get { return credentialsVO.SnmpV3UserName; }
			set { credentialsVO.SnmpV3UserName = value; }
		}

		public LSSnmpV3AuthenticationProtocolType SnmpV3AuthenticationProtocol
		{
			get { return credentialsVO.SnmpV3AuthenticationProtocol; }
			set { credentialsVO.SnmpV3AuthenticationProtocol = value; }
		}

		public string SnmpV3AuthenticationPassword
		{
			get { return credentialsVO.SnmpV3AuthenticationPassword; }
			set { credentialsVO.SnmpV3AuthenticationPassword = value; }
		}

		public string PjlPassword
		{
			get { return credentialsVO.PjlPassword; }
			set { credentialsVO.PjlPassword = value; }
		}

		public string BootloaderPassword
		{
			get { return credentialsVO.BootloaderPassword; }
			set { credentialsVO.BootloaderPassword = value; }
		}

		public LSSnmpV3PrivacyProtocolType SnmpV3PrivacyProtocol
		{
			get { return credentialsVO.SnmpV3PrivacyProtocol; }
			set { credentialsVO.SnmpV3PrivacyProtocol = value; }
		}

		public string SnmpV3PrivacyPassword
		{
			get { return credentialsVO.SnmpV3PrivacyPassword; }
			set { credentialsVO.SnmpV3PrivacyPassword = value; }
		}
        #endregion

        #region update flags

		/// <summary>
		/// This class's own update flags, serialized directly. Setting one never touches
		/// credentialsVO or its Flag...Set values, and the reverse also holds.
		/// </summary>
		[DataMember]
		public bool UpdateFlagAdminPassword
		{
			get { return updateFlagAdminPassword; }
			set { updateFlagAdminPassword = value; }
		}

		[DataMember]
		public bool UpdateFlagSystemPassword
		{
			get { return updateFlagSystemPassword; }
			set { updateFlagSystemPassword = value; }
		}

		[DataMember]
		public bool UpdateFlagSnmpV1GetCommunityName
		{
			get { return updateFlagSnmpV1GetCommunityName; }
			set { updateFlagSnmpV1GetCommunityName = value; }
		}

		[DataMember]
		public bool UpdateFlagSnmpV1SetCommunityName
		{
			get { return updateFlagSnmpV1SetCommunityName; }
			set { updateFlagSnmpV1SetCommunityName = value; }
		}

		[DataMember]
		public bool UpdateFlagPjlPassword
		{
			get { return updateFlagPjlPassword; }
			set { updateFlagPjlPassword = value; }
		}

		[DataMember]
		public bool UpdateFlagBootloaderPassword
		{
			get { return updateFlagBootloaderPassword; }
			set { updateFlagBootloaderPassword = value; }
		}

		[DataMember]
		public bool UpdateFlagSnmpV3UserName
		{
			get { return updateFlagSnmpV3UserName; }
			set { updateFlagSnmpV3UserName = value; }
		}

		[DataMember]
		public bool UpdateFlagSnmpV3AuthenticationProtocol
		{
			get { return updateFlagSnmpV3AuthenticationProtocol; }
			set { updateFlagSnmpV3AuthenticationProtocol = value; }
		}

		[DataMember]
		public bool UpdateFlagSnmpV3AuthenticationPassword
		{
			get { return updateFlagSnmpV3AuthenticationPassword; }
			set { updateFlagSnmpV3AuthenticationPassword = value; }
		}

		[DataMember]
		public bool UpdateFlagSnmpV3PrivacyProtocol
		{
			get { return updateFlagSnmpV3PrivacyProtocol; }
			set { updateFlagSnmpV3PrivacyProtocol = value; }
		}

		[DataMember]
		public bool UpdateFlagSnmpV3PrivacyPassword
		{
			get { return updateFlagSnmpV3PrivacyPassword; }
			set { updateFlagSnmpV3PrivacyPassword = value; }
		}
        #endregion
		
        /// <summary>
        /// Uses the same inner ID as Equals, so two requests that compare equal always produce the
        /// same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.credentialsVO.ID.GetHashCode();
        }

        public override bool Equals(Object o)
        {
            // An exact runtime type match is required, so an instance of a derived type never
            // equals a plain CredentialsSetRequestVO, even when their IDs match.
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }

            // Only the inner IDs are compared. For example, two requests whose inner IDs match but
            // whose passwords and update flags differ still count as equal.
            if (!this.credentialsVO.ID.Equals(((CredentialsSetRequestVO)o).credentialsVO.ID))
            {
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Copies all the properties/flags from the input VO.
        /// </summary>
        /// <param name="credentialsVOIn"></param>
        public void CopyCredentialsFrom( CredentialsVO credentialsVOIn )
        {
            // From here on, every forwarding accessor reads and writes credentialsVOIn's values
            // rather than those of the previous inner object.
            credentialsVO = credentialsVOIn;
            // Every credential in the new inner object is then marked for update, whatever the
            // flags held before.
            SetAllUpdateFlagsTrue();
        }
        
        /// <summary>
        /// Sets values as appropriate for clearing all credentials.  
        /// </summary>
        public void SetForClearCredentialsOperation()
        {
        	// A fresh object is cleared and then installed, so the previous inner object is not
        	// modified. Its values are replaced by whatever ClearCredentials sets.
        	CredentialsVO tempVO = new CredentialsVO();
            tempVO.ClearCredentials();
            credentialsVO = tempVO;
            // Every flag is set, so the cleared value of each credential is marked for update.
            SetAllUpdateFlagsTrue();
        }
        
        /// <summary>
        /// Sets all of the Update flags true (as appropriate for SetCredential*(s) calls.
        /// </summary>
        public void SetAllUpdateFlagsTrue()
        {
        	// Changes only the eleven update flags. The inner credentialsVO and its Flag...Set
        	// values stay as they were.
        	updateFlagAdminPassword = true;
			updateFlagSystemPassword = true;
			updateFlagSnmpV1GetCommunityName = true;
			updateFlagSnmpV1SetCommunityName = true;
			updateFlagPjlPassword = true;
			updateFlagBootloaderPassword = true;
			updateFlagSnmpV3UserName = true;
			updateFlagSnmpV3AuthenticationProtocol = true;
			updateFlagSnmpV3AuthenticationPassword = true;
			updateFlagSnmpV3PrivacyProtocol = true;
			updateFlagSnmpV3PrivacyPassword = true;        	
        }

        /// <summary>
        /// Sets all of the Update flags false.
        /// </summary>
        public void SetAllUpdateFlagsFalse()
        {
            // Resets the same eleven flags that SetAllUpdateFlagsTrue sets, again without touching
            // credentialsVO. A caller can then enable individual UpdateFlag properties one at a
            // time.
            this.updateFlagAdminPassword = false;
            this.updateFlagSystemPassword = false;
            this.updateFlagSnmpV1GetCommunityName = false;
            this.updateFlagSnmpV1SetCommunityName = false;
            this.updateFlagPjlPassword = false;
            this.updateFlagBootloaderPassword = false;
            this.updateFlagSnmpV3UserName = false;
            this.updateFlagSnmpV3AuthenticationProtocol = false;
            this.updateFlagSnmpV3AuthenticationPassword = false;
            this.updateFlagSnmpV3PrivacyProtocol = false;
            this.updateFlagSnmpV3PrivacyPassword = false;           
        }
	}
}
