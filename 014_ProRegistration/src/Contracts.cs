using System;
using System.ComponentModel;

namespace Pro.Registration
{
    public interface IActivationInfoErrorPrompt {
        /// <summary>
        /// removeData is set by the prompt to tell the caller whether to discard the stored
        /// registration data.
        /// </summary>
        void ShowError(LoadRegistrationErrorType errorType, out bool removeData);
        void ShowError(RegistrationResult result, out bool removeData);
    }
    public enum LoadRegistrationErrorType {
        [Localization.LocalizedString("REGISTRATION_ERROR_LOAD_DATA_SYSTEM_TIME_message")]
        SystemTime,
        [Localization.LocalizedString("REGISTRATION_ERROR_LOAD_DATA_READ_DATA_message")]
        General
    }

    public interface IActivationInfoProvider {
        InteropData.LocalActivationInfo LoadLocalInfo();
        /// <summary>
        /// The overload with useDefault lets a caller choose the behaviour when no local info can
        /// be loaded.
        /// </summary>
        InteropData.LocalActivationInfo LoadLocalInfo(bool useDefault);
        /// <summary>
        /// Changes are made through a callback on the stored object instead of by handing back a
        /// replacement.
        /// </summary>
        void UpdateLocalInfo(Action<InteropData.LocalActivationInfo> update);
    }

    public interface IHardwareIdentifier {
        [Obsolete("This will be removed in a future update, please use RawFingerprint instead")]
        byte[] LegacyRawFingerprint { get; }
        byte[] RawFingerprint { get; }
        [Obsolete("This will be removed in a future update, please use Fingerprint instead")]
        string LegacyFingerprint { get; }
        string Fingerprint { get; }
        string Identifer { get; }
    }

    public interface IKeyStorage {
        string DisplayName { get; }
        string StoragePath { get; }
    }

#if LEGACY_REGISTRATION_CLIENT // older copy of Pro.Registration.IRegistrationClient, which the callers use
    public interface IRegistrationClient : INotifyPropertyChanged {
        /// <summary>
        /// Settable, so callers can mark an action as running; PropertyChanged reports changes.
        /// </summary>
        bool ActionInProgress { get; set; }

        string ActivationKey { get; }
        string ActiveHardwareFingerprint { get; }
        string ActiveHardwareIdentifier { get; }
        string SystemHardwareFingerprint { get; }
        string SystemHardwareIdentifier { get; }
        int AvailableSeats { get; }
        string DisplayKey { get; }
        string DisplayName { get; }
        DateTime ExpirationDate { get; }
        FreeBible[] FreeBibles { get; }
        bool HasSeatData { get; }
        bool IsMaintenanceLicense { get; }
        bool IsRegistered { get; }
        bool IsActiveSeat { get; }
        DateTime MaintenanceExpirationDate { get; }
        PurchasedBible[] PurchasedBibles { get; }
        string RegistrationName { get; }
        SystemKeyStorage SystemKeyStorage { get; }
        int TotalSeats { get; }
        bool IsBuildSupported { get; }
        string LatestAvailableVersion { get; }
        bool RegistrationExpired { get; }
        bool NeedsRefresh { get; }
        bool HasWorshipHouseMediaSubscription { get; }

        event Action HostsFileReferenceDetected;
        event Action<RegistrationChangedEventArgs> RegistrationChanged;
        event Action TimeDiscrepancyDetected;

        void CheckBetaRegistationExpiration();
        /// <summary>
        /// Each Try method reports its outcome through completedCallback instead of a return value.
        /// </summary>
        void TryActivate(string name, string code, string displayName, bool activeSeat, Action<RegistrationResult> completedCallback);
        void TryActivateBible(string bibleID, Action<RegistrationResult, string> completedCallback);
        void TryDeactivateBible(string bibleID, Action<RegistrationResult> completedCallback);
        void TryGetBibleDownloadUrl(string bibleID, Action<RegistrationResult, string> completedCallback);
        void TryRefresh(Action<RegistrationResult> completedCallback);
        void TryRefreshFreeBibles(Action<RegistrationResult> completedCallback);
        void TryRefreshPurchasedBibles(Action<RegistrationResult> completedCallback);
        void TryRegister(string name, string code, System.Action<RegistrationResult, SeatInfo> completedCallback);
        void TryUnregister(Action<RegistrationResult> completedCallback);
        void TryChangeSeatType(bool activeSeat, Action<RegistrationResult> completedCallback);
        void TryGetUpgrade(
            InteropData.ReleaseChannel channel, Action<RegistrationResult, InteropData.UpgradeResponse> completedCallback);
        void TryGetDowngrade(
            InteropData.ReleaseChannel channel, Action<RegistrationResult, InteropData.DowngradeResponse> completedCallback);
        void CheckRegistrationExpiration(Action showDialog);
    }
#endif

    public interface IRegistrationDecryptor {
        InteropData.RemoteActivationInfo DecryptInfo(string activationInfo);
        string Decrypt(string data);
    }

    public interface IRegistrationExecutor {
        /// <summary>
        /// Runs action and passes its result to completedCallback, so requests share one execution
        /// path.
        /// </summary>
        void ExecuteAction(Func<RegistrationResult> action, Action<RegistrationResult> completedCallback);
    }

    public interface IRegistrationServer {
        /// <summary>
        /// Returns the raw response text; callers deserialize it into the matching response type.
        /// </summary>
        string SendPostRequest(string endpoint, object payload);
        string SendGetRequest(string endpoint, object payload);
    }

    public interface IRegistrationStore {
        bool IsRegistered { get; }
        bool NeedsRefresh { get; set; }
        bool RegistrationExpired { get; }
        bool BetaRegistrationExpired { get; set; }
        bool? HasWorshipHouseMediaSubscription { get; }

        /// <summary>
        /// removeData defaults to true, so a plain call clears the stored data.
        /// </summary>
        void ResetData(bool removeData = true);
        /// <summary>
        /// isOnlineCheck separates server-confirmed activation data from data loaded locally;
        /// isStartUp is false unless given.
        /// </summary>
        void HandleActivation(string activationInfo, bool isOnlineCheck, bool isStartUp = false);
        void HandleFreeBibles(string freeBibles);
        void HandlePurchasedBibles(string purchasedBibles);
    }
}
