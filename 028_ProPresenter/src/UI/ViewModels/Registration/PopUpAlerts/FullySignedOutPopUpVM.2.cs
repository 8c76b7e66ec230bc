/*
 * View model for the signed-out launch pop-up. Its commands open the sign-in, new-subscription
 * sign-up and consent-less help pages through the hyperlink service. All three addresses are
 * fetched and parsed once, when the object is constructed.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Web.Services;

namespace ProPresenter.UI.ViewModels.Registration.PopUpAlerts
{
    public partial class FullySignedOutPopUpVM : ISignedOutPopUpVM
    {
        private readonly Uri _signInUri;
        private readonly Uri _signUpUri;
        private readonly Uri _helpUri;
        private readonly IHyperlinkService _hyperlinkService;

        public FullySignedOutPopUpVM(
            IRegistrationWebResourceService registrationWebResourceService,
            IHyperlinkService hyperlinkService)
        {
            _hyperlinkService = hyperlinkService;
            // Uri(string) throws UriFormatException on a string that is not an absolute URI, so a
            // bad address fails construction rather than a click.
            _signInUri = new(registrationWebResourceService.GetSignIn());
            _signUpUri = new(registrationWebResourceService.GetSignUp(RegistrationType.NewSubscription));
            _helpUri = new(registrationWebResourceService.GetLaunchPopUpKnowledgeBase(LaunchPopUp.ConsentLess));
        }

        /// <summary>
        /// [RelayCommand] generates a SignInCommand property for binding; SignUp and Help get their
        /// own in the same way.
        /// </summary>
        [RelayCommand] private void SignIn() => _hyperlinkService.Open(_signInUri);

        [RelayCommand] private void SignUp() => _hyperlinkService.Open(_signUpUri);

        [RelayCommand] private void Help() => _hyperlinkService.Open(_helpUri);
    }
}
