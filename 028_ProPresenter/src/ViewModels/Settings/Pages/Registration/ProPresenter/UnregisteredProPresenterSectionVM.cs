/*
 * Backs the ProPresenter section when the app is not registered, exposing an unlock code view
 * model and an activate command that opens the sign-in page. The command can run only when the
 * caller reports a subscription, and that value is fixed at construction.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;
using Pro.Web.Services;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.ProPresenter
{
    public partial class UnregisteredProPresenterSectionVM : ObservableObject, IUnregisteredProPresenterSectionVM
    {
        private readonly IHyperlinkService _hyperlinkService;
        private readonly Uri _activateUri;
        public IRegistrationUnlockCodeVM UnlockCodeVM { get; }

        public bool IsSignedIn { get; }

        public UnregisteredProPresenterSectionVM(IHyperlinkService hyperlinkService, IRegistrationWebResourceService registrationWebResourceService, IRegistrationUnlockCodeVM registrationUnlockCodeVM, bool isSubscribed)
        {
            _hyperlinkService = hyperlinkService;
            UnlockCodeVM = registrationUnlockCodeVM;
            // Sign-in status comes from the isSubscribed argument, so a subscribed caller enables
            // Activate and an unsubscribed one leaves it disabled.
            IsSignedIn = isSubscribed;
            _activateUri = new Uri(registrationWebResourceService.GetSignIn());
        }

        [RelayCommand(CanExecute = nameof(CanActivate))]
        private void Activate()
        {
            _hyperlinkService.Open(_activateUri);
        }

        private bool CanActivate()
        {
            // IsSignedIn has no setter, so this result never changes and the command's state needs
            // no refresh.
            return IsSignedIn;
        }
    }
}
