/*
 * Provides the footer actions for a signed-in account: sign out, open the manage-account page, or
 * open a help article. The constructor resolves both web addresses once and decides from the
 * registration state whether sign-out needs the user's confirmation. The commands then reuse these
 * stored values instead of querying the services again.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Web.Services;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State.Subscription;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.Footer;

public partial class SignedInFooterVM : CommunityToolkit.Mvvm.ComponentModel.ObservableObject, ISignedInFooterVM
{
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IRegistrationUserDialogService _registrationUserDialogService;
    private readonly SubscribedState _state;
    private readonly bool _confirmsSignOut;
    private readonly IRegistrationOperationFactory _registrationOperationFactory;
    private readonly Uri _manageAccountUri;
    private readonly Uri _helpUri;

    public SignedInFooterVM(IRegistrationOperationFactory registrationOperationFactory, 
        IHyperlinkService hyperlinkService, 
        IRegistrationWebResourceService registrationWebResourceService, 
        IRegistrationUserDialogService registrationUserDialogService,
        SubscribedState state,
        RegistrationState registrationState)
    {
        _hyperlinkService = hyperlinkService;
        _registrationUserDialogService = registrationUserDialogService;
        _state = state;
        // Only trial-license and subscription registrations ask for confirmation before signing
        // out. A legacy license or NotRegistered signs out directly.
        _confirmsSignOut = registrationState is RegistrationState.RegisteredTrialLicense or RegistrationState.RegisteredSubscription;
        _registrationOperationFactory = registrationOperationFactory;
        _manageAccountUri = new(registrationWebResourceService.GetManageAccount());
        // Maps the registration state to the account state used to pick the help article.
        // NotRegistered while signed in counts as an inactive subscription. Any state not listed,
        // such as RegisteredSubscription, counts as active.
        _helpUri = new(registrationWebResourceService.GetAccountsKnowledgeBase(registrationState switch 
        {
            RegistrationState.RegisteredLegacyLicense => AccountState.SignedInWithLegacyLicense,
            RegistrationState.RegisteredTrialLicense => AccountState.SignedInTrialSubscription,
            RegistrationState.NotRegistered => AccountState.SignedInInactiveSubscription,
            _ => AccountState.SignedInActiveSubscription,
        }));
    }

    [RelayCommand(FlowExceptionsToTaskScheduler = true)]
    public async Task SignOut()
    {
        // Shows a dialog naming the organization. If the user declines, the method returns and the
        // factory's Signout is never called.
        if (_confirmsSignOut && !_registrationUserDialogService.DoesUserReallyWantToSignOut(_state.OrganizationName))
        {
            return;
        }
        await _registrationOperationFactory.Signout();
    }

    [RelayCommand]
    public void ManageAccount()
    {
        _hyperlinkService.Open(_manageAccountUri);
    }

    [RelayCommand]
    public void Help()
    {
        _hyperlinkService.Open(_helpUri);
    }
}
