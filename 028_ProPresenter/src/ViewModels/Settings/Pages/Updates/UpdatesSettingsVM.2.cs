/*
 * Backs the Updates settings page. It reads and writes the notify flag and the update channel on
 * the injected app settings, builds the list of offered updates from the update service, and
 * registers itself for settings search. Change events from the general, app and update-service
 * objects, and from itself, all go to the inherited RaiseLinkedValues handler, while
 * LinkProperties records which of this class's properties are tied to which source names. Commands
 * forward to the update service or open links through the hyperlink service, and Serialize copies
 * the current choices into a preferences Updates message.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Updates;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages.Updates;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Search;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Common.Versioning;
using Pro.Localization.Services;
using static Pro.SerializationInterop.RVProtoData.Preferences.Types;
using Pro.UI.Themes;
using Pro.Web.Services;

namespace ProPresenter.ViewModels.Settings.Pages.Updates;

public partial class UpdatesSettingsVM : LinkedNotifyPropertyChangedBase, IUpdatesSettingsVM
{
    /// <summary>
    /// Localization keys shared by several update rows; the update-now key is also registered as a
    /// search field in the constructor.
    /// </summary>
    private const string PurchaseSubscriptionButtonTitleKey = "UPDATES_PURCHASE_SUBSCRIPTION_title";
    private const string UpdateNowButtonTitleKey = "SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title";
    private UpdateChannel _channelSelected;
    private readonly IAppUpdateService _appUpdateService;
    private readonly IGeneral _general;
    private readonly IApp _app;
    private readonly IVersionInfoProvider _versionInfoProvider;
    private readonly ILocalization _localization;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;
    /// <summary>
    /// Built once in the constructor and opened by every purchase-subscription button.
    /// </summary>
    private readonly Uri _purchaseSubscriptionUri;

    /// <summary>
    /// A new Guid per instance, so two instances of this page never share an ID.
    /// </summary>
    public Guid ID { get; }

    public IEnumerable<ISettingsSearchPageField> Fields { get; }
    public ISettingsSearchPageField PageField { get; }
    public IEnumerable<ISettingsSearchPage> SubPages { get; }
    public string Name { get; }

    public UpdatesSettingsVM(IAppUpdateService appUpdateService, IApp app,
        IGeneral general, IVersionInfoProvider versionInfoProvider, ILocalization localization,
        IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider,
        ISettingsSearchFactory settingsSearchFactory, IRegistrationWebResourceService registrationWebResourceService)
    {
        ID = Guid.NewGuid();
        SubPages = Enumerable.Empty<ISettingsSearchPage>();
        _appUpdateService = appUpdateService;
        _app = app;
        // Read straight into the field rather than through the setter, so loading the page neither
        // writes the channel back to the app nor raises change events.
        _channelSelected = _app.UpdateChannel.ToVmUpdateChannel();
        _general = general;
        // new Uri throws if the service returns a string that is not an absolute URI, which fails
        // construction of the whole page.
        _purchaseSubscriptionUri = new Uri(registrationWebResourceService.GetUpgradeToSubscription());
        // nameof keeps only the last member name, so these links are keyed on bare names such as
        // NotifyUpdates, not on which object raised them.
        LinkProperties(nameof(_app.NotifyUpdates), nameof(NotifyUpdatesAvailable));
        LinkProperties(new string[] { nameof(_appUpdateService.ReleaseBuildAvailable), nameof(_appUpdateService.BetaBuildAvailable), nameof(_appUpdateService.ReleaseBuildAvailableForPurchase), nameof(_appUpdateService.BetaBuildAvailableForPurchase) }, new string[] { nameof(AvailableUpdates) });

        _general.PropertyChanged += RaiseLinkedValues;
        _appUpdateService.PropertyChanged += RaiseLinkedValues;
        _app.PropertyChanged += RaiseLinkedValues;

        // Subscribing to its own PropertyChanged lets notifications raised here, such as
        // ChannelSelected, pass through the same linking as the injected objects.
        PropertyChanged += RaiseLinkedValues;

        _versionInfoProvider = versionInfoProvider;
        _localization = localization;
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;
        Name = _localization.Get("SETTINGS_UPDATES_PAGE_title");
        PageField = settingsSearchFactory.CreatePageField(Name, this);
        // Every GetFields call runs here, one per label key; Concat only chains their results, so
        // the sequence is walked afresh each time Fields is enumerated.
        Fields = settingsSearchFactory.GetFields("SETTINGS_UPDATES_PAGE_title", this, false, PageField)
                     .Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_UPDATE_CHANNEL_SECTION_title", this))
                     .Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_AVAILABLE_UPDATES_SECTION_title", this))
                     .Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_RELEASE_NOTES_BUTTON_title", this))
                     .Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_INSTALLED_VERSION_label", this))
                     .Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_DATE_LAST_UPDATED_label", this))
                     .Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_CHECK_FOR_UPDATES_label", this))
                     .Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_BETA_UPDATES_BUTTON_title", this))
                     .Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_NOTIFIY_WHEN_UPDATES_AVAILABLE_BUTTON_title", this))
                     .Concat(settingsSearchFactory.GetFields(UpdateNowButtonTitleKey, this))
                     .Concat(settingsSearchFactory.GetFields("SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label", this));
    }

    public string InstalledVersion => _versionInfoProvider.FullDisplayAppVersion;
    /// <summary>
    /// "D" and "t" are the standard long-date and short-time formats of the current culture, and
    /// both fill the localized format string.
    /// </summary>
    public string UpdateDate => _localization.Get("SETTINGS_UPDATES_DATE_LAST_UPDATED_format", _versionInfoProvider.InstallDate.ToString("D"), _versionInfoProvider.InstallDate.ToString("t"));
    /// <summary>
    /// Rebuilt on every read, so each get returns new row objects reflecting the update service at
    /// that moment.
    /// </summary>
    public IReadOnlyCollection<IAvailableUpdateVM> AvailableUpdates => GenerateAvailableUpdatesVMs();
    public bool NotifyUpdatesAvailable
    {
        get => _app.NotifyUpdates;
        set => _app.NotifyUpdates = value;
    }

    public UpdateChannel ChannelSelected
    {
        get => _channelSelected;
        set
        {
            // The callback given to SetValue saves the new channel on the app, then announces
            // BetaChannelSelected and AvailableUpdates because both are derived from the channel.
            SetValue(nameof(ChannelSelected), ref _channelSelected, value, (o, n) => 
            {
                _app.UpdateChannel = value.ToDoUpdateChannel();
                OnPropertyChanged(nameof(BetaChannelSelected));
                OnPropertyChanged(nameof(AvailableUpdates));
            });
        }
    }
    public bool BetaChannelSelected
    {
        get => ChannelSelected == UpdateChannel.Beta;
        // Clearing the beta toggle always falls back to Production, so a toggle can only switch
        // between these two channels.
        set => ChannelSelected = value ? UpdateChannel.Beta : UpdateChannel.Production;
    }

    public ISettingsItemVM? Parent => null;

    [SuppressMessage("Usage", "RelayCommandCallSuffixAnalyzer:RelayCommand Call Suffix", Justification = "This is a command, not a button. It's ok this functions as both a command and a 'method'.")]
    [RelayCommand]
    private void CheckUpdates()
    {
        _appUpdateService.InitiateCheckForUpgrades();
    }

    [SuppressMessage("Usage", "RelayCommandCallSuffixAnalyzer:RelayCommand Call Suffix", Justification = "This is a command, not a button. It's ok this functions as both a command and a 'method'.")]
    [RelayCommand]
    private void ShowInstalledReleaseNotes()
    {
        // Passes null where the per-build rows pass that build's version.
        Uri url = _webSourceProvider.GetReleaseNotes(null);
        _hyperlinkService.Open(url);
    }

    public Brush Background => SettingsListItemConstants.Gray;
    public ImageSource Icon => Icons.GetIcon(Icons.SettingsUpdates);
    public bool IsNavigable => true;
    public bool CanExit => true;
    /// <summary>
    /// Any channel other than Beta is written as Release; for example, Production serializes as
    /// Release.
    /// </summary>
    public Pro.SerializationInterop.RVProtoData.Preferences.Types.Updates Serialize()
    {
        Pro.SerializationInterop.RVProtoData.Preferences.Types.Updates updates = new()
        {
            NotifyWhenAvailable = NotifyUpdatesAvailable,
            UpdateChannel = ChannelSelected == UpdateChannel.Beta ? Pro.SerializationInterop.RVProtoData.Preferences.Types.Updates.Types.Channel.Beta : Pro.SerializationInterop.RVProtoData.Preferences.Types.Updates.Types.Channel.Release,
        };
        return updates;
    }

    public void PromptUnableToExit()
    {
    }

    /// <summary>
    /// Builds at most three rows in display order: latest release, then latest beta, then an
    /// installable last available version. Each row's buttons capture the build object current at
    /// build time.
    /// </summary>
    private IReadOnlyCollection<IAvailableUpdateVM> GenerateAvailableUpdatesVMs()
    {
        List<IAvailableUpdateVM> updates = [];

        // Beta row only on the Beta channel: a build offered for purchase takes precedence over an
        // installable one, so at most one beta row is added.
        if (BetaChannelSelected)
        {
            if (_appUpdateService.BetaBuildAvailableForPurchase is not null)
            {
                var build = _appUpdateService.BetaBuildAvailableForPurchase;
                updates.Add(new AvailableUpdateVM(_localization.Get("SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_BETA_label"),
                                              $"{build.Version} ({build.BuildNumber})",
                                              _localization.Get(PurchaseSubscriptionButtonTitleKey),
                                              () => _hyperlinkService.Open(_purchaseSubscriptionUri),
                                              () => _hyperlinkService.Open(_webSourceProvider.GetReleaseNotes(build.Version))));
            }
            else if (_appUpdateService.BetaBuildAvailable is not null)
            {
                var build = _appUpdateService.BetaBuildAvailable;
                updates.Add(new AvailableUpdateVM(_localization.Get("SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_BETA_label"),
                                              $"{build.Version} ({build.BuildNumber})",
                                              _localization.Get(UpdateNowButtonTitleKey),
                                              () => _appUpdateService.InstallVersion(build),
                                              () => _hyperlinkService.Open(_webSourceProvider.GetReleaseNotes(build.Version))));
            }
        }

        // The latest-release row is inserted at index 0 so it comes before any beta row already
        // added.
        if (_appUpdateService.ReleaseBuildAvailableForPurchase is not null)
        {
            var build = _appUpdateService.ReleaseBuildAvailableForPurchase;
            updates.Insert(0, new AvailableUpdateVM(_localization.Get("SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label"),
                                          $"{build.Version} ({build.BuildNumber})",
                                          _localization.Get(PurchaseSubscriptionButtonTitleKey),
                                          () => _hyperlinkService.Open(_purchaseSubscriptionUri),
                                          () => _hyperlinkService.Open(_webSourceProvider.GetReleaseNotes(build.Version))));
            // When the latest release must be bought, an installable release is also appended as
            // the last available version, after any beta row. Example: Beta channel, with a beta
            // and a release for purchase and an installable release, gives [latest release
            // (purchase), latest beta (purchase), last available version (install)].
            if (_appUpdateService.ReleaseBuildAvailable is {} availableBuild)
            {
                updates.Add(new AvailableUpdateVM(_localization.Get("SETTINGS_UPDATES_AVAILABLE_UPDATES_LAST_AVAILABLE_VERSION_label"),
                                              $"{availableBuild.Version} ({availableBuild.BuildNumber})",
                                              _localization.Get(UpdateNowButtonTitleKey),
                                              () => _appUpdateService.InstallVersion(availableBuild),
                                              () => _hyperlinkService.Open(_webSourceProvider.GetReleaseNotes(availableBuild.Version))));
            }
        }
        else if (_appUpdateService.ReleaseBuildAvailable is not null)
        {
            // With no release for purchase, an installable release becomes the first row, with an
            // update-now button that installs it.
            var build = _appUpdateService.ReleaseBuildAvailable;
            updates.Insert(0, new AvailableUpdateVM(_localization.Get("SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label"),
                                          $"{build.Version} ({build.BuildNumber})",
                                          _localization.Get(UpdateNowButtonTitleKey),
                                          () => _appUpdateService.InstallVersion(build),
                                          () => _hyperlinkService.Open(_webSourceProvider.GetReleaseNotes(build.Version))));
        }

        // Empty when nothing is offered, for example on Production with neither release property
        // set.
        return updates;
    }
}
