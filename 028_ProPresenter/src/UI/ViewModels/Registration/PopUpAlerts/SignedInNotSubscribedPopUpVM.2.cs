/*
 * View model for the pop-up shown to a signed-in account without a subscription. It offers a
 * purchase link, tagged with the launch pop-up origin, and a help link. Both addresses are
 * resolved once in the constructor.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Web.Services;

namespace ProPresenter.UI.ViewModels.Registration.PopUpAlerts
{
    public partial class SignedInNotSubscribedPopUpVM : ISignedInNotSubscribedPopUpVM
    {
        private readonly Uri _subscribeUri;
        private readonly Uri _helpUri;
        private readonly IHyperlinkService _hyperlinkService;

        public SignedInNotSubscribedPopUpVM(
            IRegistrationWebResourceService registrationWebResourceService,
            IHyperlinkService hyperlinkService)
        {
            _hyperlinkService = hyperlinkService;
            // PurchaseOrigin.LaunchPopUp is passed so the service can build the purchase address
            // for this entry point.
            _subscribeUri = new(registrationWebResourceService.GetPurchase(PurchaseOrigin.LaunchPopUp));
            _helpUri = new(registrationWebResourceService.GetLaunchPopUpKnowledgeBase(LaunchPopUp.UnsubscribedAccountSignedIn));
        }

        /// <summary>
        /// Each command opens a URI fixed at construction, so later service changes are not seen.
        /// </summary>
        [RelayCommand] private void Subscribe() => _hyperlinkService.Open(_subscribeUri);

        [RelayCommand] private void Help() => _hyperlinkService.Open(_helpUri);
    }
}
