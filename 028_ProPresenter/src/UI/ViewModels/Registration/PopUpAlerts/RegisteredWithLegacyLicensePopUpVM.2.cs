/*
 * View model for the pop-up shown to users with a legacy license. Its commands open the
 * upgrade-to-subscription page and a help page. Both URIs are built once in the constructor.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Web.Services;

namespace ProPresenter.UI.ViewModels.Registration.PopUpAlerts
{
    public partial class RegisteredWithLegacyLicensePopUpVM : IRegisteredWithLegacyLicensePopUpVM
    {
        private readonly Uri _migrateUri;
        private readonly Uri _helpUri;
        private readonly IHyperlinkService _hyperlinkService;

        public RegisteredWithLegacyLicensePopUpVM(
            IRegistrationWebResourceService registrationWebResourceService,
            IHyperlinkService hyperlinkService,
            bool isSignedIn)
        {
            _hyperlinkService = hyperlinkService;
            _migrateUri = new(registrationWebResourceService.GetUpgradeToSubscription());
            // The isSignedIn flag picks the help article: true gives the signed-in legacy page,
            // and false gives the unsigned one.
            _helpUri = new(registrationWebResourceService.GetLaunchPopUpKnowledgeBase(isSignedIn ? LaunchPopUp.SignedInWithLegacyLicense : LaunchPopUp.UnsignedInWithLegacyLicense));
        }

        /// <summary>
        /// Opens the upgrade page that was resolved when the object was created.
        /// </summary>
        [RelayCommand] private void Migrate() => _hyperlinkService.Open(_migrateUri);

        [RelayCommand] private void Help() => _hyperlinkService.Open(_helpUri);
    }
}
