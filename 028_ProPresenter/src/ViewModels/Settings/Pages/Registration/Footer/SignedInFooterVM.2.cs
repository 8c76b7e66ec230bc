/*
 * Footer view model for a signed-in account that exposes sign-out, manage-account and help
 * commands whose targets are fixed at construction. The constructor decides once whether sign-out
 * needs confirmation and resolves both web addresses, so a later change of registration state does
 * not affect an existing instance. The generated commands only open those addresses or run the
 * sign-out operation.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Web.Services;
using Pro.Localization;
using ProPresenter.Controller.Registration.manage.account;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State.Subscription;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.Footer;

public partial class SignedInFooterVM : ObservableObject, ISignedInFooterVM
{
  private readonly IHyperlinkService _hyperlinkService;
  private readonly IRegistrationUserDialogService _registrationUserDialogService;
  private readonly SubscribedState _state;
  private readonly bool _confirmsSignOut;
  private readonly IRegistrationOperationFactory _registrationOperationFactory;
  private readonly Uri _manageAccountUri;
  private readonly Uri _helpUri;

  public SignedInFooterVM(
    IRegistrationOperationFactory registrationOperationFactory,
    IHyperlinkService hyperlinkService,
    IRegistrationWebResourceService registrationWebResourceService,
    IRegistrationUserDialogService registrationUserDialogService,
    SubscribedState state,
    RegistrationState registrationState)
  {
    _hyperlinkService = hyperlinkService;
    _registrationUserDialogService = registrationUserDialogService;
    _state = state;
    // Only trial and subscription registrations ask before signing out; every other registration
    // state signs out at once.
    _confirmsSignOut = registrationState == RegistrationState.RegisteredTrialLicense || registrationState == RegistrationState.RegisteredSubscription;
    _registrationOperationFactory = registrationOperationFactory;
    _manageAccountUri = new Uri(registrationWebResourceService.GetManageAccount());
    // Not registered, legacy and trial states each pick their own help article; a subscription and
    // any other value fall through to the Registered article.
    _helpUri = new Uri(registrationWebResourceService.GetAccountsKnowledgeBase(registrationState switch
    {
      RegistrationState.NotRegistered => AccountState.SignedInNotRegistered,
      RegistrationState.RegisteredLegacyLicense => AccountState.SignedInLegacyLicense,
      RegistrationState.RegisteredTrialLicense => AccountState.RegisteredTrial,
      _ => AccountState.Registered
    }));
  }

  /// <summary>
  /// The confirmation dialog receives the organization name from the subscribed state; declining
  /// returns before sign-out starts, and exceptions from the awaited operation go to the task
  /// scheduler instead of being rethrown by the command.
  /// </summary>
  [RelayCommand(FlowExceptionsToTaskScheduler = true)]
  public async Task SignOut()
  {
    if (_confirmsSignOut && !_registrationUserDialogService.DoesUserReallyWantToSignOut(_state.OrganizationName))
      return;
    await _registrationOperationFactory.Signout();
  }

  [RelayCommand]
  public void ManageAccount() => _hyperlinkService.Open(_manageAccountUri);

  [RelayCommand]
  public void Help() => _hyperlinkService.Open(_helpUri);
}
