/*
 * Defines the request and response bodies exchanged with the registration server as JSON through
 * Newtonsoft.Json. Request types share EnvironmentData, which fills its version and OS parts from
 * VersionInfo and the machine when it is constructed, so callers set only the timestamp, build and
 * fingerprints. Response types share Result, whose Success flag and Error value report the
 * outcome. Enum properties carry StringEnumConverter, so they travel as the EnumMember strings
 * declared for each enum, such as "no_seats" or "advanced", rather than as numbers.
 * LocalActivationInfo is the record that IActivationInfoProvider loads and updates.
 */
using System;
using System.ComponentModel;
using Pro.Common.Versioning;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Pro.Localization;


namespace Pro.Registration.InteropData
{
    internal class DownloadBibleResponse {
        public Result Result { get; set; }

        public string DownloadLink { get; set; }
    }
    internal class DownloadBibleRequest {
        public string ActivationKey { get; set; }

        public string BibleID { get; set; }

        public EnvironmentData Environment { get; set; }
    }
    internal class DeactivateBibleResponse {
        public Result Result { get; set; }

        /// <summary>
        /// The purchased-bibles list arrives as one string, the form
        /// IRegistrationStore.HandlePurchasedBibles accepts, not as parsed items.
        /// </summary>
        public string PurchasedBibles { get; set; }
    }
    internal class DeactivateBibleRequest {
        public string ActivationKey { get; set; }

        public string BibleID { get; set; }

        public EnvironmentData Environment { get; set; }
    }
    internal class ActivateBibleRequest {
        public string ActivationKey { get; set; }

        public string BibleID { get; set; }

        public EnvironmentData Environment { get; set; }
    }
    internal class ActivateBibleResponse {
        public Result Result { get; set; }

        public string DownloadLink { get; set; }

        public string PurchasedBibles { get; set; }
    }
    /// <summary>
    /// One element of LicensingInfo.OtherActiveCopies, naming another active copy by display name
    /// and host name.
    /// </summary>
    internal class ActiveCopy {
        public string DisplayName { get; set; }
        public string Hostname { get; set; }
    }
    /// <summary>
    /// Activation, free-bibles and purchased-bibles data are kept as the raw strings that
    /// IRegistrationStore's Handle methods accept.
    /// </summary>
    public class LocalActivationInfo {
        public string ActivationInfo { get; set; }
        public string FreeBibles { get; set; }
        public string PurchasedBibles { get; set; }
        public long LastOnlineCheck { get; set; }
        public long LastTimestamp { get; set; }
        public ExpirationNotification ExpirationNotificationMask { get; set; }
        public string LastVersionInfo { get; set; }
        /// <summary>
        /// Static and rebuilt on each read, so Newtonsoft.Json never writes it; with a short
        /// version of 7.4 and build 123 it yields "7.4-123".
        /// </summary>
        public static string CurrentVersionInfo => string.Format(
            "{0}-{1}", VersionInfo.ShortDisplayAppVersion, VersionInfo.AppVersion.Build);
    }
    /// <summary>
    /// Unlike PurchasedBiblesRequest it has no ActivationKey, so only environment data is sent.
    /// </summary>
    internal class FreeBiblesRequest {
        public EnvironmentData Environment { get; set; }
    }
    internal class PurchasedBiblesRequest {

        public string ActivationKey { get; set; }

        public EnvironmentData Environment { get; set; }
    }
    internal class FreeBiblesResponse {
        public Result Result { get; set; }

        public string FreeBibles { get; set; }
    }
    internal class PurchasedBiblesResponse {
        public Result Result { get; set; }

        public string PurchasedBibles { get; set; }
    }
    public class RemoteActivationInfo {
        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string DisplayKey { get; set; }

        public string ActivationKey { get; set; }

        /// <summary>
        /// Read and written as the EnumMember text, so LicenseType.Campus appears as "campus".
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public LicenseType LicenseType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public SeatType SeatType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public ActivationMode ActivationMode { get; set; }

        public long RegistrationDate { get; set; }

        public long ExpirationDate { get; set; }

        public long MaintenanceExpirationDate { get; set; }

        public string LatestAvailableVersion { get; set; }

        public int LatestAvailableBuildNumber { get; set; }

        /// <summary>
        /// Nullable, so a reply without this field leaves null instead of 0, and an absent answer
        /// stays distinguishable from zero.
        /// </summary>
        public int? IsWorshipHouseMediaCustomer { get; set; }
    }
    public class ActivationRequest {
        public LicenseData License { get; set; }

        public RequestData Request { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public ReleaseChannel Channel { get; set; }

        public EnvironmentData Environment { get; set; }
    }
    /// <summary>
    /// Seat counts come split by seat type in SeatCountData rather than as single totals.
    /// </summary>
    internal class ActivationResponse {
        public Result Result { get; set; }

        public FeatureLevel FeatureLevel { get; set; }

        public string ActivationInfo { get; set; }

        public SeatCountData AvailableSeats { get; set; }

        public SeatCountData TotalSeats { get; set; }
    }
    /// <summary>
    /// Basic and Advanced mirror the SeatType members other than Inactive; 2 basic and 1 advanced
    /// seat give Basic 2, Advanced 1.
    /// </summary>
    public class SeatCountData {
        public int Basic { get; set; }
        public int Advanced { get; set; }
    }
    internal class DeactivationResponse {
        public Result Result { get; set; }
    }
    /// <summary>
    /// Carries its own OS alongside Environment.OS; both are OSData read from the same sources, so
    /// a filled-in OS repeats that data.
    /// </summary>
    public class DeactivationRequest {
        public string ActivationKey { get; set; }

        public EnvironmentData Environment { get; set; }

        public OSData OS { get; set; }
    }
    public class EnvironmentData {
        public long Timestamp { get; set; }

        /// <summary>
        /// Get-only and created with the object, so it holds the values read from VersionInfo when
        /// this object was made; a serializer writes it but cannot assign it.
        /// </summary>
        public VersionData Version { get; } = new VersionData();

        [JsonConverter(typeof(StringEnumConverter))]
        public Build Build { get; set; }

        public OSData OS { get; } = new OSData();

        public string SystemFingerprint { get; set; }

        public string SystemIdentifier { get; set; }
    }
    internal class RegistrationResponse {
        public Result Result { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public LicenseType LicenseType { get; set; }

        public SeatCountData AvailableSeats { get; set; }

        public SeatCountData TotalSeats { get; set; }
    }
    public class RequestData {
        [JsonConverter(typeof(StringEnumConverter))]
        public SeatType SeatType { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public ActivationMode ActivationMode { get; set; }
        public string DisplayName { get; set; }
        public string TargetFingerprint { get; set; }
    }
    /// <summary>
    /// Success and Error arrive together; Error is parsed from strings like "no_seats", and a
    /// string matching no Error member makes deserialization throw.
    /// </summary>
    internal class Result {
        public bool Success { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public Error Error { get; set; }
    }
    public class VerificationRequest {
        public string ActivationKey { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public ReleaseChannel Channel { get; set; }
        public EnvironmentData Environment { get; set; }
    }
    internal class VerificationResponse {
        public Result Result { get; set; }

        public string ActivationInfo { get; set; }

        public SeatCountData AvailableSeats { get; set; }

        public SeatCountData TotalSeats { get; set; }
    }
    /// <summary>
    /// Each part is a string taken from VersionInfo.AppVersion at construction; Patch comes from
    /// Revision, not from a member named Patch.
    /// </summary>
    public class VersionData {
        public string Major { get; } = VersionInfo.AppVersion.Major.ToString();
        public string Minor { get; } = VersionInfo.AppVersion.Minor.ToString();
        public string Patch { get; } = VersionInfo.AppVersion.Revision.ToString();
        public string Build { get; } = VersionInfo.AppVersion.Build.ToString();
    }
    public class OSData {
        /// <summary>
        /// Has no setter or initializer, so it keeps the default first member, Windows, serialized
        /// as "win32".
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public Platform Platform { get; }
        public string Major { get; } = VersionInfo.OSVersion.Major.ToString();
        public string Minor { get; } = VersionInfo.OSVersion.Minor.ToString();
        public string Patch { get; } = VersionInfo.OSVersion.Revision.ToString();
        public string Build { get; } = VersionInfo.OSVersion.Build.ToString();
        public string Hostname { get; } = Environment.MachineName;
    }
    public class LicenseData {
        public string Name { get; set; }
        public string Key { get; set; }
    }
    public class RegistrationRequest {
        public LicenseData License { get; set; }

        public EnvironmentData Environment { get; set; }
    }
}
