/*
 * View model for the legacy-license pop-up, offering commands that open the subscription upgrade
 * page and a help article through the hyperlink service.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Web.Services;

namespace ProPresenter.UI.ViewModels.Registration.PopUpAlerts;

public partial class RegisteredWithLegacyLicensePopUpVM : IRegisteredWithLegacyLicensePopUpVM
{
  private readonly IHyperlinkService _hyperlinkService;
  private readonly Uri _migrateUri;
  private readonly Uri _helpUri;

  public RegisteredWithLegacyLicensePopUpVM(IRegistrationWebResourceService registrationWebResourceService,
                                            IHyperlinkService hyperlinkService,
                                            bool isSignedIn)
  {
    _hyperlinkService = hyperlinkService;
    _migrateUri = new Uri(registrationWebResourceService.GetUpgradeToSubscription());
    // The help article is fixed by the sign-in state given here: signed in picks the active legacy
    // license article, signed out the signed-out legacy one, and a later sign-in does not change
    // it.
    _helpUri = new Uri(registrationWebResourceService.GetLaunchPopUpKnowledgeBase(isSignedIn
                                                                                    ? LaunchPopUp.SignedInActiveLegacyLicense
                                                                                    : LaunchPopUp.SignedOutLegacyLicense));
  }

  [RelayCommand]
  private void Migrate() => _hyperlinkService.Open(_migrateUri);

  [RelayCommand]
  private void Help() => _hyperlinkService.Open(_helpUri);
}
