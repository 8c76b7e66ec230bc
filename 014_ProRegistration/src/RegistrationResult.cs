using System.Runtime.Serialization;
using System.ComponentModel;
using Pro.Localization;
namespace Pro.Registration
{
    /// <summary>
    /// The order of members sets their numeric values; Success must stay first so it is zero.
    /// </summary>
    public enum RegistrationResult {
        /// <summary>
        /// The registration or activation request was successful
        /// </summary>
        Success,
        /// <summary>
        /// The registration or activation request failed with an unknown error
        /// </summary>
        [LocalizedString("REGISTRATION_ERROR_UNKNOWN_ALERT_info")]
        UnknownError,
        /// <summary>
        /// The registration or activation request failed due to an issue with the network, client data
        /// or server
        /// </summary>
        [LocalizedString("REGISTRATION_ERROR_BAD_RESPONSE_ALERT_info")]
        NetworkError,
        /// <summary>
        /// The registration or activation key is expired.
        /// </summary>
        [LocalizedString("REGISTRATION_ERROR_EXPIRED_CODE_ALERT_info")]
        LicenseExpired,
        /// <summary>
        /// The registration or activation key is deactivated and cannot be used.
        /// </summary>
        [LocalizedString("REGISTRATION_ERROR_DEACTIVATED_ALERT_info")]
        KeyDeactivated,
        /// <summary>
        /// The registration or activation key is not found.
        /// </summary>
        [LocalizedString("REGISTRATION_ERROR_NOT_FOUND_ALERT_info")]
        KeyNotFound,
        /// <summary>
        /// The registration key code is disabled.
        /// </summary>
        [LocalizedString("REGISTRATION_ERROR_DISABLED_ALERT_info")]
        CodeDisabled,
        /// <summary>
        /// The customer does not have enough remaining seats for the action.
        /// </summary>
        [LocalizedString("REGISTRATION_ERROR_NO_REMAINING_SEATS_ALERT_info")]
        NoSeatsAvailable,
        /// <summary>
        /// The customer does not have enough copies to make an activation.
        /// </summary>
        [LocalizedString("REGISTRATION_ERROR_NO_REMAINING_COPIES_ALERT_info")]
        NoCopiesAvailable,
        /// <summary>
        /// The client timestamp does not match network time.
        /// </summary>
        [LocalizedString("REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info")]
        TimeDiscrepancy,
        /// <summary>
        /// The client does not have an active internet connection and the request is unexecutable.
        /// </summary>
        [LocalizedString("REGISTRATION_ERROR_NO_INTERNET_CONNECTION_ALERT_info")]
        NoInternetError
    }
}

namespace Pro.Registration.InteropData
{
    public enum ActivationMode {
        /// <summary>
        /// StringEnumConverter uses the EnumMember value, so these lowercase strings are what the
        /// server sees and sends.
        /// </summary>
        [EnumMember(Value = "system")]
        System,
        [EnumMember(Value = "usb")]
        USB
    }
    public enum Platform {
        [EnumMember(Value = "win32")]
        Windows,
        [EnumMember(Value = "macos")]
        MacOS
    }
    public enum LicenseType {
        [EnumMember(Value = "trial")]
        Trial,
        [EnumMember(Value = "rental")]
        Rental,
        [EnumMember(Value = "standard")]
        Standard,
        [EnumMember(Value = "campus")]
        Campus,
    }
    public enum FeatureLevel {
        [EnumMember(Value = "business")]
        Business,

        /// <summary>
        /// "how" is the wire value for HouseOfWorship.
        /// </summary>
        [EnumMember(Value = "how")]
        HouseOfWorship
    }
    public enum SeatType {
        [EnumMember(Value = "inactive")]
        Inactive,
        [EnumMember(Value = "basic")]
        Basic,
        [EnumMember(Value = "advanced")]
        Advanced
    }
    /// <summary>
    /// Server error codes; none of the members map to NetworkError or NoInternetError, which arise
    /// only on the client side.
    /// </summary>
    internal enum Error {
        [EnumMember(Value = "none")]
        None,
        [EnumMember(Value = "expired")]
        Expired,
        [EnumMember(Value = "deactivated")]
        KeyDeactivated,
        [EnumMember(Value = "disabled")]
        CodeDisabled,
        [EnumMember(Value = "no_seats")]
        NoSeatsAvailable,
        [EnumMember(Value = "no_copies")]
        NoCopiesAvailable,
        [EnumMember(Value = "missing")]
        KeyNotFound,
        [EnumMember(Value = "time")]
        TimeDiscrepancy,
        [EnumMember(Value = "unknown")]
        Unknown
    }
    public enum ReleaseChannel {
        /// <summary>
        /// Description, wire value and menu title are kept the same for each channel.
        /// </summary>
        [Description("production"), EnumMember(Value = "production"), LocalizedString("UPDATE_CHANNEL_RELEASE_MENU_title")]
        Production,
        [Description("beta"), EnumMember(Value = "beta"), LocalizedString("UPDATE_CHANNEL_BETA_MENU_title")]
        Beta
    }
    public enum Build {
        [EnumMember(Value = "debug")]
        Debug,
        [EnumMember(Value = "release")]
        Release
    }
}
