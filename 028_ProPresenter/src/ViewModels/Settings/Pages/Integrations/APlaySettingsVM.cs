/*
 * A settings page for an APlay account that exposes the connection's user, organization and
 * connection state, plus two preferences stored on the app object, as bindable properties. The
 * constructor pairs each source property name with the page properties that depend on it through
 * LinkProperties. It hooks RaiseLinkedValues to the PropertyChanged events of both the connection
 * and the app, and forwards library collection changes by hand. The login/logout command connects
 * or disconnects depending on the current state, then raises ToggleAuthorization for whoever
 * subscribed. Search fields are built once, in the constructor, from localization keys.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Localization.Services;
using Pro.UI.Components;
using Pro.UI.Themes;
using ProPresenter.DO;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.DO.Web;
using ProPresenter.ViewModels.Settings.Search;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.ViewModels.Settings.Pages.Integrations
{
    public class APlaySettingsVM : ChildPageSettingsVMBase, IAPlaySettingsVM
    {
        private const string APLAY_PRODUCT_PAGE = "https://joinamazing.com";
        private const string APLAY_PORTAL = "https://portal.joinamazing.com";

        private readonly IAPlayConnection _connection;
        private readonly IApp _app;
        private readonly IProPresenterResourceService _resources;
        private readonly ILocalization _localization;
        private readonly IHyperlinkService _hyperlinkService;
        private readonly IWebSourceProvider _webSourceProvider;

        #region Properties
        public override string Name { get; }
        public override IEnumerable<ISettingsSearchPageField> Fields { get; }
        public override ISettingsSearchPageField PageField { get; }

        public override ImageSource? Icon => Icons.GetIcon(Icons.APlayLogomark);

        public string Username => _connection.Username;
        public string OrganizationName => _connection.OrganizationName;
        /// <summary>
        /// True only when the name has a non-whitespace character, so a null, empty or blank
        /// organization name all give false.
        /// </summary>
        public bool HasOrganization => !string.IsNullOrWhiteSpace(OrganizationName);
        public bool IsLoggedIn => _connection.IsConnected;
        public bool IsConnecting => _connection.IsConnecting;
        /// <summary>
        /// Chosen from IsLoggedIn alone, so while a connection attempt is still running the text
        /// reads as logged out until IsConnected turns true.
        /// </summary>
        public string StatusText
        {
            get
            {
                if (!IsLoggedIn)
                {
                    return _localization.Get("SETTINGS_INTEGRATIONS_LOGGED_OUT_title");
                }

                return _localization.Get("SETTINGS_INTEGRATIONS_LOGGED_IN_title");
            }
        }

        /// <summary>
        /// Reads and writes go straight to the app object with no local copy; the change
        /// notification reaches the view through the app's PropertyChanged, linked in the
        /// constructor.
        /// </summary>
        public bool AutoCheckServiceUpdates
        {
            get => _app.APlayAutoCheckServiceUpdates;
            set => _app.APlayAutoCheckServiceUpdates = value;
        }

        /// <summary>
        /// Recomputed on every read from the app and the resources, which is why it is raised both
        /// for the app's APlayDownloadLibrary and for library collection changes.
        /// </summary>
        public string DownloadLibrary => APlayImportLibrary.NameOf(_app, _resources);
        public IEnumerable<IIdentifiable> LibraryCollection => _resources.LibraryCollection.OfType<IIdentifiable>();
        /// <summary>
        /// Only the library's Name is stored on the app; the resulting APlayDownloadLibrary change
        /// is linked to DownloadLibrary, so the displayed name refreshes.
        /// </summary>
        public ICommand<IIdentifiable> SelectLibraryCommand => new RelayCommand<IIdentifiable>(l => _app.APlayDownloadLibrary = l.Name);
        #endregion // Properties

        #region Commands
        /// <summary>
        /// The command is disabled while IsConnecting is true, so a second toggle cannot start in
        /// the middle of a connect.
        /// </summary>
        public ICommand LoginLogoutCommand => new AsyncRelayCommand(ToggleConnectionAsync, () => !IsConnecting);
        public ICommand CancelConnectCommand => new RelayCommand(_connection.CancelConnect);
        #endregion // Commands

        #region Links
        public ICommand OpenPortalCommand => new RelayCommand(() => _hyperlinkService.Open(new Uri(APLAY_PORTAL, UriKind.Absolute)));
        public ICommand OpenProductPageCommand => new RelayCommand(() => _hyperlinkService.Open(new Uri(APLAY_PRODUCT_PAGE, UriKind.Absolute)));
        public ICommand HelpCommand => new RelayCommand(() => _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpAPlay)));
        #endregion // Links

        #region Events
        /// <summary>
        /// Raised after either direction of the toggle, once the awaited connect or disconnect has
        /// finished; if that call throws, it is not raised.
        /// </summary>
        public event Action? ToggleAuthorization;
        #endregion

        public APlaySettingsVM(
            IAPlayConnection connection,
            IApp app,
            IProPresenterResourceService resources,
            ILocalization localization,
            IHyperlinkService hyperlinkService,
            IWebSourceProvider webSourceProvider,
            ISettingsSearchFactory settingsSearchFactory)
        {
            _connection = connection;
            _app = app;
            _resources = resources;
            _localization = localization;
            _hyperlinkService = hyperlinkService;
            _webSourceProvider = webSourceProvider;

            Name = localization.Get("SETTINGS_APLAY_PAGE_title");

            // StatusText is derived from IsConnected as well, so both names must be raised when
            // the connection state flips.
            LinkProperties(nameof(_connection.IsConnected), nameof(IsLoggedIn), nameof(StatusText));
            LinkProperties(nameof(_connection.IsConnecting), nameof(IsConnecting));
            LinkProperties(nameof(_connection.Username), nameof(Username));
            LinkProperties(nameof(_connection.OrganizationName), nameof(OrganizationName), nameof(HasOrganization));
            LinkProperties(nameof(app.APlayAutoCheckServiceUpdates), nameof(AutoCheckServiceUpdates));
            LinkProperties(nameof(app.APlayDownloadLibrary), nameof(DownloadLibrary));

            // Without these subscriptions, the linked names above would never be raised when the
            // source objects change.
            _connection.PropertyChanged += RaiseLinkedValues;
            _app.PropertyChanged += RaiseLinkedValues;
            // The library collection reports CollectionChanged rather than a property change, so
            // both dependent properties are raised here. DownloadLibrary is included because it is
            // computed from the same resources.
            _resources.LibraryCollection.CollectionChanged += (s, e) =>
            {
                OnPropertyChanged(nameof(LibraryCollection));
                OnPropertyChanged(nameof(DownloadLibrary));
            };

            // PageField must exist before Fields is built, because the first GetFields call takes
            // it as the page field for the page title.
            PageField = settingsSearchFactory.CreatePageField(Name, this);
            Fields =
                settingsSearchFactory.GetFields("SETTINGS_APLAY_PAGE_title", this, false, PageField)
                    .Concat(settingsSearchFactory.GetFields("SETTINGS_APLAY_USER_title", this, isComponent: true))
                    .Concat(settingsSearchFactory.GetFields("SETTINGS_APLAY_ORGANIZATION_title", this, isComponent: true))
                    .Concat(settingsSearchFactory.GetFields("SETTINGS_APLAY_AUTO_CHECK_UPDATES_title", this, isComponent: true))
                    .Concat(settingsSearchFactory.GetFields("SETTINGS_APLAY_DOWNLOAD_LIBRARY_title", this, isComponent: true))
                    .Concat(settingsSearchFactory.GetFields("GLOBAL_LOGIN_title", this, isComponent: true))
                    .Concat(settingsSearchFactory.GetFields("GLOBAL_LOGOUT_title", this, isComponent: true));
        }

        /// <summary>
        /// The direction is decided from IsConnected at the moment of the call; both branches await
        /// before ToggleAuthorization is raised.
        /// </summary>
        private async Task ToggleConnectionAsync()
        {
            if (_connection.IsConnected)
            {
                await _connection.DisconnectAsync();
            }
            else
            {
                await _connection.ConnectAsync();
            }

            ToggleAuthorization?.Invoke();
        }
    }
}
