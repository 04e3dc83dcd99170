/*
 * Holds the data for one device as a WCF data contract: each value sits in a private field behind
 * a DataMember property, and a new instance starts from the field initializers at the end of the
 * class. The copy constructor builds a second instance by first running those initializers and
 * then overwriting every field from the source, with a list of its own for the connections.
 * Equality and hashing rest on ID alone, so two instances with the same ID count as the same
 * device whatever their other values. ConnectionInfoString joins the per-connection strings of
 * ConnectionVOs into one line.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

using Common;

namespace BusinessObjects
{
    /// <summary>
    /// Only the DataMember properties are serialized. DataContractSerializer does not run
    /// constructors or field initializers when it deserializes, so a received instance starts from
    /// default(T) for each field, not from the initial values set below, and a member missing from
    /// the payload stays at that default.
    /// </summary>
    [DataContract]
    public class DeviceVO
    {
        #region Constructors

        /// <summary>
        /// A new instance gets all field defaults from the initializers below: State ADDED, empty
        /// strings, DateTime.MaxValue timestamps, UNKNOWN statuses, and a CreationTime taken at
        /// this moment.
        /// </summary>
        public DeviceVO()
        {
            //Default Constructor. Do not remove.
        }

        /// <summary>
        /// Field initializers run before this body, so each default (a new list, new reference
        /// objects, DateTime.Now) is built first and then overwritten here. Some members are copied
        /// through their properties and some through their fields; because every accessor in this
        /// class only reads or writes its field, both give the same result unless a virtual
        /// property is overridden.
        /// </summary>
        public DeviceVO(DeviceVO o)
        {
            // A null o throws NullReferenceException here, before any field is assigned.
            id = o.ID;
            dbVersion = o.DBVersion;
            HostName = o.HostName;
            // Reads the private field of o directly, which is allowed because o has the same
            // class; the result matches o.DeviceHostName.
            deviceHostName = o.deviceHostName;
            IPAddress = o.IPAddress;
            MacAddress = o.MacAddress;
            Port = o.Port;
            NetworkAddress = o.NetworkAddress;
            name = o.Name;
            Model = o.Model;
            NetworkModel = o.NetworkModel;
            this.DeviceFWVersion = o.DeviceFWVersion;
            NetworkFWVersion = o.NetworkFWVersion;
            lastAssessed = o.LastAssessed;
            lastAssessedPolicyName = o.LastAssessedPolicyName;
            state = o.State;
            // The ServerReferenceVO created by this instance's initializer is dropped and replaced
            // with the value o holds. The same happens to activeConnectionRefVO and credentialsVO
            // below.
            serverRefVO = o.ServerRefVO;
            connectivityStatus = o.ConnectivityStatus;
            successfullyConnected = o.SuccessfullyConnected;
            maxAssessmentStatus = o.MaxAssessmentStatus;
            numberRecommendations = o.NumberRecommendations;
            serialNumber = o.SerialNumber;
            activeConnectionRefVO = o.ActiveConnectionRefVO;
            this.GroupMembership = o.GroupMembership;
            this.Credentialtype = o.Credentialtype;
            this.IsCredentialRetryRequired = o.IsCredentialRetryRequired;

            // The list being cleared is the one this instance's initializer just created, so the
            // copy gets its own list object, and adding to or removing from it later does not
            // change o's list. The elements are added as o holds them, with no per-element copy.
            // If o.ConnectionVOs was set to null, the foreach throws NullReferenceException.
            connectionVOs.Clear();
            foreach (ConnectionVO c in o.ConnectionVOs)
            {
                connectionVOs.Add(c);
            }

            credentialsVO = o.CredentialsVO;
            this.HasCredentialsSet = o.HasCredentialsSet;
            this.IsManaged = o.IsManaged;
            this.HasValidCredentials = o.HasValidCredentials;
            this.IsDeviceSupported = o.IsDeviceSupported;
            this.UIDeviceStatus = o.UIDeviceStatus;
            this.UIDeviceStatusExtended = o.UIDeviceStatusExtended;
            this.UIAssessmentStatus = o.UIAssessmentStatus;
            this.IsNewDevice = o.IsNewDevice;
            this.NetworkModelIsSupported = o.NetworkModelIsSupported;
            this.ModelIsSupported = o.ModelIsSupported;
            this.FWIsSupported = o.FWIsSupported;
            this.NetworkFWIsSupported = o.NetworkFWIsSupported;
            this.IsSupportedUpdatedWhen = o.IsSupportedUpdatedWhen;
            this.WasHdapDiscoveredWhen = o.WasHdapDiscoveredWhen;
            // The copy takes the source's CreationTime, not the DateTime.Now stamped by its own
            // initializer.
            this.CreationTime = o.CreationTime;
            this.IsLicensedWhen = o.IsLicensedWhen;
            this.IsAuthorizedWhen = o.IsAuthorizedWhen;
            this.HasCredentialsSetWhen = o.HasCredentialsSetWhen;
            this.SuccessfullyConnectedWhen = o.SuccessfullyConnectedWhen;
            this.AdminCredentialWorksWhen = o.AdminCredentialWorksWhen;
            this.SnmpV1ReadWorksWhen = o.SnmpV1ReadWorksWhen;
            this.SnmpV1ReadWriteWorksWhen = o.SnmpV1ReadWriteWorksWhen;
            this.SnmpV3WorksWhen = o.SnmpV3WorksWhen;
            this.PjlCredentialWorksWhen = o.PjlCredentialWorksWhen;
            this.BootLoaderCredentialWorksWhen = o.BootLoaderCredentialWorksWhen;
            this.DiskEncryptionCredentialWorksWhen = o.DiskEncryptionCredentialWorksWhen;
            this.WhenDeleted = o.WhenDeleted;
            this.LastChangedWhen = o.LastChangedWhen;
            this.WasHdapDiscovered = o.WasHdapDiscovered;
            this.IsLicensed = o.IsLicensed;
            this.IsAuthorized = o.IsAuthorized;
            this.DeviceStatus = o.DeviceStatus;
            this.AdminCredentialWorks = o.AdminCredentialWorks;
            this.SnmpV1ReadWorks = o.SnmpV1ReadWorks;
            this.SnmpV1ReadWriteWorks = o.SnmpV1ReadWriteWorks;
            this.SnmpV3Works = o.SnmpV3Works;
            this.PjlCredentialWorks = o.PjlCredentialWorks;
            this.BootLoaderCredentialWorks = o.BootLoaderCredentialWorks;
            this.DiskEncryptionCredentialWorks = o.DiskEncryptionCredentialWorks;
            this.NotLicensedForAssessmentError = o.NotLicensedForAssessmentError;
            this.CannotAccessEWS = o.CannotAccessEWS;
            this.HostnameResolutionFailed = o.HostnameResolutionFailed;
            this.SslValidCert = o.SslValidCert;
            this.EnforceSslCertifcateValidation = o.EnforceSslCertifcateValidation;
            // Copies the field directly and bypasses the virtual VendorType property, while
            // Credentialtype and IsCredentialRetryRequired above go through their virtual
            // accessors, so an override of VendorType is not used here.
            this.vendorType = o.vendorType;
            
        }

        #endregion

        #region Properties

        /// <summary>
        /// ID is the only input to Equals and GetHashCode. Changing it while the instance is held
        /// in a hash-based collection leaves it in the wrong bucket, so lookups no longer find it.
        /// </summary>
        [DataMember]
        public Guid ID
        {
            set { this.id = value; }
            get { return id; }
        }

        /// <summary>
        /// A plain long with no checks. Nothing in this class ever changes it on its own, so it
        /// changes only when a caller sets it or the copy constructor copies it.
        /// </summary>
        [DataMember]
        public long DBVersion
        {
            get { return dbVersion; }
            set { dbVersion = value; }
        }

        /// <summary>
        /// Starts as Common.State.ADDED for a new instance.
        /// </summary>
        [DataMember]
        public Common.State State
        {
            set { this.state = value; }
            get { return state; }
        }

        [DataMember]
        public string NetworkModel
        {
            set { this.networkModel = value; }
            get { return networkModel; }
        }

        [DataMember]
        public string NetworkFWVersion
        {
            set { this.networkFWVersion = value; }
            get { return networkFWVersion; }
        }

        [DataMember]
        public string DeviceFWVersion
        {
            set { this.deviceFWVersion = value; }
            get { return deviceFWVersion; }
        }

        /// <summary>
        /// The getter returns the live list, so a caller's Add or Remove changes this device
        /// directly. The setter replaces the list and accepts null; after that,
        /// ConnectionInfoString on this instance and a copy constructed from it both throw
        /// NullReferenceException.
        /// </summary>
        [DataMember]
        public IList<ConnectionVO> ConnectionVOs
        {
            set { this.connectionVOs = value; }
            get { return connectionVOs; }
        }

        [DataMember]
        public string Name
        {
            set { this.name = value; }
            get { return name; }
        }

        [DataMember]
        public string LastAssessedPolicyName
        {
            set { this.lastAssessedPolicyName = value; }
            get { return lastAssessedPolicyName; }
        }

        [DataMember]
        public ServerReferenceVO ServerRefVO
        {
            set { this.serverRefVO = value; }
            get { return serverRefVO; }
        }

        /// <summary>
        /// Starts at DateTime.MaxValue and keeps it until a caller or the copy constructor assigns
        /// a real time.
        /// </summary>
        [DataMember]
        public DateTime LastAssessed
        {
            set { this.lastAssessed = value; }
            get { return lastAssessed; }
        }

        [DataMember]
        public string SerialNumber
        {
            set
            {
                this.serialNumber = value;
            }
            get { return serialNumber; }
        }


        /// <summary>
        /// A new instance starts as ConnectivityStatus.SUCCESSFUL, not as an unknown state.
        /// </summary>
        [DataMember]
        public Common.ConnectivityStatus ConnectivityStatus
        {
            set { this.connectivityStatus = value; }
            get { return connectivityStatus; }
        }


        [DataMember]
        public Common.MaxAssessmentStatus MaxAssessmentStatus
        {
            set { this.maxAssessmentStatus = value; }
            get { return maxAssessmentStatus; }
        }


        /// <summary>
        /// No range check is made, so negative values are stored as given. The value starts at 0.
        /// </summary>
        [DataMember]
        public int NumberRecommendations
        {
            set { this.numberRecommendations = value; }
            get { return numberRecommendations; }
        }


        /// <summary>
        /// Has no initializer, so a new instance starts with false. Its timestamp,
        /// SuccessfullyConnectedWhen, is a separate field that is not updated when this flag is
        /// set.
        /// </summary>
        [DataMember]
        public bool SuccessfullyConnected
        {
            set { this.successfullyConnected = value; }
            get { return successfullyConnected; }
        }


        [DataMember]
        public string Model
        {
            set { this.model = value; }
            get { return model; }
        }


        [DataMember]
        public ConnectionReferenceVO ActiveConnectionRefVO
        {
            set { this.activeConnectionRefVO = value; }
            get { return activeConnectionRefVO; }
        }

        [DataMember]
        public string IPAddress
        {
            set { this.ipAddress = value; }
            get { return ipAddress; }
        }
        
        [DataMember]
        public string MacAddress
        {
            set { this.macAddress = value; }
            get { return macAddress; }
        }
        
        [DataMember]
        public string HostName
        {
            set { this.hostName = value; }
            get { return hostName; }
        }

        [DataMember]
        public string DeviceHostName
        {
            set { this.deviceHostName = value; }
            get { return deviceHostName; }
        }

        [DataMember]
        public string NetworkAddress
        {
            set { this.networkAddress = value; }
            get { return networkAddress; }
        }


        /// <summary>
        /// No range check is made, so any int is accepted. The value starts at 0.
        /// </summary>
        [DataMember]
        public int Port
        {
            set { this.port = value; }
            get { return port; }
        }

        [DataMember]
        public string GroupMembership
        {
            set { this.groupMembership = value; }
            get { return groupMembership; }
        }

        [DataMember]
        public CredentialsVO CredentialsVO
        {
            set { this.credentialsVO = value; }
            get { return credentialsVO; }
        }

        [DataMember]
        public bool HasCredentialsSet
        {
            set { this.hasCredentialsSet = value; }
            get { return hasCredentialsSet; }
        }

        [DataMember]
        public bool IsManaged
        {
            set { this.isManaged = value; }
            get { return isManaged; }
        }

        /// <summary>
        /// This field and IsDeviceSupported have no initializer, so they start at their enum's
        /// default value. The four per-part supported-status fields further down start at
        /// UNKNOWN_SUPPORT instead.
        /// </summary>
        [DataMember]
        public Common.LSCredentialStatus HasValidCredentials
        {
            set { this.hasValidCredentials = value; }
            get { return hasValidCredentials; }
        }

        [DataMember]
        public Common.LSSupportedStatus IsDeviceSupported
        {
            set { this.isDeviceSupported = value; }
            get { return isDeviceSupported; }
        }

        /// <summary>
        /// Each of these four supported-status properties has its own field, and none is derived
        /// from the others or from IsDeviceSupported. Setting one does not update
        /// IsSupportedUpdatedWhen.
        /// </summary>
        [DataMember]
        public Common.LSSupportedStatus NetworkModelIsSupported
        {
            set { this.networkModelIsSupported = value; }
            get { return networkModelIsSupported; }
        }

        [DataMember]
        public Common.LSSupportedStatus ModelIsSupported
        {
            set { this.modelIsSupported = value; }
            get { return modelIsSupported; }
        }

        [DataMember]
        public Common.LSSupportedStatus FWIsSupported
        {
            set { this.fwIsSupported = value; }
            get { return fwIsSupported; }
        }

        [DataMember]
        public Common.LSSupportedStatus NetworkFWIsSupported
        {
            set { this.networkFWIsSupported = value; }
            get { return networkFWIsSupported; }
        }

        [DataMember]
        public bool WasHdapDiscovered
        {
            set { this.wasHdapDiscovered = value; }
            get { return wasHdapDiscovered; }
        }

        /// <summary>
        /// Starts false, while IsAuthorized and NotLicensedForAssessmentError below start true.
        /// </summary>
        [DataMember]
        public bool IsLicensed
        {
            set { this.isLicensed = value; }
            get { return isLicensed; }
        }

        [DataMember]
        public bool IsAuthorized
        {
            set { this.isAuthorized = value; }
            get { return isAuthorized; }
        }

        [DataMember]
        public bool NotLicensedForAssessmentError
        {
            set { this.notLicensedForAssessmentError = value; }
            get { return notLicensedForAssessmentError; }
        }

        /// <summary>
        /// Both this flag and HostnameResolutionFailed have no initializer, so they start false.
        /// </summary>
        [DataMember]
        public bool CannotAccessEWS
        {
            set { this.cannotAccessEWS = value; }
            get { return cannotAccessEWS; }
        }

        /// <summary>
        /// Each ...When timestamp is a separate field from the flag or status it goes with. It
        /// starts at DateTime.MaxValue and changes only when it is set explicitly.
        /// </summary>
        [DataMember]
        public DateTime IsSupportedUpdatedWhen
        {
            set { this.isSupportedUpdatedWhen = value; }
            get { return isSupportedUpdatedWhen; }
        }

        [DataMember]
        public DateTime WasHdapDiscoveredWhen
        {
            set { this.wasHdapDiscoveredWhen = value; }
            get { return wasHdapDiscoveredWhen; }
        }

        /// <summary>
        /// For a new instance this is local time from DateTime.Now at construction, not UTC.
        /// </summary>
        [DataMember]
        public DateTime CreationTime
        {
            set { this.creationTime = value; }
            get { return creationTime; }
        }

        [DataMember]
        public DateTime IsLicensedWhen
        {
            set { this.isLicensedWhen = value; }
            get { return isLicensedWhen; }
        }

        [DataMember]
        public DateTime IsAuthorizedWhen
        {
            set { this.isAuthorizedWhen = value; }
            get { return isAuthorizedWhen; }
        }

        [DataMember]
        public DateTime HasCredentialsSetWhen
        {
            set { this.hasCredentialsSetWhen = value; }
            get { return hasCredentialsSetWhen; }
        }

        [DataMember]
        public DateTime SuccessfullyConnectedWhen
        {
            set { this.successfullyConnectedWhen = value; }
            get { return successfullyConnectedWhen; }
        }

        [DataMember]
        public DateTime AdminCredentialWorksWhen
        {
            set { this.adminCredentialWorksWhen = value; }
            get { return adminCredentialWorksWhen; }
        }

        [DataMember]
        public DateTime SnmpV1ReadWorksWhen
        {
            set { this.snmpV1ReadWorksWhen = value; }
            get { return snmpV1ReadWorksWhen; }
        }

        [DataMember]
        public DateTime SnmpV1ReadWriteWorksWhen
        {
            set { this.snmpV1ReadWriteWorksWhen = value; }
            get { return snmpV1ReadWriteWorksWhen; }
        }

        [DataMember]
        public DateTime SnmpV3WorksWhen
        {
            set { this.snmpV3WorksWhen = value; }
            get { return snmpV3WorksWhen; }
        }

        [DataMember]
        public DateTime PjlCredentialWorksWhen
        {
            set { this.pjlCredentialWorksWhen = value; }
            get { return pjlCredentialWorksWhen; }
        }

        [DataMember]
        public DateTime BootLoaderCredentialWorksWhen
        {
            set { this.bootLoaderCredentialWorksWhen = value; }
            get { return bootLoaderCredentialWorksWhen; }
        }

        [DataMember]
        public DateTime DiskEncryptionCredentialWorksWhen
        {
            set { this.diskEncryptionCredentialWorksWhen = value; }
            get { return diskEncryptionCredentialWorksWhen; }
        }

        [DataMember]
        public DateTime WhenDeleted
        {
            set { this.whenDeleted = value; }
            get { return whenDeleted; }
        }

        /// <summary>
        /// Uses the same enum type as MaxAssessmentStatus but its own field. It starts at
        /// MaxAssessmentStatus.UNKNOWN, while MaxAssessmentStatus starts at UNASSESSED, so the two
        /// can differ.
        /// </summary>
        [DataMember]
        public MaxAssessmentStatus DeviceStatus
        {
            set { this.deviceStatus = value; }
            get { return deviceStatus; }
        }

        /// <summary>
        /// Each of these seven credential-status properties starts at LSCredentialStatus.UNKNOWN
        /// and is independent of HasValidCredentials.
        /// </summary>
        [DataMember]
        public Common.LSCredentialStatus AdminCredentialWorks
        {
            set { this.adminCredentialWorks = value; }
            get { return adminCredentialWorks; }
        }

        [DataMember]
        public Common.LSCredentialStatus SnmpV1ReadWorks
        {
            set { this.snmpV1ReadWorks = value; }
            get { return snmpV1ReadWorks; }
        }

        [DataMember]
        public Common.LSCredentialStatus SnmpV1ReadWriteWorks
        {
            set { this.snmpV1ReadWriteWorks = value; }
            get { return snmpV1ReadWriteWorks; }
        }

        [DataMember]
        public Common.LSCredentialStatus SnmpV3Works
        {
            set { this.snmpV3Works = value; }
            get { return snmpV3Works; }
        }

        [DataMember]
        public Common.LSCredentialStatus PjlCredentialWorks
        {
            set { this.pjlCredentialWorks = value; }
            get { return pjlCredentialWorks; }
        }

        [DataMember]
        public Common.LSCredentialStatus BootLoaderCredentialWorks
        {
            set { this.bootLoaderCredentialWorks = value; }
            get { return bootLoaderCredentialWorks; }
        }

        [DataMember]
        public Common.LSCredentialStatus DiskEncryptionCredentialWorks
        {
            set { this.diskEncryptionCredentialWorks = value; }
            get { return diskEncryptionCredentialWorks; }
        }

        /// <summary>
        /// UIDeviceStatus, UIDeviceStatusExtended and UIAssessmentStatus have no initializers, so
        /// they start at their enum defaults. None of them is computed from the other status fields
        /// here.
        /// </summary>
        [DataMember]
        public UIDeviceStatus UIDeviceStatus
        {
            set { this.uiDeviceStatus = value; }
            get { return uiDeviceStatus; }
        }

        [DataMember]
        public UIAssessmentStatus UIAssessmentStatus
        {
            set
            {
                this.uiAssessmentStatus = value;
            }
            get { return uiAssessmentStatus; }
        }

        [DataMember]
        public bool IsNewDevice
        {
            set { this.isNewDevice = value; }
            get { return isNewDevice; }
        }

        [DataMember]
        public UIDeviceStatusExtended UIDeviceStatusExtended
        {
            set { this.uiDeviceStatusExtended = value; }
            get { return uiDeviceStatusExtended; }
        }

        [DataMember]
        public DateTime LastChangedWhen
        {
            set { this.lastChangedWhen = value; }
            get { return lastChangedWhen; }
        }

        [DataMember]
        public bool HostnameResolutionFailed
        {
            set { this.hostnameResolutionFailed = value; }
            get { return hostnameResolutionFailed; }
        }

        /// <summary>
        /// Uses LSCredentialStatus even though it is not a credential, and starts at UNKNOWN.
        /// </summary>
        [DataMember]
        public Common.LSCredentialStatus SslValidCert
        {
            set { this.sslValidCert = value; }
            get { return sslValidCert; }
        }

        /// <summary>
        /// Has no initializer, so it starts false.
        /// </summary>
        [DataMember]
        public bool EnforceSslCertifcateValidation
        {
            set { enforceSslCertifcateValidation = value; }
            get { return enforceSslCertifcateValidation; }
        }

        /// <summary>
        /// These three properties are virtual, so a subclass can change how the value is stored;
        /// the copy constructor reads and writes Credentialtype and IsCredentialRetryRequired
        /// through these accessors.
        /// </summary>
        [DataMember]
        public virtual CredentialType Credentialtype 
        { 
            set { this.credentialType = value; } 
            get { return credentialType; } 
        }

        [DataMember]
        public virtual bool IsCredentialRetryRequired 
        { 
            set { this.isCredentialRetryRequired = value; } 
            get { return isCredentialRetryRequired; } 
        }

        [DataMember]
        public virtual VendorType VendorType
        {
            set { this.vendorType = value; }
            get { return vendorType; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Hashes on ID alone, which matches Equals, so equal instances always hash the same.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ID.GetHashCode();
        }

        public override bool Equals(Object o)
        {
            // The exact runtime type must match, so a subclass instance never equals a plain
            // DeviceVO with the same ID, in either direction.
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }

            // The cast cannot fail because the type check above has already passed. Only the ID is
            // compared; every other field, including State and DBVersion, is ignored.
            if (!this.ID.Equals(((DeviceVO)o).ID))
            {
                return false;
            }

            return true;
        }
        #endregion


        #region private


        /// <summary>
        /// These fields have no initializer and start at default(T): Guid.Empty, 0, false, or the
        /// enum's default value.
        /// </summary>
        private Guid id;
        private long dbVersion;
        private int port;
        private int numberRecommendations;
        private bool hasCredentialsSet;
        private bool successfullyConnected;
        private bool isManaged;
        private LSCredentialStatus hasValidCredentials;
        private LSSupportedStatus isDeviceSupported;
        private UIDeviceStatus uiDeviceStatus;
        private UIDeviceStatusExtended uiDeviceStatusExtended;
        private UIAssessmentStatus uiAssessmentStatus;
        private bool isNewDevice;
        private bool wasHdapDiscovered;
        private bool isLicensed;
        private bool cannotAccessEWS;
        private bool hostnameResolutionFailed;
        private bool enforceSslCertifcateValidation;
        private CredentialType credentialType;
        private bool isCredentialRetryRequired;
        private VendorType vendorType;

        
        /// <summary>
        /// Strings start as String.Empty so a new instance returns no nulls from its getters. The
        /// setters still accept null.
        /// </summary>
        private string macAddress = String.Empty;
        private string ipAddress = String.Empty;
        private string hostName = String.Empty;
        private string deviceHostName = String.Empty;
        private string networkAddress = String.Empty;
        private string name = String.Empty;
        private string model = String.Empty;
        private string networkModel = String.Empty;
        private string deviceFWVersion = String.Empty;
        private string networkFWVersion = String.Empty;
        private DateTime lastAssessed = DateTime.MaxValue; // No new device shows up at this time
        private string lastAssessedPolicyName = String.Empty;
        private State state = Common.State.ADDED;
        private string serialNumber = String.Empty;
        /// <summary>
        /// Each instance gets new reference objects of its own, which the copy constructor then
        /// replaces with the source's values.
        /// </summary>
        private ServerReferenceVO serverRefVO = new ServerReferenceVO();
        private IList<ConnectionVO> connectionVOs = new List<ConnectionVO>(2); //init for total of 2 connections
        private CredentialsVO credentialsVO = new CredentialsVO();
        private Common.ConnectivityStatus connectivityStatus = ConnectivityStatus.SUCCESSFUL;
        private Common.MaxAssessmentStatus maxAssessmentStatus = Common.MaxAssessmentStatus.UNASSESSED;
        private Common.LSSupportedStatus networkModelIsSupported = LSSupportedStatus.UNKNOWN_SUPPORT;
        private Common.LSSupportedStatus modelIsSupported = LSSupportedStatus.UNKNOWN_SUPPORT;
        private Common.LSSupportedStatus fwIsSupported = LSSupportedStatus.UNKNOWN_SUPPORT;
        private Common.LSSupportedStatus networkFWIsSupported = LSSupportedStatus.UNKNOWN_SUPPORT;
        /// <summary>
        /// Leaving these at DateTime.MaxValue, rather than the current time, keeps them apart from
        /// CreationTime, which is the only timestamp stamped at construction.
        /// </summary>
        private DateTime isSupportedUpdatedWhen = DateTime.MaxValue;
        private DateTime wasHdapDiscoveredWhen = DateTime.MaxValue;
        private DateTime creationTime = DateTime.Now;
        private DateTime isLicensedWhen = DateTime.MaxValue;
        private DateTime isAuthorizedWhen = DateTime.MaxValue;
        private DateTime hasCredentialsSetWhen = DateTime.MaxValue;
        private DateTime successfullyConnectedWhen = DateTime.MaxValue;
        private DateTime adminCredentialWorksWhen = DateTime.MaxValue;
        private DateTime snmpV1ReadWorksWhen = DateTime.MaxValue;
        private DateTime snmpV1ReadWriteWorksWhen = DateTime.MaxValue;
        private DateTime snmpV3WorksWhen = DateTime.MaxValue;
        private DateTime pjlCredentialWorksWhen = DateTime.MaxValue;
        private DateTime bootLoaderCredentialWorksWhen = DateTime.MaxValue;
        private DateTime diskEncryptionCredentialWorksWhen = DateTime.MaxValue;
        private DateTime whenDeleted = DateTime.MaxValue;
        private DateTime lastChangedWhen = DateTime.MaxValue;
        /// <summary>
        /// These two flags start true, unlike the other bools, which start false.
        /// </summary>
        private bool isAuthorized = true;
        private bool notLicensedForAssessmentError = true;
        private LSCredentialStatus sslValidCert = LSCredentialStatus.UNKNOWN;
        private MaxAssessmentStatus deviceStatus = MaxAssessmentStatus.UNKNOWN;
        private LSCredentialStatus adminCredentialWorks = LSCredentialStatus.UNKNOWN;
        private LSCredentialStatus snmpV1ReadWorks = LSCredentialStatus.UNKNOWN;
        private LSCredentialStatus snmpV1ReadWriteWorks = LSCredentialStatus.UNKNOWN;
        private LSCredentialStatus snmpV3Works = LSCredentialStatus.UNKNOWN;
        private LSCredentialStatus pjlCredentialWorks = LSCredentialStatus.UNKNOWN;
        private LSCredentialStatus bootLoaderCredentialWorks = LSCredentialStatus.UNKNOWN;
        private LSCredentialStatus diskEncryptionCredentialWorks = LSCredentialStatus.UNKNOWN;
        private ConnectionReferenceVO activeConnectionRefVO = new ConnectionReferenceVO();
        private string groupMembership = String.Empty;

        /// <summary>
        /// Joins the text of every connection, each followed by " | ". For example, connections
        /// that return "A" and "B" give "A | B | ", with a trailing separator. An empty list gives
        /// an empty string.
        /// </summary>
        public string ConnectionInfoString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ConnectionVO vo in ConnectionVOs)
            {
                sb.Append(vo.ConnectionInfoString());
                sb.Append(" | ");
            }

            return sb.ToString();
        }
        #endregion

    }
}
