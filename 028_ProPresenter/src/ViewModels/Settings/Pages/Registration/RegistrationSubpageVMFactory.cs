/*
 * Builds the registration page's sub-view-models and holds the services they need, so callers pass
 * only state. Every Get method creates a new instance on each call, and the caller owns it; the
 * main page disposes headers it replaces. The ProPresenter builders choose a concrete class from
 * the state: code registrations by license type, subscriptions by the tryout flag. One
 * IRegistrationUnlockCodeVM instance is handed to every section that takes one, so those sections
 * share it.
 */
#nullable enable
using Pro.Common.HTTP;
using Pro.Common.Utility;
using Pro.Web.Services;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.DO.Registration.State.Subscription;
using ProPresenter.DO.Web;
using ProPresenter.Registration.UserInteraction;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Header;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProContent;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;
using ProPresenter.ViewModels.Settings.Pages.Registration.Footer;
using ProPresenter.ViewModels.Settings.Pages.Registration.Header;
using ProPresenter.ViewModels.Settings.Pages.Registration.ProContent;
using ProPresenter.ViewModels.Settings.Pages.Registration.ProPresenter;
using SubscribedState = ProPresenter.DO.Registration.State.Subscription.SubscribedState;
using ProPresenterSubscribedState = ProPresenter.DO.Registration.State.ProPresenter.SubscribedState;

namespace ProPresenter.ViewModels.Settings.Pages.Registration;
public class RegistrationSubpageVMFactory : IRegistrationSubpageVMFactory
{
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IRegistrationWebResourceService _registrationWebResourceService;
    private readonly IRegistrationOperationFactory _registrationOperationFactory;
    /// <summary>
    /// A single instance injected once and passed to the code-registered and unregistered sections,
    /// so they share its state.
    /// </summary>
    private readonly IRegistrationUnlockCodeVM _registrationUnlockCodeVM;
    private readonly IRegistrationUserDialogService _registrationUserDialogService;
    private readonly IRegistrationStateProvider _registrationStateProvider;
    private readonly IInternetAccess _internetAccess;

    public RegistrationSubpageVMFactory(IHyperlinkService hyperlinkService, IRegistrationWebResourceService registrationWebResourceService, IRegistrationOperationFactory registrationOperationFactory, IRegistrationUnlockCodeVM registrationUnlockCodeVM, IRegistrationUserDialogService registrationUserDialogService, IRegistrationStateProvider registrationStateProvider, IInternetAccess internetAccess)
    {
        _hyperlinkService = hyperlinkService;
        _registrationWebResourceService = registrationWebResourceService;
        _registrationOperationFactory = registrationOperationFactory;
        _registrationUnlockCodeVM = registrationUnlockCodeVM;
        _registrationUserDialogService = registrationUserDialogService;
        _registrationStateProvider = registrationStateProvider;
        _internetAccess = internetAccess;
    }

    public IFooterVM GetFooter_SignedIn(SubscribedState state, RegistrationState registrationState) => new SignedInFooterVM(_registrationOperationFactory, _hyperlinkService, _registrationWebResourceService, _registrationUserDialogService, state, registrationState);

    /// <summary>
    /// Each signed-out footer gets its own new EnterConfirmationCodeVM.
    /// </summary>
    public IFooterVM GetFooter_SignedOut(bool isRegistered) => new SignedOutFooterVM(_hyperlinkService, _registrationWebResourceService, new EnterConfirmationCodeVM(_registrationOperationFactory), isRegistered);

    public IFooterVM GetFooter_Undetermined() => new UndeterminedFooterVM(_hyperlinkService, _registrationWebResourceService);

    public IHeaderVM GetHeader_RegisteredWithCode() => new RegisteredWithCodeHeaderVM(_hyperlinkService, _registrationWebResourceService);

    /// <summary>
    /// Unlike the other headers, this one receives the state provider and the caller's icon
    /// provider rather than the hyperlink services.
    /// </summary>
    public IHeaderVM GetHeader_SignedIn(SubscribedState state, IProvideOrganizationIcon organizationIconProvider) => new SignedInHeaderVM(state, _registrationStateProvider, organizationIconProvider);

    public IHeaderVM GetHeader_SignedOut() => new SignedOutHeaderVM(_hyperlinkService, _registrationWebResourceService);

    public IHeaderVM GetHeader_Undetermined() => new UndeterminedHeaderVM();

    public IProContentSectionVM GetProContent(ProContentRegistrationState state, bool isRegistered) => new ProContentSectionVM(state, isRegistered, _hyperlinkService, _registrationWebResourceService);

    public IProPresenterSectionVM GetProPresenter_RegistrationCode(CodeState state)
    {
        // Trial and Rental have dedicated classes; every other LicenseType gets the ProPresenter
        // Plus section.
        switch (state.LicenseType)
        {
            case LicenseType.Trial:
                return new LegacyTrialProPresenterSectionVM(_registrationOperationFactory, state, _registrationUnlockCodeVM);
            case LicenseType.Rental:
                return new LegacyRentalProPresenterSectionVM(_registrationOperationFactory, _hyperlinkService, _registrationWebResourceService, state, _registrationUnlockCodeVM);
            default:
                return new ProPresenterPlusProPresenterSectionVM(_registrationOperationFactory, state, _registrationUnlockCodeVM, _hyperlinkService, _registrationWebResourceService);
        }
    }

    /// <summary>
    /// Expiry is not checked here; the main page routes expired subscriptions to the unregistered
    /// section before calling this.
    /// </summary>
    public IProPresenterSectionVM GetProPresenter_Subscribed(ProPresenterSubscribedState state)
    {
        if (state.IsTryoutLicense)
        {
            return new TryoutLicenseProPresenterSectionVM(state, _registrationOperationFactory, _hyperlinkService, _registrationWebResourceService, _registrationUserDialogService, _internetAccess);
        }
        else
        {
            return new SubscribedProPresenterSectionVM(_registrationOperationFactory, _hyperlinkService, _registrationWebResourceService, _registrationUserDialogService, _internetAccess, state);
        }
    }

    /// <summary>
    /// isSubscribed reflects the account subscription, not the ProPresenter registration.
    /// </summary>
    public IProPresenterSectionVM GetProPresenter_Unregistered(bool isSubscribed) => new UnregisteredProPresenterSectionVM(_hyperlinkService, _registrationWebResourceService, _registrationUnlockCodeVM, isSubscribed);

    public IProPresenterSectionVM GetProPresenter_Undetermined() => new UndeterminedProPresenterSectionVM();
}
