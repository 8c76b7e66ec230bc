/*
 * Footer view model offering only a help command, which opens the not-registered accounts help
 * article resolved and parsed once in the constructor.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Web.Services;
using Pro.Localization;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.Footer;

public partial class UndeterminedFooterVM : ObservableObject, IUndeterminedFooterVM
{
  private readonly IHyperlinkService _hyperlinkService;

  private readonly Uri _helpUri;

  public UndeterminedFooterVM(
    IHyperlinkService hyperlinkService,
    IRegistrationWebResourceService registrationWebResourceService)
  {
    _hyperlinkService = hyperlinkService;
    _helpUri = new Uri(registrationWebResourceService.GetAccountsKnowledgeBase(AccountState.NotRegistered));
  }

  /// <summary>
  /// Each invocation opens the same stored address; nothing is resolved again afterwards.
  /// </summary>
  [RelayCommand]
  public void Help() => _hyperlinkService.Open(_helpUri);
}
