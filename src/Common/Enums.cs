// The enums of the Common namespace that the business objects use. The first
// commit did not hold them; they are written from their callers, with only the
// members those name. Enums whose members no caller names hold Unspecified only,
// so that a field left at its default value still serializes.
namespace Common
{
    public enum State
    {
        Active,
        Blank,
        Unknown,
        PENDING_ADD,
        ADDED,
        NoState,
        Created,
        Draft
    }

    public enum PolicyStateFilter
    {
        ReadWrite
    }

    public enum TaskStateFilter
    {
        ActiveAndExpired
    }

    public enum RecommendationStateFilter
    {
        AllIncludingExceptions
    }

    public enum CredentialsSetFilter
    {
        All
    }

    public enum IsManagedFilter
    {
        All
    }

    public enum DeviceConnectivityStateFilter
    {
        All
    }

    public enum IsAuthorizedFilter
    {
        All
    }

    public enum IsHdapDiscoveredFilter
    {
        All
    }

    public enum MaxAssessmentStatus
    {
        None,
        UNASSESSED,
        UNKNOWN
    }

    public enum LSSnmpV3AuthenticationProtocolType
    {
        NONE
    }

    public enum LSSnmpV3PrivacyProtocolType
    {
        LS_SNMPv3_PRIVACY_PROTOCOL_DES
    }

    public enum RecommendationState
    {
        Open
    }

    public enum RecommendationAssessmentStatus
    {
        Unknown
    }

    public enum RepeatCycle
    {
        Never,
        BlockingDC
    }

    public enum TaskStatus
    {
        Unspecified,
        NoStatus,
        RunNow
    }

    public enum TaskProcessingStep
    {
        NoStep
    }

    /// <summary>
    /// Unspecified comes first: LSGroupVO leaves its group type at the default,
    /// and a new group is not a root group.
    /// </summary>
    public enum GroupType
    {
        Unspecified,
        AllGroups,
        Telemetry
    }

    public enum PermissionsType
    {
        NOTDEFINED
    }

    public enum PolicyState
    {
        Template
    }

    public enum ConnectivityStatus
    {
        SUCCESSFUL
    }

    public enum LSCredentialStatus
    {
        UNKNOWN
    }

    public enum LSSupportedStatus
    {
        UNKNOWN_SUPPORT
    }

    public enum LicenseServerConnectionStatus
    {
        Disconnected
    }

    public enum HdapAuthenticationMode
    {
        Off
    }

    public enum ServerConnectionStatus
    {
        Unknown
    }

    public enum ServerRole
    {
        Server
    }

    public enum LSSortOrder
    {
        Unspecified
    }

    public enum ValueContentsType
    {
        String
    }

    public enum ValueTypeType
    {
        Unspecified
    }

    public enum ReasonId
    {
        Unspecified
    }

    public enum ReasonValueName
    {
        Unspecified
    }

    public enum ReasonStatus
    {
        Unspecified
    }

    public enum SeverityType
    {
        Unspecified
    }

    public enum TaskJob
    {
        Unspecified
    }

    public enum TaskType
    {
        Unspecified
    }

    public enum PermissionType
    {
        Unspecified
    }

    public enum RemediationType
    {
        Unspecified
    }

    public enum TokenType
    {
        Unspecified
    }

    public enum TokenUsageType
    {
        Unspecified
    }

    public enum DiscoveryTaskType
    {
        Unspecified
    }

    public enum UIDeviceStatus
    {
        Unspecified
    }

    public enum UIDeviceStatusExtended
    {
        Unspecified
    }

    public enum UIAssessmentStatus
    {
        Unspecified
    }

    public enum CredentialType
    {
        Unspecified
    }

    public enum VendorType
    {
        Unspecified
    }

    public enum UserRoleType
    {
        Unspecified
    }

    public enum PreferenceName
    {
        Unspecified
    }

    public enum PreferenceValue
    {
        Unspecified
    }
}
