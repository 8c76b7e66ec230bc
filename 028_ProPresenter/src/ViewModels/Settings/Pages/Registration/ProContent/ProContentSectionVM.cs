/*
 * Works out, from a Pro Content registration state and whether the app is registered, what the Pro
 * Content section shows and which of its two links can be clicked. Every flag is computed once in
 * the constructor and never changes, so the can-execute results of both commands stay fixed for
 * the life of the instance.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Registration.State;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProContent;
using Pro.Common.HTTP;
using Pro.Web.Services;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.ProContent
{
    public partial class ProContentSectionVM : ObservableObject, IProContentSectionVM
    {
        private readonly IHyperlinkService _hyperlinkService;
        private readonly Uri _upgradeUrl;
        private readonly Uri _signInUrl;

        public bool IsSignedIn { get; }
        public ProContentSubscriptionType SubscriptionType { get; }
        bool CanUpgrade { get; }
        bool CanSignIn { get; }

        public ProContentSectionVM(ProContentRegistrationState state, bool isRegistered, IHyperlinkService hyperlinkService, IRegistrationWebResourceService registrationWebResourceService)
        {
            // Every state except NotSignedIn counts as signed in, including InsufficientPermissions.
            IsSignedIn = state != ProContentRegistrationState.NotSignedIn;
            // Sign-in is offered only to a registered app that is not yet signed in; for example,
            // NotSignedIn with isRegistered false gives IsSignedIn false and CanSignIn false, so
            // neither command can run.
            CanSignIn = !IsSignedIn && isRegistered;
            // Only InsufficientPermissions maps to Download. Every other state maps to BrandNew,
            // even NotSignedIn.
            SubscriptionType = state == ProContentRegistrationState.InsufficientPermissions ? ProContentSubscriptionType.Download : ProContentSubscriptionType.BrandNew;
            // Upgrade needs a signed-in BrandNew state: NotSignedIn is BrandNew but not signed in,
            // and InsufficientPermissions is signed in but Download, so both give false, while
            // every other state gives true.
            CanUpgrade = IsSignedIn && SubscriptionType == ProContentSubscriptionType.BrandNew;
            _hyperlinkService = hyperlinkService;
            _upgradeUrl = new Uri(registrationWebResourceService.GetUpgradeProContent());
            _signInUrl = new Uri(registrationWebResourceService.GetSignIn());
        }

        [RelayCommand(CanExecute = nameof(CanUpgrade))]
        private void Upgrade()
        {
            _hyperlinkService.Open(_upgradeUrl);
        }
        
        [RelayCommand(CanExecute = nameof(CanSignIn))]
        private void SignIn()
        {
            _hyperlinkService.Open(_signInUrl);
        }
      
    }
}
