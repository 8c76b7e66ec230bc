/*
 * Backs the Updates settings page. It turns the update service's four nullable build slots
 * (release and beta, each free or for purchase) into version strings, visibility flags and button
 * labels, and sends user commands to the update service or the hyperlink service. Nearly all state
 * lives in the injected services. The constructor subscribes this object and the three services to
 * RaiseLinkedValues, and LinkProperties ties source property names to the dependent properties
 * that must be re-raised with them. The selected channel is cached in a field and written back to
 * the app, and Serialize copies the notify flag and the channel into the preferences model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Common.Versioning;
using Pro.Localization.Services;
using Pro.UI.Themes;
using Pro.Web.Services;
using PreferencesModel = Pro.SerializationInterop.RVProtoData.Preferences.Types.Updates;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.Updates;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.ViewModels.Settings.Search;

namespace ProPresenter.ViewModels.Settings.Pages;

public partial class UpdatesSettingsVM : LinkedNotifyPropertyChangedBase, IUpdatesSettingsVM
{
	/// <summary>
	/// Seeded from _app.UpdateChannel in the constructor; the ChannelSelected setter writes changes
	/// back to _app.
	/// </summary>
	private UpdateChannel _channelSelected;
	private readonly IAppUpdateService _appUpdateService;
	private readonly IGeneral _general;
	private readonly IApp _app;
	private readonly IVersionInfoProvider _versionInfoProvider;
	private readonly ILocalization _localization;
	private readonly IHyperlinkService _hyperlinkService;
	private readonly IWebSourceProvider _webSourceProvider;
	/// <summary>
	/// Built once in the constructor, so the Uri constructor throws there if the registration
	/// service returns a string that is not an absolute URI.
	/// </summary>
	private readonly Uri _purchaseSubscriptionUri;

	public Guid ID { get; }
	public IEnumerable<ISettingsSearchPageField> Fields { get; }
	public ISettingsSearchPageField PageField { get; }
	public IEnumerable<ISettingsSearchPage> SubPages { get; }
	public string Name { get; }

	public string InstalledVersion => _versionInfoProvider.FullDisplayAppVersion;
	/// <summary>
	/// The install date is passed as two format arguments: the culture's long date ("D") and short
	/// time ("t") patterns.
	/// </summary>
	public string UpdateDate => _localization.Get("SETTINGS_UPDATES_DATE_LAST_UPDATED_format", _versionInfoProvider.InstallDate.ToString("D"), _versionInfoProvider.InstallDate.ToString("t"));

	/// <summary>
	/// A purchase build takes priority over a free one. If both exist, this shows the purchase
	/// build, formatted as "Version (BuildNumber)".
	/// </summary>
	public string AvailableReleaseVersion
	{
		get
		{
			if (_appUpdateService.ReleaseBuildAvailableForPurchase is not null)
			{
				return $"{_appUpdateService.ReleaseBuildAvailableForPurchase.Version} ({_appUpdateService.ReleaseBuildAvailableForPurchase.BuildNumber})";
			}

			if (_appUpdateService.ReleaseBuildAvailable is not null)
			{
				return $"{_appUpdateService.ReleaseBuildAvailable.Version} ({_appUpdateService.ReleaseBuildAvailable.BuildNumber})";
			}

			return _localization.Get("SETTINGS_UPDATES_UP_TO_DATE_label");
		}
	}

	/// <summary>
	/// Follows the same priority as AvailableReleaseVersion, applied to the beta slots.
	/// </summary>
	public string AvailableBetaVersion
	{
		get
		{
			if (_appUpdateService.BetaBuildAvailableForPurchase is not null)
			{
				return $"{_appUpdateService.BetaBuildAvailableForPurchase.Version} ({_appUpdateService.BetaBuildAvailableForPurchase.BuildNumber})";
			}

			if (_appUpdateService.BetaBuildAvailable is not null)
			{
				return $"{_appUpdateService.BetaBuildAvailable.Version} ({_appUpdateService.BetaBuildAvailable.BuildNumber})";
			}

			return _localization.Get("SETTINGS_UPDATES_UP_TO_DATE_label");
		}
	}

	/// <summary>
	/// Ignores the purchase slot. ShowLastAvailable is true only when both release slots are
	/// filled, so the page can show the free release next to the purchase one.
	/// </summary>
	public string AvailableLastVersion
	{
		get
		{
			if (_appUpdateService.ReleaseBuildAvailable is not null)
			{
				return $"{_appUpdateService.ReleaseBuildAvailable.Version} ({_appUpdateService.ReleaseBuildAvailable.BuildNumber})";
			}

			return _localization.Get("SETTINGS_UPDATES_UP_TO_DATE_label");
		}
	}

	/// <summary>
	/// Stored on _app. Its change events reach this page through the "NotifyUpdates" link set up in
	/// the constructor.
	/// </summary>
	public bool NotifyUpdatesAvailable { get => _app.NotifyUpdates; set => _app.NotifyUpdates = value; }

	public UpdateChannel ChannelSelected
	{
		get => _channelSelected;
		// The callback converts the channel to the app's type and stores it. It then raises
		// BetaChannelSelected, which is linked to HasUpdates, ShowLatestBeta and
		// ProPresenterUpToDate.
		set => SetValue(ref _channelSelected, value, (o, n) =>
		{
			_app.UpdateChannel = UpdateChannelExtension.ToDoUpdateChannel(value);
			OnPropertyChanged(nameof(BetaChannelSelected));
		});
	}

	public bool BetaChannelSelected
	{
		get => ChannelSelected == UpdateChannel.Beta;
		// A two-state view of the channel: setting false always selects Release.
		set => ChannelSelected = value ? UpdateChannel.Beta : UpdateChannel.Release;
	}

	public bool ShowLatestRelease
	{
		get
		{
			if (_appUpdateService.ReleaseBuildAvailable is not null || _appUpdateService.ReleaseBuildAvailableForPurchase is not null)
			{
				return true;
			}

			return false;
		}
	}

	public bool ShowLatestBeta
	{
		get
		{
			// On the release channel this stays false even when a beta build exists.
			if (!BetaChannelSelected)
			{
				return false;
			}

			if (_appUpdateService.BetaBuildAvailable is not null || _appUpdateService.BetaBuildAvailableForPurchase is not null)
			{
				return true;
			}

			return false;
		}
	}

	public bool ShowLastAvailable
	{
		get
		{
			if (_appUpdateService.ReleaseBuildAvailableForPurchase is not null && _appUpdateService.ReleaseBuildAvailable is not null)
			{
				return true;
			}

			return false;
		}
	}

	public bool HasUpdates
	{
		get
		{
			// Counts only free builds, so purchase-only availability leaves this false. A beta
			// build counts only on the beta channel.
			if (_appUpdateService.ReleaseBuildAvailable is not null || (_appUpdateService.BetaBuildAvailable is not null && BetaChannelSelected))
			{
				return true;
			}

			return false;
		}
	}

	public bool ProPresenterUpToDate
	{
		get
		{
			// Ignores the channel, unlike HasUpdates. For example, a beta build on the release
			// channel makes HasUpdates false and this false as well.
			if (_appUpdateService.BetaBuildAvailable is null && _appUpdateService.ReleaseBuildAvailable is null && _appUpdateService.ReleaseBuildAvailableForPurchase is null && _appUpdateService.BetaBuildAvailableForPurchase is null)
			{
				return true;
			}

			return false;
		}
	}

	/// <summary>
	/// This label also acts as a mode switch: DownloadUpdate compares it with the purchase title to
	/// choose its action.
	/// </summary>
	public string LatestReleaseButtonContent
	{
		get
		{
			if (_appUpdateService.ReleaseBuildAvailableForPurchase is not null)
			{
				return _localization.Get("UPDATES_PURCHASE_SUBSCRIPTION_title");
			}

			return _localization.Get("SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title");
		}
	}

	public string LatestBetaButtonContent
	{
		get
		{
			if (_appUpdateService.BetaBuildAvailableForPurchase is not null)
			{
				return _localization.Get("UPDATES_PURCHASE_SUBSCRIPTION_title");
			}

			return _localization.Get("SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title");
		}
	}

	public ISettingsItemVM Parent => null;

	public UpdatesSettingsVM(IAppUpdateService appUpdateService, IApp app, IGeneral general,
		IVersionInfoProvider versionInfoProvider, ILocalization localization, IHyperlinkService hyperlinkService,
		IWebSourceProvider webSourceProvider, ISettingsSearchFactory settingsSearchFactory,
		IRegistrationWebResourceService registrationWebResourceService)
	{
		ID = Guid.NewGuid();
		SubPages = Enumerable.Empty<ISettingsSearchPage>();

		_appUpdateService = appUpdateService;

		_app = app;
		// Converts the app's channel to the view model enum so the page starts on the stored
		// channel.
		_channelSelected = _app.UpdateChannel.ToVmUpdateChannel();

		_general = general;

		_purchaseSubscriptionUri = new Uri(registrationWebResourceService.GetUpgradeToSubscription());

		// Each call pairs a source property name with the properties to re-raise alongside it; all
		// four event sources below feed RaiseLinkedValues.
		LinkProperties("NotifyUpdates", nameof(NotifyUpdatesAvailable), null);
		LinkProperties("BuildAvailable", new[] { nameof(AvailableReleaseVersion), nameof(AvailableBetaVersion), nameof(AvailableLastVersion), nameof(HasUpdates), nameof(ShowLastAvailable), nameof(ShowLatestBeta),
			nameof(ShowLatestRelease), nameof(ProPresenterUpToDate) }, null);
		LinkProperties(nameof(BetaChannelSelected), new[] { nameof(HasUpdates), nameof(ShowLatestBeta), nameof(ProPresenterUpToDate) }, null);

		_general.PropertyChanged += RaiseLinkedValues;
		_appUpdateService.PropertyChanged += RaiseLinkedValues;
		_app.PropertyChanged += RaiseLinkedValues;
		// Subscribing to its own event lets BetaChannelSelected, raised in the ChannelSelected
		// setter, reach its linked dependents.
		PropertyChanged += RaiseLinkedValues;

		_versionInfoProvider = versionInfoProvider;
		_localization = localization;
		_hyperlinkService = hyperlinkService;
		_webSourceProvider = webSourceProvider;
		// PageField is built from the localized Name before Fields, because the first GetFields
		// call takes PageField.
		Name = _localization.Get("SETTINGS_UPDATES_PAGE_title");
		PageField = settingsSearchFactory.CreatePageField(Name, this);
		// Collects search entries by localization key. Only the page-title call passes false and
		// the PageField; every section call passes true and null.
		Fields = settingsSearchFactory.GetFields("SETTINGS_UPDATES_PAGE_title", this, false, PageField)
			.Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_UPDATE_CHANNEL_SECTION_title", this, true, null))
			.Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_AVAILABLE_UPDATES_SECTION_title", this, true, null))
			.Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_RELEASE_NOTES_BUTTON_title", this, true, null))
			.Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_INSTALLED_VERSION_label", this, true, null))
			.Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_DATE_LAST_UPDATED_label", this, true, null))
			.Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_CHECK_FOR_UPDATES_label", this, true, null))
			.Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_BETA_UPDATES_BUTTON_title", this, true, null))
			.Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_NOTIFIY_WHEN_UPDATES_AVAILABLE_BUTTON_title", this, true, null))
			.Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title", this, true, null))
			.Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label", this, true, null));
	}

	/// <summary>
	/// The toolkit generates a CheckUpdatesCommand property from this method; the other attributed
	/// methods follow the same pattern.
	/// </summary>
	[RelayCommand]
	private void CheckUpdates()
	{
		// Only starts the check. Updated availability reaches the page through the service's
		// "BuildAvailable" change events.
		_appUpdateService.InitiateCheckForUpgrades();
	}

	[RelayCommand]
	private void ShowInstalledReleaseNotes()
	{
		// Installed release notes open as a web link, while notes for an available build go
		// through the service's update viewer.
		var releaseNotesUri = _webSourceProvider.ReleaseNotes;
		_hyperlinkService.Open(releaseNotesUri);
	}

	[RelayCommand]
	private void ShowAvailableUpdateReleaseNotes()
	{
		_appUpdateService.ShowUpdateViewer();
	}

	[RelayCommand]
	private void DownloadUpdate()
	{
		// Compares localized strings, so a purchase release build sends the user to the
		// subscription page even if a free release build also exists.
		var str = LatestReleaseButtonContent;
		var isPurchase = _localization.Get("UPDATES_PURCHASE_SUBSCRIPTION_title");

		if (str == isPurchase)
		{
			_hyperlinkService.Open(_purchaseSubscriptionUri);
		}
		else
		{
			// If no free release build exists, the command does nothing.
			if (_appUpdateService.ReleaseBuildAvailable is not null)
			{
				_appUpdateService.InstallVersion(_appUpdateService.ReleaseBuildAvailable);
			}
		}
	}

	[RelayCommand]
	private void DownloadBeta()
	{
		// Mirrors DownloadUpdate for the beta slots, using the beta label and the beta build.
		var str = LatestBetaButtonContent;
		var isPurchase = _localization.Get("UPDATES_PURCHASE_SUBSCRIPTION_title");

		if (str == isPurchase)
		{
			_hyperlinkService.Open(_purchaseSubscriptionUri);
		}
		else
		{
			if (_appUpdateService.BetaBuildAvailable is not null)
			{
				_appUpdateService.InstallVersion(_appUpdateService.BetaBuildAvailable);
			}
		}
	}

	public Brush Background { get => SettingsListItemConstants.Gray; }
	public ImageSource Icon { get => Icons.GetIcon(Icons.SettingsUpdates); }
	public bool IsNavigable { get => true; }
	public bool CanExit { get => true; }

	/// <summary>
	/// Anything other than Beta is stored as Release.
	/// </summary>
	public PreferencesModel Serialize()
	{
		return new PreferencesModel
		{
			NotifyWhenAvailable = NotifyUpdatesAvailable,
			UpdateChannel = ChannelSelected == UpdateChannel.Beta ? PreferencesModel.Types.Channel.Beta : PreferencesModel.Types.Channel.Release
		};
	}

	/// <summary>
	/// Left empty; CanExit always returns true, so there is no blocked exit to report.
	/// </summary>
	public void PromptUnableToExit()
	{
	}
}
