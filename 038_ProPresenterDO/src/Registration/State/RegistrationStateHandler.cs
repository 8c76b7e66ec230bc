/*
 * Holds the app's observable registration state and updates it from registration callbacks.
 * HandleResponse routes each callback case it knows to a handler and returns false for any other
 * case. Successful replies replace the ProPresenter, ProContent, Bible, token, banner and hardware
 * properties, and the generated setters raise change notifications. Failed replies go to
 * HandleError, which resets to an unregistered state only for network, reachability and time-sync
 * statuses. Any other failure status leaves the state as it was.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State.Bible;
using ProPresenter.DO.Registration.State.Extensions;
using ProPresenter.DO.Registration.State.Extensions.Bible;
using ProPresenter.DO.Registration.State.Extensions.ProPresenter;
using ProPresenter.DO.Registration.State.ProPresenter;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.Registration.State
{
    public partial class RegistrationStateHandler : ObservableObject, IRegistrationCallbackHandler, IRegistrationStateProvider
    {
        /// <summary>
        /// Build date used to decide whether this build falls within the license's maintenance
        /// period.
        /// </summary>
        private readonly DateTime _currentBuildDate;
        /// <summary>
        /// Fallback device name, used when the current state holds no name.
        /// </summary>
        private readonly string _deviceName;
        
        /// <summary>
        /// The toolkit generates a public notifying property from each field marked
        /// ObservableProperty, and the handlers below write state only through those generated
        /// properties.
        /// </summary>
        [ObservableProperty]
        private IRegistrationState _proPresenter;
        [ObservableProperty]
        private ProContentRegistrationState _proContent;
        /// <summary>
        /// The Bible arrays start empty so readers never see null before the first list arrives.
        /// </summary>
        [ObservableProperty]
        private Bible.Metadata[] _freeBibles = Array.Empty<Bible.Metadata>();
        [ObservableProperty]
        private Bible.Purchased[] _purchasedBibles = Array.Empty<Bible.Purchased>();
        [ObservableProperty]
        private OAuthToken? _token;
        [ObservableProperty]
        private BannerMessage _bannerMessage;
        /// <summary>
        /// Empty fingerprint and identifier until a ReadRegistrationData callback supplies them.
        /// </summary>
        [ObservableProperty]
        private HardwareInfo _hardwareInformation = new(string.Empty, string.Empty);
        
        public RegistrationStateHandler(DateTime currentBuildDate, string deviceName)
        {
            _currentBuildDate = currentBuildDate;
            // The constructor assigns the backing field directly, so no change notification fires
            // during construction.
            _proPresenter = new UnregisteredState(deviceName, string.Empty);
            _deviceName = deviceName;
        }
        /// <summary>
        /// Returns true for every case it consumes, including replies with a failure status.
        /// </summary>
        public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
        {
            switch (responseCallback.CallbackCase)
            {
                case Callback.CallbackOneofCase.VerificationComplete:
                    HandleVerificationComplete(responseCallback.VerificationComplete);
                    return true;
                case Callback.CallbackOneofCase.DeactivationComplete:
                    HandleDeactivation(responseCallback.DeactivationComplete);
                    return true;
                case Callback.CallbackOneofCase.PurchasedBibles:
                    HandlePurchasedBibles(responseCallback.PurchasedBibles.Status, responseCallback.PurchasedBibles.Bibles);
                    return true;
                case Callback.CallbackOneofCase.FreeBibles:
                    HandleFreeBibles(responseCallback.FreeBibles.Status, responseCallback.FreeBibles.Bibles);
                    return true;
                // Activation and deactivation replies both carry a purchased Bible list and go
                // through the same handler, which replaces the stored list.
                case Callback.CallbackOneofCase.BibleActivationComplete:
                    HandlePurchasedBibles(responseCallback.BibleActivationComplete.Status, responseCallback.BibleActivationComplete.Bibles);
                    return true;
                case Callback.CallbackOneofCase.BibleDeactivationComplete:
                    HandlePurchasedBibles(responseCallback.BibleDeactivationComplete.Status, responseCallback.BibleDeactivationComplete.Bibles);
                    return true;
                case Callback.CallbackOneofCase.ReadRegistrationData:
                    // Hardware details are stored without any status check.
                    HardwareInformation = new HardwareInfo(responseCallback.ReadRegistrationData.Fingerprint, responseCallback.ReadRegistrationData.Identifier);
                    return true;
            }

            return false;
        }

        private void HandleVerificationComplete(VerificationComplete verificationComplete)
        {
            if (verificationComplete.Result is Status.VerificationSuccessful)
            {
                // The device name prefers the one already in the current state and falls back to
                // the constructor's name. ToProPresenter may still replace it with the server's
                // display name when the reply has no activation key.
                ProPresenter = verificationComplete.ToProPresenter(_currentBuildDate, string.IsNullOrEmpty(ProPresenter.DeviceName) ? _deviceName : ProPresenter.DeviceName);
                ProContent = verificationComplete.SubscriptionInfo.ToProContentRegistrationState();
                // Bible lists are replaced only when the reply includes them; otherwise the
                // previous lists stay.
                if (verificationComplete.Bibles is not null)
                {
                    FreeBibles = ConvertToArray(verificationComplete.Bibles.FreeBibles, x => x.ToMetadata());
                    PurchasedBibles = ConvertToArray(verificationComplete.Bibles.PurchasedBibles, x => x.ToPurchased());
                }
                // A reply without a token sets Token to null, which clears any earlier token.
                Token = verificationComplete.Token.ToOAuthToken();
                BannerMessage = verificationComplete.Banner.ToBannerMessage();
            }
            else HandleError(verificationComplete.Result);
        }
        private void HandleDeactivation(DeactivationComplete deactivationComplete)
        {
            // Deactivation treats VerificationSuccessful as its success status.
            if (deactivationComplete.Result == Status.VerificationSuccessful)
                Deactivate();
            else HandleError(deactivationComplete.Result);
        }
        private void HandleFreeBibles(Status status, IList<Pro.SerializationInterop.RVProtoData.Registration.Bible> bibles)
        {
            if (status == Status.VerificationSuccessful)
                FreeBibles = ConvertToArray(bibles, x => x.ToMetadata());
            else HandleError(status);
        }
        private void HandlePurchasedBibles(Status status, IList<PurchasedBible> bibles)
        {
            if (status == Status.VerificationSuccessful)
                PurchasedBibles = ConvertToArray(bibles, x => x.ToPurchased());
            else HandleError(status);
        }
        /// <summary>
        /// Returns the shared empty array for empty input instead of allocating a new one;
        /// otherwise it projects each item in order.
        /// </summary>
        private TResult[] ConvertToArray<TInput, TResult>(IList<TInput> input, Func<TInput, TResult> convert)
        {
            if (input.Count == 0)
                return Array.Empty<TResult>();

            return input.Select(convert).ToArray();
        }
        private void HandleError(Status status)
        {
            // Only connectivity and time-sync failures unregister. For example, NetworkTimeout
            // triggers Deactivate, while any other failure status keeps the current state.
            if (status is Status.NetworkTimeout or Status.ServiceUnreachable or Status.Unreachable or Status.TimeSync)
                Deactivate();
        }
        /// <summary>
        /// Keeps the device name and latest version, signs out of ProContent, clears purchased
        /// Bibles and shows the activation banner. Free Bibles, the token and hardware info are
        /// left unchanged.
        /// </summary>
        private void Deactivate()
        {
            ProPresenter = new UnregisteredState(ProPresenter.DeviceName, ProPresenter.LatestAvailableVersion);
            ProContent = ProContentRegistrationState.NotSignedIn;
            PurchasedBibles = Array.Empty<Bible.Purchased>();
            BannerMessage = BannerMessage.ActivateProPresenter;
        }
    }
}
