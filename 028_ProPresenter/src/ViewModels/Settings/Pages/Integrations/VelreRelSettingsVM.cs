/*
 * Nearly every property passes straight through: reads come from the consumer, the stored options
 * or the resource service, and writes go to the options, with no value held on the page. Change
 * notices flow the other way. The constructor registers name links, then hooks RaiseLinkedValues
 * to PropertyChanged on both the consumer and the options so their changes are re-raised here.
 * Library collection changes raise LibraryCollection. The login command only raises
 * ToggleAuthorization; the library command writes the chosen name into the options.
 */
using ProPresenter.DO;
using Pro.Common.Components;
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations;
using System;
using System.Windows.Input;
using System.Windows.Media;
using Pro.UI.Components;
using System.Collections.Generic;
using System.Linq;
using Pro.UI.Themes;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Search;
using ProPresenter.DO.Web;
using Pro.Common.HTTP;

namespace ProPresenter.ViewModels.Settings.Pages.Integrations
{
	/// <summary>
	/// Settings page for VelreRel: sign-in state, account names and the plan sync options,
	/// all read from and written to the consumer and the stored options.
	/// </summary>
	public class VelreRelSettingsVM : ChildPageSettingsVMBase, IVelreRelSettingsVM
	{
		public event Action? ToggleAuthorization;

		private const string VELREREL_SUPPORT = "https://www.velrerel.com/services";

		private readonly IPCOConsumer _pcoConsumer;
		private readonly IProPresenterResourceService _resources;
		private readonly IStoredPcoOptions _pcoOptions;
		private readonly ILocalization _localization;
		private readonly IHyperlinkService _hyperlinkService;
		private readonly IWebSourceProvider _webSourceProvider;

		public VelreRelSettingsVM(IPCOConsumer pcoConsumer, IProPresenterResourceService resources, IStoredPcoOptions pcoOptions, ILocalization localization, IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider, ISettingsSearchFactory settingsSearchFactory)
		{
			// Name is assigned first because CreatePageField at the end of the constructor reads
			// it.
			Name = localization.Get(LocalizationText.SETTINGS_VELREREL_PAGE_TITLE);
			_pcoConsumer = pcoConsumer;
			_resources = resources;
			_pcoOptions = pcoOptions;
			_localization = localization;
			_hyperlinkService = hyperlinkService;
			_webSourceProvider = webSourceProvider;

			// Maps source property names to properties of this page so changes from the consumer
			// or options are re-raised here. Each entry passes a property name.
			LinkProperties(nameof(Username), nameof(Username));
			// One source name fans out to two page properties. StatusText is derived from
			// IsLoggedIn, so both must be re-raised when the authorization state changes.
			LinkProperties("AuthorizationState", new[] { nameof(IsLoggedIn), nameof(StatusText) });
			LinkProperties(nameof(OrganizationName), nameof(OrganizationName));
			LinkProperties(nameof(AutoPlanUpdate), nameof(AutoPlanUpdate));
			LinkProperties(nameof(MatchSongs), nameof(MatchSongs));
			LinkProperties(nameof(ShowHistoricalPlans), nameof(ShowHistoricalPlans));
			LinkProperties(nameof(ArrangementFromSequences), nameof(ArrangementFromSequences));
			LinkProperties(nameof(AutoUpload), nameof(AutoUpload));
			LinkProperties(nameof(AutoDownload), nameof(AutoDownload));
			LinkProperties(nameof(TargetLibrary), nameof(TargetLibrary));
			// The links are registered before subscribing, so the mapping already exists when
			// either source first raises a change.
			_pcoConsumer.PropertyChanged += RaiseLinkedValues;
			_pcoOptions.PropertyChanged += RaiseLinkedValues;
			// Only a notice is sent here, because LibraryCollection is rebuilt from the resource
			// service on every read.
			_resources.LibraryCollection.CollectionChanged += (_, _) => OnPropertyChanged(nameof(LibraryCollection));


			this.PageField = settingsSearchFactory.CreatePageField(Name, this);
			// As on other integration pages, only the page-title group is tied to PageField, and
			// the remaining eleven groups get true and null.
			Fields = settingsSearchFactory.GetFields("SETTINGS_VELREREL_PAGE_title", this, false, PageField)
				.Concat(settingsSearchFactory.GetFields("SETTINGS_VELREREL_USER_title", this, true, null))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_VELREREL_ORGANIZATION_title", this, true, null))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_VELREREL_AUTO_CHECK_PLAN_UPDATES_title", this, true, null))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_VELREREL_MATCH_PRESENTATIONS_IN_LIBRARY_title", this, true, null))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title", this, true, null))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_VELREREL_MAKE_ARRANGEMENTS_title", this, true, null))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_VELREREL_AUTO_UPLOAD_title", this, true, null))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_VELREREL_AUTO_DOWNLOAD_title", this, true, null))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_VELREREL_DOWNLOAD_LIBRARY_title", this, true, null))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_VELREREL_LOGIN_BUTTON_title", this, true, null))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_VELREREL_LOGOUT_BUTTON_title", this, true, null));
		}

		public override string Name { get; }
		
		public override IEnumerable<ISettingsSearchPageField> Fields { get; }

		public override ISettingsSearchPageField PageField { get; }

		
		/// <summary>
		/// These three have no setters and raise nothing themselves; their page notices come only
		/// through the links to the consumer and options.
		/// </summary>
		public string Username => _pcoConsumer.Username;

		public string OrganizationName => _pcoOptions.OrganizationName;

		public bool IsLoggedIn => _pcoConsumer.IsAuthorized;

		public string StatusText => IsLoggedIn
			? _localization.Get(LocalizationText.SETTINGS_INTEGRATIONS_LOGGED_IN_TITLE)
			: _localization.Get(LocalizationText.SETTINGS_INTEGRATIONS_LOGGED_OUT_TITLE);

		/// <summary>
		/// The setters here and below raise no notice of their own. The page's change for
		/// AutoPlanUpdate and its siblings relies on the options raising the same name, which the
		/// link then re-raises.
		/// </summary>
		public bool AutoPlanUpdate
		{
			get => _pcoOptions.AutoPlanUpdate;
			set => _pcoOptions.AutoPlanUpdate = value;
		}

		public bool MatchSongs
		{
			get => _pcoOptions.MatchSongs;
			set => _pcoOptions.MatchSongs = value;
		}

		public bool ShowHistoricalPlans
		{
			get => _pcoOptions.ShowHistoricalPlans;
			set => _pcoOptions.ShowHistoricalPlans = value;
		}

		public bool ArrangementFromSequences
		{
			get => _pcoOptions.ArrangementFromSequences;
			set => _pcoOptions.ArrangementFromSequences = value;
		}
		public bool AutoUpload
		{
			get => _pcoOptions.AutoUpload;
			set => _pcoOptions.AutoUpload = value;
		}

		public bool AutoDownload
		{
			get => _pcoOptions.AutoDownload;
			set => _pcoOptions.AutoDownload = value;
		}

		/// <summary>
		/// This holds a library name. SelectLibraryCommand writes the same options field directly
		/// rather than going through this setter.
		/// </summary>
		public string TargetLibrary
		{
			get => _pcoOptions.TargetLibrary;
			set => _pcoOptions.TargetLibrary = value;
		}

		/// <summary>
		/// Each read re-enumerates the collection and keeps only items that implement
		/// IIdentifiable, so any other items are left out of the list.
		/// </summary>
		public IEnumerable<IIdentifiable> LibraryCollection => _resources.LibraryCollection.OfType<IIdentifiable>();


		public ICommand LoginLogoutCommand => new RelayCommand(() => ToggleAuthorization?.Invoke());


		/// <summary>
		/// Only the selected item's Name is stored, not the item itself, which matches what
		/// TargetLibrary reads back.
		/// </summary>
		public ICommand<IIdentifiable> SelectLibraryCommand => new RelayCommand<IIdentifiable>(l => _pcoOptions.TargetLibrary = l.Name);

		public ICommand HelpCommand => new RelayCommand(() => _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpVelreRel)));
		
		public ICommand OpenSupportCommand => new RelayCommand(() => _hyperlinkService.Open(new(VELREREL_SUPPORT, UriKind.Absolute)));

		public override ImageSource Icon => Icons.GetIcon(Icons.SettingsVelreRelSearchIcon);
		
	}
}
