/*
 * Footer view model for a signed-out user that offers a help link and exposes the
 * confirmation-code view model supplied by its creator.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Web.Services;
using Pro.Localization;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.Footer;

public partial class SignedOutFooterVM : ObservableObject, ISignedOutFooterVM
{
  private readonly IHyperlinkService _hyperlinkService;
  private readonly Uri _helpUri;

  public SignedOutFooterVM(
    IHyperlinkService hyperlinkService,
    IRegistrationWebResourceService registrationWebResourceService,
    IEnterConfirmationCodeVM enterConfirmationCodeVM,
    bool isRegistered)
  {
    _hyperlinkService = hyperlinkService;
    EnterConfirmationCodeVM = enterConfirmationCodeVM;
    // A registered user gets the legacy-license help article and anyone else the not-registered
    // one; the address is parsed once here.
    _helpUri = new Uri(registrationWebResourceService.GetAccountsKnowledgeBase(isRegistered ? AccountState.RegisteredLegacyLicense : AccountState.NotRegistered));
  }

  public IEnterConfirmationCodeVM EnterConfirmationCodeVM { get; }

  [RelayCommand]
  public void Help() => _hyperlinkService.Open(_helpUri);
}
