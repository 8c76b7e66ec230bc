/*
 * Backs the header shown when signed out, offering sign-in and sign-up links. Both addresses come
 * from the resource service once at construction and are held as Uri objects, which the generated
 * SignInCommand and SignUpCommand open through the hyperlink service.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Header;
using Pro.Common.HTTP;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Web.Services;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.Header
{
    [Disposable]
    public partial class SignedOutHeaderVM : ObservableObject, ISignedOutHeaderVM
    {
        private readonly IHyperlinkService _hyperlinkService;
        private readonly Uri _signInUri;
        private readonly Uri _signUpUri;
        
        public SignedOutHeaderVM(IHyperlinkService hyperlinkService, IRegistrationWebResourceService registrationWebResourceService)
        {
            _hyperlinkService = hyperlinkService;
            // Because the readonly fields are set only here, a later change in the service's
            // addresses is not seen by this instance.
            _signInUri = new Uri(registrationWebResourceService.GetSignIn());
            _signUpUri = new Uri(registrationWebResourceService.GetSignUp());
        }

        [RelayCommand]
        private void SignIn()
        {
            _hyperlinkService.Open(_signInUri);
        }
        
        [RelayCommand]
        private void SignUp()
        {
            _hyperlinkService.Open(_signUpUri);
        }
    }
}
