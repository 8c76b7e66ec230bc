/*
 * Builds the header, footer, ProContent and ProPresenter section view models of the registration
 * settings page, with one method per sign-in or registration state. It also defines the
 * RegistrationState values that the signed-in footer takes.
 */
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.Subscription;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Header;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProContent;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;

namespace ProPresenter.ViewModels.Settings.Pages.Registration;

public interface IRegistrationSubpageVMFactory
{
    IFooterVM GetFooter_SignedIn(SubscribedState state, RegistrationState registrationState);
    IFooterVM GetFooter_SignedOut(bool isRegistered);
    
    IHeaderVM GetHeader_RegisteredWithCode();
    IHeaderVM GetHeader_SignedIn(SubscribedState state, IProvideOrganizationIcon organizationIconProvider);
    IHeaderVM GetHeader_SignedOut();
    IHeaderVM GetHeader_Undetermined();

    IProContentSectionVM GetProContent(ProContentRegistrationState state, bool isRegistered);

    IProPresenterSectionVM GetProPresenter_Unregistered(bool isSubscribed);
    /// <summary>
    /// The global::-qualified CodeState and SubscribedState are the ProPresenter-section types,
    /// distinct from the SubscribedState imported from the Subscription namespace that the
    /// signed-in footer and header use.
    /// </summary>
    IProPresenterSectionVM GetProPresenter_RegistrationCode(global::ProPresenter.DO.Registration.State.ProPresenter.CodeState state);
    IProPresenterSectionVM GetProPresenter_Subscribed(global::ProPresenter.DO.Registration.State.ProPresenter.SubscribedState state);
    IProPresenterSectionVM GetProPresenter_Undetermined();
    IFooterVM GetFooter_Undetermined();
}

/// <summary>
/// Registration outcome passed to GetFooter_SignedIn alongside the subscription state.
/// </summary>
public enum RegistrationState
{
    NotRegistered,
    RegisteredLegacyLicense,
    RegisteredTrialLicense,
    RegisteredSubscription,
    CantLicense,
    MustSignIn,
}
