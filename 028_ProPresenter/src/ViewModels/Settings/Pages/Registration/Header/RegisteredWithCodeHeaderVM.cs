/*
 * Backs a registration header with two outbound links, one to learn about subscriptions and one to
 * upgrade to a subscription. Both web addresses are read from the resource service once, in the
 * constructor, and held as Uri objects. The generated LearnMoreCommand and MigrateCommand pass
 * them to the hyperlink service.
 */
using System;
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Header;
using Pro.Common.HTTP;
using Pro.Common.SourceGenerator.Attributes;
using Pro.UI.Themes;
using Pro.Web.Services;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.Header
{
    [Disposable]
    public partial class RegisteredWithCodeHeaderVM : ObservableObject, IRegisteredWithCodeHeaderVM
    {
        private readonly IHyperlinkService _hyperlinkService;
        private readonly Uri _learnMoreUri;
        private readonly Uri _migrateUri;

        public RegisteredWithCodeHeaderVM(IHyperlinkService hyperlinkService, IRegistrationWebResourceService registrationWebResourceService)
        {
            _hyperlinkService = hyperlinkService;
            // The Uri constructor throws if the service returns a null or non-absolute address, so
            // a bad resource fails construction rather than a later click.
            _learnMoreUri = new Uri(registrationWebResourceService.GetMelvoVioAccountDiscoverSubscription());
            _migrateUri = new Uri(registrationWebResourceService.GetUpgradeToSubscription());
        }
        
        public ImageSource OrganizationLogo => Icons.GetIcon(Icons.SettingsRegistrationSignedOut);

        [RelayCommand]
        private void LearnMore()
        {
            _hyperlinkService.Open(_learnMoreUri);
        }
        
        [RelayCommand]
        private void Migrate()
        {
            _hyperlinkService.Open(_migrateUri);
        }
    }
}
