/*
 * Account settings page view model that turns the provider's current registration into header,
 * ProPresenter, ProContent and footer sub-view-models built by the subpage factory. Each change to
 * the provider's Registration property is observed on the UI scheduler and raises property-changed
 * notifications, so bound views re-read the computed properties and get freshly built
 * sub-view-models. Only the header is cached; it is disposed and rebuilt on each change. The user
 * avatar stream sets Icon on the UI scheduler, and a fixed set of localization keys is registered
 * as settings-search fields pointing back to this page.
 */
#nullable enable
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Dispatcher;
using Pro.Common.HTTP;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.Localization.Services;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.DO.Registration.State.Subscription;
using ProPresenter.DO.Web;
using ProPresenter.Registration.Services;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.Header;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProContent;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Extensions;
using ProPresenter.ViewModels.Settings.Search;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Media;
using SubscribedState = ProPresenter.DO.Registration.State.Subscription.SubscribedState;
using ProPresenterSubscribedState = ProPresenter.DO.Registration.State.ProPresenter.SubscribedState;

namespace ProPresenter.ViewModels.Settings.Pages.Registration;

[Disposable(new[] { nameof(_registrationSubscription), nameof(_userAvatarSubscription), nameof(_headerVM) })]
public partial class RegistrationMainPageVM : ObservableObject, IRegistrationMainPageVM, IProvideOrganizationIcon
{
    #region Private Fields

    private readonly ILocalization _localization;
    private readonly IRegistrationSubpageVMFactory _registrationSubpageVMFactory;
    private readonly IRegistrationOperationFactory _registrationOperationFactory;
    private readonly IRegistrationStateProvider _registrationStateProvider;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;
    private readonly IDisposable _registrationSubscription;
    private readonly IDisposable _userAvatarSubscription;
    // Not readonly because UpdateHeader swaps it. It is the only sub-view-model kept between
    // registration changes, so the previous one must be disposed before it is replaced.
    private IHeaderVM _headerVM;

    #endregion
    #region Properties
    public Guid ID { get; } = Guid.NewGuid();

    public IEnumerable<ISettingsSearchPageField> Fields { get; }
    public ISettingsSearchPageField PageField { get; }

    public string Name { get; }
    // Computed on every read; UpdateRegistration raises its change so the list entry re-reads the
    // provider.
    public string ListItemTitle => GetListItemTitle();
    public string ListItemSubscript => GetListItemSubscript();

    public IHeaderVM Header => _headerVM;
    // Each read asks the factory for a new section built from the current state; no instance is
    // reused.
    public IProPresenterSectionVM ProPresenter => GetProPresenter();
    // A new section is built on each read. The flag is true when the ProPresenter state implements
    // IRegisteredState.
    public IProContentSectionVM ProContent => _registrationSubpageVMFactory.GetProContent(_registrationStateProvider.Registration.ProContent, _registrationStateProvider.Registration.ProPresenter is IRegisteredState);
    public IFooterVM Footer
    {
        get
        {
            // Type patterns never match null, so a null subscription state falls to the
            // undetermined footer along with any other unlisted type.
            switch (_registrationStateProvider.Registration.SubscriptionState)
            {
                case UnsubscribedState:
                    return _registrationSubpageVMFactory.GetFooter_SignedOut(_registrationStateProvider.Registration.ProPresenter.IsRegistered);

                case SubscribedState subscribedState:
                    return GetSubscribedFooter(subscribedState);

                default:
                    return _registrationSubpageVMFactory.GetFooter_Undetermined();
            }
        }
    }

    public ISettingsItemVM? Parent { get; } = null;
    public IEnumerable<ISettingsSearchPage> SubPages { get; } = Enumerable.Empty<ISettingsSearchPage>();

    public Brush? Background => null;
    public bool IsNavigable => true;
    public bool CanExit => true;

    #endregion
    #region Observable Properties

    // Generates the public Icon property with change notification; the avatar subscription writes
    // it.
    [ObservableProperty]
    private ImageSource? _icon;

    #endregion
    #region Constructors

    public RegistrationMainPageVM(ILocalization localization, IRegistrationStateProvider registrationStateProvider, IRegistrationSubpageVMFactory registrationSubpageVMFactory, IRegistrationOperationFactory registrationOperationFactory, ISettingsSearchFactory settingsSearchFactory, IUiScheduler uiScheduler, IUserAvatarProvider userAvatarProvider, IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider)
    {
        Name = localization.Get("SETTINGS_ACCOUNT_PAGE_title");

        _localization = localization;
        _registrationStateProvider = registrationStateProvider;
        _registrationSubpageVMFactory = registrationSubpageVMFactory;
        _registrationOperationFactory = registrationOperationFactory;
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;

        // Must come after the field assignments, because GetHeader reads the state provider and
        // the subpage factory.
        _headerVM = GetHeader();

        // The notification payload is ignored and the current Registration is read again.
        // ObserveOn keeps the header disposal and change notifications on the UI scheduler.
        _registrationSubscription = registrationStateProvider.WhenPropertyChanges(nameof(IRegistrationStateProvider.Registration))
            .ObserveOn(uiScheduler.Scheduler)
            .Subscribe(_ => UpdateRegistration());

        _userAvatarSubscription = userAvatarProvider.ObserveOn(uiScheduler.Scheduler)
            .Subscribe(value => Icon = value);

        PageField = settingsSearchFactory.CreatePageField(Name, this);

        // The title field is linked to PageField and passes false as the third argument; the other
        // keys use defaults. Concat is deferred, so each enumeration of Fields walks every
        // GetFields result again.
        Fields = settingsSearchFactory.GetFields("SETTINGS_ACCOUNT_PAGE_title", this, false, linkedField: PageField).Concat(

            settingsSearchFactory.GetFields("SETTINGS_ACCOUNT_SIGN_IN_label", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_ACCOUNT_SIGN_IN_BUTTON_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_ACCOUNT_SIGN_UP_BUTTON_title", this))

            .Concat(settingsSearchFactory.GetFields("SETTINGS_ACCOUNT_GROUP_PROPRESENTER_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_ACCOUNT_REGISTER_ENTERING_UNLOCK_CODE_label", this))

            .Concat(settingsSearchFactory.GetFields("SETTINGS_ACCOUNT_GROUP_PROCONTENT_title", this))
            .Concat(settingsSearchFactory.GetFields("SETTINGS_ACCOUNT_ACCOUNT_TYPE_label", this));
    }

    #endregion
    #region Command Methods

    // The page does not update itself here; it re-renders only when the provider raises a
    // Registration change.
    [RelayCommand]
    private void Refresh() => _registrationOperationFactory.Refresh();

    [RelayCommand]
    private void ShowSeatStatesHelp() => _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpSeatStates));
    #endregion
    #region Private Methods

    // Case order matters: the guarded subscribed case must precede the unguarded one. An expired
    // subscription falls through to the unregistered section, like UnregisteredState. isSubscribed
    // comes from the separate account subscription state.
    private IProPresenterSectionVM GetProPresenter()
    {
        switch (_registrationStateProvider.Registration.ProPresenter)
        {
            case CodeState state:
                return _registrationSubpageVMFactory.GetProPresenter_RegistrationCode(state);

            case ProPresenterSubscribedState state when !state.IsExpired:
                return _registrationSubpageVMFactory.GetProPresenter_Subscribed(state);
            case ProPresenterSubscribedState:
            case UnregisteredState:
                var isSubscribed = _registrationStateProvider.Registration.SubscriptionState is SubscribedState;
                return _registrationSubpageVMFactory.GetProPresenter_Unregistered(isSubscribed);

            default:
                return _registrationSubpageVMFactory.GetProPresenter_Undetermined();
        }
    }

    private string GetListItemSubscript() => _registrationStateProvider.ToItemSubtitle(_localization);

    private string GetListItemTitle() => _registrationStateProvider.ToItemTitle(_localization);

    // A CodeState registration wins over the account state. A device registered by code gets the
    // code header even while signed in.
    private IHeaderVM GetHeader()
    {
        switch (_registrationStateProvider.Registration.ProPresenter)
        {
            case CodeState:
                return _registrationSubpageVMFactory.GetHeader_RegisteredWithCode();
        }

        switch (_registrationStateProvider.Registration.SubscriptionState)
        {
            case UnsubscribedState:
                return _registrationSubpageVMFactory.GetHeader_SignedOut();

            case SubscribedState subscribedState:
                // Passes this page as the organization icon provider, so the signed-in header can
                // use the avatar-backed Icon.
                return _registrationSubpageVMFactory.GetHeader_SignedIn(subscribedState, this);

            default:
                return _registrationSubpageVMFactory.GetHeader_Undetermined();
        }
    }

    // Always throws InvalidOperationException; this page reports CanExit as true.
    public void PromptUnableToExit() => throw new InvalidOperationException();

    private IFooterVM GetSubscribedFooter(SubscribedState subscribedState)
    {
        // Null unless ProPresenter is a subscribed state. An expired subscribed state is still
        // non-null here, unlike in GetProPresenter.
        var user = _registrationStateProvider.Registration.ProPresenter as ProPresenterSubscribedState;
        var registrationState = MapRegistrationState(user);

        return _registrationSubpageVMFactory.GetFooter_SignedIn(subscribedState, registrationState);
    }

    // With no subscription, a registered device maps to CantLicense and an unregistered one to
    // MustSignIn. Otherwise the tryout flag selects RegisteredTrialLicense or
    // RegisteredSubscription.
    private RegistrationState MapRegistrationState(ProPresenterSubscribedState? subscription)
    {
        if (subscription is null)
        {
            return _registrationStateProvider.Registration.ProPresenter.IsRegistered
                ? RegistrationState.CantLicense
                : RegistrationState.MustSignIn;
        }
        else
        {
            return subscription.IsTryoutLicense ? RegistrationState.RegisteredTrialLicense : RegistrationState.RegisteredSubscription;
        }
    }

    private void UpdateHeader()
    {
        // Dispose before replacing, because nothing else keeps a reference to the old header.
        _headerVM.Dispose();
        _headerVM = GetHeader();
        // Raised after the assignment so bindings read the new header.
        OnPropertyChanged(nameof(Header));
    }

    // Only the header is rebuilt eagerly. The other sections are computed properties, so raising
    // their names is enough for bindings to fetch fresh instances.
    private void UpdateRegistration()
    {
        OnPropertyChanged(nameof(ListItemSubscript));
        OnPropertyChanged(nameof(ListItemTitle));

        UpdateHeader();

        OnPropertyChanged(nameof(ProPresenter));
        OnPropertyChanged(nameof(ProContent));

        OnPropertyChanged(nameof(Footer));
    }

    #endregion
}
