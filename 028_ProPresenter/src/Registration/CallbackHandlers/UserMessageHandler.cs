/*
 * Turns registration verification results into pop-up alerts and tells the startup queue when the
 * app reports a full launch. The constructor registers one pending startup with the queue.
 * HandleResponse takes only VerificationComplete callbacks and hands them to
 * HandleVerificationComplete. Until EnablePopUps is called, a requested alert is kept in a single
 * deferred slot, so a newer alert replaces an older one. EnablePopUps then shows or drops that
 * alert according to its instruction and clears the slot, and ShowPopUp maps each alert kind onto
 * one factory method.
 */
using System.Threading;
using Pro.Common.Startup;
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.Registration.CallbackHandlers.PopUpAlert;

namespace ProPresenter.Registration.CallbackHandlers
{
    public class UserMessageHandler : IRegistrationCallbackHandler, ILaunchPopUpProvider
    {
        private readonly IPopUpAlertFactory _popUpAlertFactory;
        private readonly IAfterStartupCompleteQueue _afterStartupCompleteQueue;

        /// <summary>
        /// Holds at most one alert received before pop-ups were enabled; each newer alert
        /// overwrites it.
        /// </summary>
        private DeferredPopUp _deferredPopUp;
        private bool _popUpsEnabled;
        /// <summary>
        /// An int rather than a bool so Interlocked.Exchange can switch it from 0 to 1 atomically.
        /// </summary>
        private int _startupCompleted;

        private sealed record DeferredPopUp(PopupAlertMessage Alert, string OrganizationName);

        public UserMessageHandler(IPopUpAlertFactory popUpAlertFactory, IAfterStartupCompleteQueue afterStartupCompleteQueue)
        {
            _popUpAlertFactory = popUpAlertFactory;
            _afterStartupCompleteQueue = afterStartupCompleteQueue;
            // Registers one pending startup step, which HandleVerificationComplete completes once
            // a fully launched verification arrives.
            afterStartupCompleteQueue.AddStartup();
        }

        /// <summary>
        /// Returns true only for VerificationComplete callbacks, leaving every other callback case
        /// for other handlers; requestSender is not used here.
        /// </summary>
        public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
        {
            if (responseCallback.CallbackCase == Callback.CallbackOneofCase.VerificationComplete)
            {
                HandleVerificationComplete(responseCallback.VerificationComplete);
                return true;
            }

            return false;
        }

        /// <summary>
        /// After this call, later alerts are shown at once. A deferred alert is shown with ShowAll.
        /// With IgnoreStartup it is dropped if IsLaunchPopUp lists it, and with any other
        /// instruction it is discarded. The slot is cleared in every case, so the alert cannot be
        /// shown twice.
        /// </summary>
        public void EnablePopUps(EnablePopUpsInstruction showDeferredPopUpInstruction)
        {
            _popUpsEnabled = true;

            if (_deferredPopUp != null)
            {
                switch (showDeferredPopUpInstruction)
                {
                    case EnablePopUpsInstruction.IgnoreStartup:
                        if (!IsLaunchPopUp(_deferredPopUp.Alert))
                            ShowPopUp(_deferredPopUp.Alert, _deferredPopUp.OrganizationName);
                        break;
                    case EnablePopUpsInstruction.ShowAll:
                        ShowPopUp(_deferredPopUp.Alert, _deferredPopUp.OrganizationName);
                        break;
                }

                _deferredPopUp = null;
            }
        }

        private void HandleVerificationComplete(VerificationComplete verificationComplete)
        {
            // Missing subscription info or a null name yields an empty organization name rather
            // than null.
            string organizationName = verificationComplete.SubscriptionInfo?.OrganizationName ?? string.Empty;

            if (DoesRequestPopUpAlert(verificationComplete.Alert))
            {
                if (!_popUpsEnabled)
                    _deferredPopUp = new DeferredPopUp(verificationComplete.Alert, organizationName);
                else
                    ShowPopUp(verificationComplete.Alert, organizationName);
            }

            // Exchange returns the previous value, so only the first fully launched verification
            // (0 becoming 1) completes startup. Later ones read 1 and skip it, even when they
            // arrive on other threads.
            if (verificationComplete.FullyLaunched && Interlocked.Exchange(ref _startupCompleted, 1) == 0)
                _afterStartupCompleteQueue.CompleteStartup();
        }

        private void ShowPopUp(PopupAlertMessage alert, string organizationName)
        {
            // Alert kinds not listed here show nothing. FullySignedOut and the first-launch alerts
            // take no organization name.
            switch (alert)
            {
                case PopupAlertMessage.SeatActivated:
                    _popUpAlertFactory.ShowSeatActivated(organizationName);
                    break;
                case PopupAlertMessage.CloudEditorSeatActivated:
                    _popUpAlertFactory.ShowCloudEditorSeatActivated(organizationName);
                    break;
                case PopupAlertMessage.NoLicenseActivated:
                    _popUpAlertFactory.ShowNoLicenseActivated(organizationName);
                    break;
                case PopupAlertMessage.FullySignedOut:
                    _popUpAlertFactory.ShowFullySignedOut();
                    break;
                case PopupAlertMessage.LegacyLicenseProContentActivated:
                    _popUpAlertFactory.ShowLegacyLicenseProContentActivated(organizationName);
                    break;
                case PopupAlertMessage.NoSeatActivated:
                    _popUpAlertFactory.ShowNoSeatActivated(organizationName);
                    break;
                case PopupAlertMessage.FirstLaunchLegacyLicense:
                    _popUpAlertFactory.ShowFirstLaunchLegacyLicense();
                    break;
                case PopupAlertMessage.FirstLaunchSignedInNoSubscriptionNoLicense:
                    _popUpAlertFactory.ShowFirstLaunchSignedInNoSubscriptionNoLicense();
                    break;
                case PopupAlertMessage.FirstLaunchSignedInNoSubscriptionLegacyLicense:
                    _popUpAlertFactory.ShowFirstLaunchSignedInNoSubscriptionLegacyLicense();
                    break;
                case PopupAlertMessage.PaymentFailed:
                    _popUpAlertFactory.ShowPaymentFailed(organizationName);
                    break;
            }
        }

        /// <summary>
        /// Lists the alerts that IgnoreStartup suppresses when they were deferred.
        /// </summary>
        private static bool IsLaunchPopUp(PopupAlertMessage alert)
        {
            switch (alert)
            {
                case PopupAlertMessage.FirstLaunchLegacyLicense:
                case PopupAlertMessage.FullySignedOut:
                case PopupAlertMessage.FirstLaunchSignedInNoSubscriptionNoLicense:
                case PopupAlertMessage.FirstLaunchSignedInNoSubscriptionLegacyLicense:
                case PopupAlertMessage.PaymentFailed:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// None is the only value that means no alert is requested.
        /// </summary>
        private static bool DoesRequestPopUpAlert(PopupAlertMessage alert)
        {
            return alert != PopupAlertMessage.None;
        }
    }
}
