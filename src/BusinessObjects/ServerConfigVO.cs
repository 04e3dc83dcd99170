/*
 * Carries one server's configuration as a serializable value object. It holds license counts and
 * license-server connection details, listener and authentication settings, SMTP mail settings,
 * credential IDs, and references to this server and its parent. Every property is a plain get/set
 * data member with no validation, so keeping values in range is up to the caller. The copy
 * constructor copies every field but shares the two ServerVO references rather than cloning them.
 * Equality and hashing depend only on ID.
 */
using System;
using System.Runtime.Serialization;
using Common;
using System.Xml.Serialization;

namespace BusinessObjects
{
    [DataContract]
    public class ServerConfigVO
    {
        // private properties
        private long dbVersion;
        /// <summary>
        /// The four license numbers start at zero, and nothing here ties them together; for
        /// example, assigned plus available is never checked against total.
        /// </summary>
        private int numberLicensesAssigned;
        private int numberLicensesAvailable;
        private int numberLicensesTotal;
        private int numberDaysUntilLicenseExpire;
        private int hdapConnectPortNumber;
        private bool doSerialNumberAuthenticationHdap;

        /// <summary>
        /// The SMTP fields have no initializers, so on a default-constructed instance the strings
        /// are null, the port is 0 and both flags are false.
        /// </summary>
        private string smtpServer;
        private int smtpPort;
        private bool smtpEnableSSL;
        private bool smtpUseDefaultCredentials;
        private string smtpUsername;
        private string smtpPassword;
        private string smtpDomain;
        private string smtpFromAddress;
        private string smtpRecipients;
        private string smtpSubjectLine;

        private Guid id = Guid.Empty;
        private State state = State.Created;
        
        /// <summary>
        /// ReportOnly and ResolveIpToHostName default to true, unlike the bool fields above, which
        /// start as false.
        /// </summary>
        private bool reportOnly = true;
        private bool resolveIpToHostName = true;

        /// <summary>
        /// Starts at DateTime.MaxValue rather than default(DateTime), so a config that has never
        /// recorded a connection carries the largest possible date, not the smallest.
        /// </summary>
        private DateTime lastTimeConnectedToLicenseServer = DateTime.MaxValue;

        /// <summary>
        /// Stays Disconnected until a caller sets a different status.
        /// </summary>
        private LicenseServerConnectionStatus
        licenseServerConnectionStatus =
            LicenseServerConnectionStatus.Disconnected;

        /// <summary>
        /// The default license server location is localhost, port 8888, endpoint "/LicenseServer";
        /// the three parts are stored separately and nothing in this class joins them into one
        /// address.
        /// </summary>
        private string licenseServerAddress = "localhost";
        private int licenseServerPortNumber = 8888;
        private string licenseServerEndPoint = "/LicenseServer";
        /// <summary>
        /// The session and both token strings start empty rather than null, so on a fresh instance
        /// they can be read without a null check.
        /// </summary>
        private string licenseSession = string.Empty;
        private string licenseSecurityToken = string.Empty;
        private string licenseServerSecurityToken = string.Empty;

        /// <summary>
        /// Each reference starts as its own new ServerVO object, so ServerVO and ParentServerVO are
        /// non-null on a default instance, and the two are distinct objects.
        /// </summary>
        private ServerVO serverVO = new ServerVO();
        private ServerVO parentServerVO = new ServerVO();

        private bool generatePassedRecommendations = true;

        /// <summary>
        /// Defaults to Off; the certificate thumbprint below starts empty and the listener flag
        /// starts true.
        /// </summary>
        private HdapAuthenticationMode hdapAuthenticationMode = HdapAuthenticationMode.Off;

        private Guid activeHdapPolicyID = Guid.Empty;
        private string hdapConnectCertThumbprint = string.Empty;
        private bool useHdapListener = true;
        private bool doAutoAssessmentOnHdapAnnouncement = true;

        /// <summary>
        /// These back the virtual GlobalCredentialID and DefaultCredentialID properties, but the
        /// copy constructor reads these fields directly, so a subclass override of either property
        /// is not used when copying.
        /// </summary>
        private Guid globalCredentialID = Guid.Empty;
        private Guid defaultCredentialID = Guid.Empty;

        // Default Ctor
        public ServerConfigVO()
        {
        }
        
        // Copy Ctor
        public ServerConfigVO(ServerConfigVO o)
        {
            // Makes a member-by-member copy. Some lines assign fields and others go through
            // properties, but every setter here only stores its value, so the result is the same
            // either way. If o is null, the first read throws NullReferenceException.
            id = o.ID;
            dbVersion = o.DBVersion;
            state = o.State;
            reportOnly = o.ReportOnly;
            resolveIpToHostName = o.ResolveIpToHostName;
            activeHdapPolicyID = o.ActiveHdapPolicyID;
            hdapConnectPortNumber = o.HdapConnectPortNumber;
            hdapConnectCertThumbprint = o.HdapConnectCertThumbprint;
            useHdapListener = o.UseHdapListener;

            // Only references are copied: the new config and the source point at the same ServerVO
            // and parent ServerVO, so an edit to either server object is seen through both
            // configs.
            serverVO = o.ServerVO;
            // Reads the source's private field instead of its ParentServerVO property; this gives
            // the same value, because that getter only returns the field.
            parentServerVO = o.parentServerVO;

            hdapAuthenticationMode = o.HdapAuthenticationMode;

            // These go through the property setters, which store each value unchanged.
            GeneratePassedRecommendations = o.GeneratePassedRecommendations;
            DoAutoAssessmentOnHdapAnnouncement = o.DoAutoAssessmentOnHdapAnnouncement;
            DoSerialNumberAuthenticationHdap = o.DoSerialNumberAuthenticationHdap;

            NumberLicensesAssigned = o.NumberLicensesAssigned;
            NumberLicensesAvailable = o.NumberLicensesAvailable;
            NumberLicensesTotal = o.NumberLicensesTotal;
            NumberDaysUntilLicenseExpire = o.NumberDaysUntilLicenseExpire;
            LastTimeConnectedToLicenseServer = o.LastTimeConnectedToLicenseServer;
            LicenseServerConnectionStatus = o.LicenseServerConnectionStatus;

            LicenseServerAddress = o.LicenseServerAddress;
            LicenseServerPortNumber = o.LicenseServerPortNumber;
            LicenseServerEndPoint = o.LicenseServerEndPoint;

            LicenseSession = o.LicenseSession;
            LicenseSecurityToken = o.LicenseSecurityToken;
            LicenseServerSecurityToken = o.LicenseServerSecurityToken;

            // The SMTP settings are read from the source's private fields; strings are immutable,
            // so a later assignment on one copy does not change the other.
            smtpServer = o.smtpServer;
            smtpPort = o.smtpPort;
            smtpEnableSSL = o.smtpEnableSSL;
            smtpUseDefaultCredentials = o.smtpUseDefaultCredentials;
            smtpUsername = o.smtpUsername;
            smtpPassword = o.smtpPassword;
            smtpDomain = o.smtpDomain;
            smtpFromAddress = o.smtpFromAddress;
            smtpRecipients = o.smtpRecipients;
            smtpSubjectLine = o.smtpSubjectLine;

            globalCredentialID = o.globalCredentialID;
            defaultCredentialID = o.defaultCredentialID;
        }

        /// <summary>
        /// Hashes only ID, to match Equals, so the hash code stays fixed while any other field
        /// changes, but it changes if ID is reassigned while the object sits in a hash-based
        /// collection.
        /// </summary>
        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        public override bool Equals(object o)
        {
            // Requires the exact same runtime type, so a subclass instance and a base instance
            // never compare equal, even with matching IDs.
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }

            // Any two configs of the same type with equal IDs are equal, whatever their license,
            // SMTP or server settings.
            if (!ID.Equals(((ServerConfigVO)o).ID))
            {
                return false;
            }

            return true;
        }

        // public getter and setters for all these properties
        [DataMember]
        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }

        [DataMember]
        public long DBVersion
        {
            get { return dbVersion; }
            set { dbVersion = value; }
        }

        [DataMember]
        public State State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// Stores only the policy's Guid; this class holds no reference to the policy object
        /// itself.
        /// </summary>
        [DataMember]
        public Guid ActiveHdapPolicyID
        {
            get { return activeHdapPolicyID; }
            set { activeHdapPolicyID = value; }
        }

        [DataMember]
        public bool ReportOnly
        {
            get
            {
                return reportOnly;
            }
            set
            {
                reportOnly = value;
            }
        }

        [DataMember]
        public bool ResolveIpToHostName
        {
            get { return resolveIpToHostName; }
            set { resolveIpToHostName = value; }
        }

        [DataMember]
        public bool UseHdapListener
        {
            get
            {
                return useHdapListener;
            }
            set
            {
                useHdapListener = value;
            }
        }

        /// <summary>
        /// The field has no initializer, so this is 0 on a default instance; there is no range
        /// check, and any int, including a negative one, is accepted.
        /// </summary>
        [DataMember]
        public int HdapConnectPortNumber
        {
            get
            {
                return hdapConnectPortNumber;
            }
            set
            {
                hdapConnectPortNumber = value;
            }
        }

        /// <summary>
        /// Null may be set, which replaces the empty ServerVO created by the field initializer.
        /// </summary>
        [DataMember]
        public ServerVO ServerVO
        {
            get
            {
                return serverVO;
            }
            set
            {
                serverVO = value;
            }
        }

        [DataMember]
        public ServerVO ParentServerVO
        {
            get
            {
                return parentServerVO;
            }
            set
            {
                parentServerVO = value;
            }
        }

        [DataMember]
        public HdapAuthenticationMode HdapAuthenticationMode
        {
            get
            {
                return hdapAuthenticationMode;
            }
            set
            {
                hdapAuthenticationMode = value;
            }
        }

        [DataMember]
        public bool GeneratePassedRecommendations
        {
            get
            {
                return generatePassedRecommendations;
            }
            set
            {
                generatePassedRecommendations = value;
            }
        }

        [DataMember]
        public bool DoAutoAssessmentOnHdapAnnouncement
        {
            get
            {
                return doAutoAssessmentOnHdapAnnouncement;
            }
            set
            {
                doAutoAssessmentOnHdapAnnouncement = value;
            }
        }

        [DataMember]
        public bool DoSerialNumberAuthenticationHdap
        {
            get
            {
                return doSerialNumberAuthenticationHdap;
            }
            set
            {
                doSerialNumberAuthenticationHdap = value;
            }
        }

        /// <summary>
        /// Stored as given; the setter does not recompute NumberLicensesAvailable or
        /// NumberLicensesTotal.
        /// </summary>
        [DataMember]
        public int NumberLicensesAssigned
        {
            get
            {
                return numberLicensesAssigned;
            }
            set
            {
                numberLicensesAssigned = value;
            }
        }

        [DataMember]
        public int NumberLicensesAvailable
        {
            get
            {
                return numberLicensesAvailable;
            }
            set
            {
                numberLicensesAvailable = value;
            }
        }

        [DataMember]
        public int NumberLicensesTotal
        {
            get
            {
                return numberLicensesTotal;
            }
            set
            {
                numberLicensesTotal = value;
            }
        }

        /// <summary>
        /// A plain count with no link to LastTimeConnectedToLicenseServer or to any clock; it
        /// changes only when a caller sets it.
        /// </summary>
        [DataMember]
        public int NumberDaysUntilLicenseExpire
        {
            get
            {
                return numberDaysUntilLicenseExpire;
            }
            set
            {
                numberDaysUntilLicenseExpire = value;
            }
        }

        [DataMember]
        public DateTime LastTimeConnectedToLicenseServer
        {
            get
            {
                return lastTimeConnectedToLicenseServer;
            }
            set
            {
                lastTimeConnectedToLicenseServer = value;
            }
        }

        /// <summary>
        /// Set independently of LastTimeConnectedToLicenseServer; updating one does not update the
        /// other.
        /// </summary>
        [DataMember]
        public LicenseServerConnectionStatus LicenseServerConnectionStatus
        {
            get
            {
                return licenseServerConnectionStatus;
            }
            set
            {
                licenseServerConnectionStatus = value;
            }
        }


        [DataMember]
        public string LicenseServerEndPoint
        {
            get
            {
                return licenseServerEndPoint;
            }
            set
            {
                licenseServerEndPoint = value;
            }
        }

        /// <summary>
        /// Any int is accepted here, including values outside the TCP port range of 0 to 65535.
        /// </summary>
        [DataMember]
        public int LicenseServerPortNumber
        {
            get
            {
                return licenseServerPortNumber;
            }
            set
            {
                licenseServerPortNumber = value;
            }
        }


        [DataMember]
        public string LicenseServerAddress
        {
            get
            {
                return licenseServerAddress;
            }
            set
            {
                licenseServerAddress = value;
            }
        }

        [DataMember]
        public string LicenseSession
        {
            get
            {
                return licenseSession;
            }
            set
            {
                licenseSession = value;
            }
        }

        [DataMember]
        public string LicenseSecurityToken
        {
            get
            {
                return licenseSecurityToken;
            }
            set
            {
                licenseSecurityToken = value;
            }
        }

        /// <summary>
        /// Starts empty rather than null and is stored as given, with no format check.
        /// </summary>
        [DataMember]
        public string HdapConnectCertThumbprint
        {
            get
            {
                return hdapConnectCertThumbprint;
            }
            set
            {
                hdapConnectCertThumbprint = value;
            }
        }

        [DataMember]
        public string LicenseServerSecurityToken
        {
            get
            {
                return licenseServerSecurityToken;
            }
            set
            {
                licenseServerSecurityToken = value;
            }
        }

        [DataMember]
        public string SmtpServer
        {
            get
            {
                return smtpServer;
            }
            set
            {
                smtpServer = value;
            }
        }

        /// <summary>
        /// Starts at 0, because the field has no initializer; any int is accepted.
        /// </summary>
        [DataMember]
        public int SmtpPort
        {
            get
            {
                return smtpPort;
            }
            set
            {
                smtpPort = value;
            }
        }

        [DataMember]
        public bool SmtpEnableSSL
        {
            get
            {
                return smtpEnableSSL;
            }
            set
            {
                smtpEnableSSL = value;
            }
        }

        [DataMember]
        public bool SmtpUseDefaultCredentials
        {
            get
            {
                return smtpUseDefaultCredentials;
            }
            set
            {
                smtpUseDefaultCredentials = value;
            }
        }

        [DataMember]
        public string SmtpUsername
        {
            get
            {
                return smtpUsername;
            }
            set
            {
                smtpUsername = value;
            }
        }

        [DataMember]
        public string SmtpPassword
        {
            get
            {
                return smtpPassword;
            }
            set
            {
                smtpPassword = value;
            }
        }

        [DataMember]
        public string SmtpDomain
        {
            get
            {
                return smtpDomain;
            }
            set
            {
                smtpDomain = value;
            }
        }

        [DataMember]
        public string SmtpFromAddress
        {
            get
            {
                return smtpFromAddress;
            }
            set
            {
                smtpFromAddress = value;
            }
        }

        /// <summary>
        /// Kept as one string; this class does not split it into separate addresses.
        /// </summary>
        [DataMember]
        public string SmtpRecipients
        {
            get
            {
                return smtpRecipients;
            }
            set
            {
                smtpRecipients = value;
            }
        }

        [DataMember]
        public string SmtpSubjectLine
        {
            get
            {
                return smtpSubjectLine;
            }
            set
            {
                smtpSubjectLine = value;
            }
        }

        /// <summary>
        /// Virtual, unlike most properties here, so a subclass can override it; Equals and
        /// GetHashCode do not involve it.
        /// </summary>
        [DataMember]
        public virtual Guid GlobalCredentialID
        {
            get
            {
                return globalCredentialID;
            }
            set
            {
                globalCredentialID = value;
            }
        }

        [DataMember]
        public virtual Guid DefaultCredentialID
        {
            get
            {
                return defaultCredentialID;
            }
            set
            {
                defaultCredentialID = value;
            }
        }


    }
}
