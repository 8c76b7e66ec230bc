/*
 * Checks locally stored activation data and pushes it into a registration store. Data whose
 * timestamp is well ahead of the clock is rejected. Valid data goes to the store, which then gets
 * its refresh and beta-expiry flags. Any failure goes to the error prompt, and the prompt's answer
 * decides whether the store is reset.
 */
#region Imports
using System;
using Pro.Common.Logging;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Registration.InteropData;
#endregion

namespace Pro.Registration
{
    public class RegistrationDataValidator
    {
        /// <summary>
        /// The amount of time to allow between registration checks.
        /// </summary>
        private static readonly TimeSpan RefreshGracePeriod = TimeSpan.FromDays(3);

        private static readonly TimeSpan BetaExpirationPeriod = TimeSpan.FromDays(7);

        private readonly IActivationInfoProvider _infoProvider;
        private readonly IActivationInfoErrorPrompt _errorPrompt;
        private readonly Func<DateTime> _getTimeNow;

        public RegistrationDataValidator(IActivationInfoProvider infoProvider, IActivationInfoErrorPrompt errorPrompt, Func<DateTime> getTimeNow = null)
        {
            _infoProvider = infoProvider;
            _errorPrompt = errorPrompt;
            // Callers may supply the clock; without one, local time is used. Only the clock check
            // reads this function.
            _getTimeNow = getTimeNow ?? (() => DateTime.Now);
        }

        public void Validate(IRegistrationStore store)
        {
            // The store is reset only when the prompt reports through its out value that the
            // registration should be invalidated.
            void handleLoadRegistrationError(LoadRegistrationErrorType errorType)
            {
                _errorPrompt.ShowError(errorType, out var invalidateRegistration);
                if (invalidateRegistration)
                    store.ResetData(true);
            }

            try
            {
                var info = _infoProvider.LoadLocalInfo(false);

                // A stored timestamp 12 hours or more ahead of now means the clock moved back. For
                // example, a stored 1,043,200 against a current 1,000,000 differs by 43,200
                // seconds, which trips the check.
                if (info.LastTimestamp - _getTimeNow.Invoke().ToUnixTimestamp() >= TimeSlice.FromHours(12).TotalSeconds)
                {
                    Log.Error("System time has been altered.");
                    handleLoadRegistrationError(LoadRegistrationErrorType.SystemTime);

                    // Reset the timestamp for next time.
                    _infoProvider.UpdateLocalInfo(_ => { });
                    return;
                }

                store.HandleActivation(info.ActivationInfo, false, true);
                store.HandleFreeBibles(info.FreeBibles);

                // An unregistered store stops here, so its purchased Bibles and both flags stay
                // unchanged.
                if (!store.IsRegistered)
                    return;

                store.HandlePurchasedBibles(info.PurchasedBibles);
                // For example, a last online check exactly three days old, or a changed version
                // info, sets NeedsRefresh.
                store.NeedsRefresh = store.IsRegistered && (info.LastOnlineCheck.FromUnixTimestamp().Add(RefreshGracePeriod) <= DateTime.Now
                    || info.LastVersionInfo != LocalActivationInfo.CurrentVersionInfo);
                store.BetaRegistrationExpired = store.IsRegistered && info.LastOnlineCheck.FromUnixTimestamp().Add(BetaExpirationPeriod) <= DateTime.Now;
            }
            catch (Exception ex)
            {
                // This also catches failures from the system time branch, so a prompt or reset
                // that throws leads to a second, general prompt.
                Log.Error($"Unable to load registration data: {ex}");
                handleLoadRegistrationError(LoadRegistrationErrorType.General);
            }
        }
    }
}
