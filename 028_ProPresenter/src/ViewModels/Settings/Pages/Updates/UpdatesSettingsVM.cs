/*
 * View model for the Updates settings page. It shows the installed version and install date, the
 * update channel, the notify-on-update toggle and a list of available updates. Most values are
 * read live from IApp, IAppUpdateService and IVersionInfoProvider rather than stored. The
 * constructor pairs source property names with this page's dependent property names and attaches
 * RaiseLinkedValues to the PropertyChanged events of the services and of the page itself. Through
 * this, changes to the channel or to build availability reach the bound AvailableUpdates list,
 * which is rebuilt on every read. Serialize writes the channel and notify choices into preference
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Common.Versioning;
using Pro.Localization.Services;
using Pro.SerializationInterop.RVProtoData;
using Pro.UI.Themes;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Updates;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages.Updates;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Search;
using Pro.Web.Services;
using Application = System.Windows.Application;
using Brush = System.Windows.Media.Brush;
using ImageSource = System.Windows.Media.ImageSource;

namespace ProPresenter.ViewModels.Settings.Pages.Updates;

public partial class UpdatesSettingsVM : LinkedNotifyPropertyChangedBase, IUpdatesSettingsVM
{
    /// <summary>
    /// Label for rows whose action opens the purchase page instead of installing a build.
    /// </summary>
    private const string PurchaseSubscriptionButtonTitleKey = "UPDATES_PURCHASE_SUBSCRIPTION_title";
    /// <summary>
    /// Used both as a search field key and as the label for rows whose action installs a build.
    /// </summary>
    private const string UpdateNowButtonTitleKey = "SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title";
    private readonly IAppUpdateService _appUpdateService;
    private readonly IGeneral _general;
    private readonly IApp _app;
    private readonly IVersionInfoProvider _versionInfoProvider;
    private readonly ILocalization _localization;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;
    /// <summary>
    /// Built once, so every purchase row opens the same address.
    /// </summary>
    private readonly Uri _purchaseSubscriptionUri;

    public Guid ID { get; }

    public UpdatesSettingsVM(
        IAppUpdateService appUpdateService,
        IApp app,
        IGeneral general,
        IVersionInfoProvider versionInfoProvider,
        ILocalization localization,
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSourceProvider,
        ISettingsSearchFactory settingsSearchFactory,
        IRegistrationWebResourceService registrationWebResourceService)
    {
        ID = Guid.NewGuid();
        SubPages = Enumerable.Empty<ISettingsSearchPage>();
        _appUpdateService = appUpdateService;
        _app = app;
        _general = general;
        // new Uri throws if the string from the registration service is null or not an absolute
        // URI, so a bad value makes construction fail.
        _purchaseSubscriptionUri = new Uri(registrationWebResourceService.GetUpgradeToSubscription());
        LinkProperties(nameof(IApp.NotifyUpdates), nameof(NotifyUpdatesAvailable));
        // A channel change affects the beta flag as well as the list, because beta rows are only
        // produced on the beta channel.
        LinkProperties(
            nameof(IApp.UpdateChannel),
            [
                nameof(ChannelSelected),
                nameof(BetaChannelSelected),
                nameof(AvailableUpdates),
            ]);
        // A change to any of the four build-availability properties refreshes AvailableUpdates.
        LinkProperties(
            [
                nameof(IAppUpdateService.ReleaseBuildAvailable),
                nameof(IAppUpdateService.BetaBuildAvailable),
                nameof(IAppUpdateService.ReleaseBuildAvailableForPurchase),
                nameof(IAppUpdateService.BetaBuildAvailableForPurchase),
            ],
            [nameof(AvailableUpdates)]);
        // The page's own PropertyChanged is also handled, so the links cover names raised by this
        // page as well as by _general, _appUpdateService and _app.
        _general.PropertyChanged += RaiseLinkedValues;
        _appUpdateService.PropertyChanged += RaiseLinkedValues;
        _app.PropertyChanged += RaiseLinkedValues;
        PropertyChanged += RaiseLinkedValues;

        _versionInfoProvider = versionInfoProvider;
        _localization = localization;
        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;
        Name = _localization.Get("SETTINGS_UPDATES_PAGE_title");
        PageField = settingsSearchFactory.CreatePageField(Name, this);

        // Only the page title entry receives PageField and false; the remaining keys use the
        // factory's defaults.
        Fields =
            settingsSearchFactory.GetFields("SETTINGS_UPDATES_PAGE_title", this, false, PageField)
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

    public IEnumerable<ISettingsSearchPageField> Fields { get; }

    public ISettingsSearchPageField PageField { get; }

    public IEnumerable<ISettingsSearchPage> SubPages { get; }

    public string Name { get; }

    public string InstalledVersion => _versionInfoProvider.FullDisplayAppVersion;

    /// <summary>
    /// InstallDate is formatted with "D" (long date) and "t" (short time) in the current culture,
    /// then both are inserted into the localized format string.
    /// </summary>
    public string UpdateDate => _localization.Get(
        "SETTINGS_UPDATES_DATE_LAST_UPDATED_format",
        _versionInfoProvider.InstallDate.ToString("D"),
        _versionInfoProvider.InstallDate.ToString("t"));

    /// <summary>
    /// Every read builds new row instances, so consumers should not expect the same objects across
    /// reads.
    /// </summary>
    public IReadOnlyCollection<IAvailableUpdateVM> AvailableUpdates => GenerateAvailableUpdatesVMs();

    public bool NotifyUpdatesAvailable
    {
        get => _app.NotifyUpdates;
        set => _app.NotifyUpdates = value;
    }

    public UpdateChannel ChannelSelected
    {
        get => _app.UpdateChannel.ToVmUpdateChannel();
        set
        {
            // Writes only on a real change, avoiding redundant writes and notifications on IApp.
            if (value != ChannelSelected)
            {
                _app.UpdateChannel = value.ToDoUpdateChannel();
            }
        }
    }

    public bool BetaChannelSelected
    {
        get => ChannelSelected == UpdateChannel.Beta;
        // Setting false always selects Stable, and the getter is true only for Beta.
        set => ChannelSelected = value ? UpdateChannel.Beta : UpdateChannel.Stable;
    }

    public ISettingsItemVM? Parent => null;

    [RelayCommand]
    private void CheckUpdates()
    {
        // Only starts the check; any results appear through the availability properties linked to
        // AvailableUpdates.
        _appUpdateService.InitiateCheckForUpgrades();
    }

    [RelayCommand]
    private void ShowInstalledReleaseNotes()
    {
        // Passes null as the version, unlike the available-update rows, which pass the build's
        // version string.
        Uri version = _webSourceProvider.GetReleaseNotes(null);
        _hyperlinkService.Open(version);
    }

    public Brush Background => SettingsListItemConstants.Gray;

    public ImageSource Icon => Icons.GetIcon(Icons.SettingsUpdates);

    public bool IsNavigable => true;

    public bool CanExit => true;

    public Preferences.Types.Updates Serialize()
    {
        // Any channel other than Beta is saved as Stable.
        return new Preferences.Types.Updates
        {
            NotifyWhenAvailable = NotifyUpdatesAvailable,
            UpdateChannel = ChannelSelected == UpdateChannel.Beta
                ? Preferences.Types.Updates.Types.Channel.Beta
                : Preferences.Types.Updates.Types.Channel.Stable
        };
    }

    public void PromptUnableToExit()
    {
    }

    /// <summary>
    /// Builds the rows in display order. With the beta channel, an installable beta build, a
    /// purchasable release and an installable release all present, the result is [purchasable
    /// release, beta, installable release]. With nothing available the list is empty.
    /// </summary>
    private IReadOnlyCollection<IAvailableUpdateVM> GenerateAvailableUpdatesVMs()
    {
        var updates = new List<IAvailableUpdateVM>();

        // At most one beta row is added, and a purchasable beta takes precedence over an
        // installable one.
        if (BetaChannelSelected)
        {
            //Add a beta update if available
            if (_appUpdateService.BetaBuildAvailableForPurchase != null)
            {
                var buildInformation = _appUpdateService.BetaBuildAvailableForPurchase;
                // The version text has the form "Version (BuildNumber)", for example version 7.16
                // and build 123 give "7.16 (123)".
                updates.Add(new AvailableUpdateVM(
                    _localization.Get("SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_BETA_label"),
                    $"{buildInformation.Version} ({buildInformation.BuildNumber})",
                    _localization.Get(PurchaseSubscriptionButtonTitleKey),
                    () => _hyperlinkService.Open(_purchaseSubscriptionUri),
                    () => _hyperlinkService.Open(_webSourceProvider.GetReleaseNotes(buildInformation.Version))));
            }
            else if (_appUpdateService.BetaBuildAvailable != null)
            {
                var buildInformation = _appUpdateService.BetaBuildAvailable;
                // The lambdas capture this local, so the button installs the build seen when the
                // list was generated, even if the service changes later.
                updates.Add(new AvailableUpdateVM(
                    _localization.Get("SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_BETA_label"),
                    $"{buildInformation.Version} ({buildInformation.BuildNumber})",
                    _localization.Get(UpdateNowButtonTitleKey),
                    () => _appUpdateService.InstallVersion(buildInformation),
                    () => _hyperlinkService.Open(_webSourceProvider.GetReleaseNotes(buildInformation.Version))));
            }
        }


        if (_appUpdateService.ReleaseBuildAvailableForPurchase != null)
        {
            var buildInformation = _appUpdateService.ReleaseBuildAvailableForPurchase;
            // Inserted at index 0 so the latest release row comes before any beta row added above.
            updates.Insert(
                0,
                new AvailableUpdateVM(
                    _localization.Get("SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label"),
                    $"{buildInformation.Version} ({buildInformation.BuildNumber})",
                    _localization.Get(PurchaseSubscriptionButtonTitleKey),
                    () => _hyperlinkService.Open(_purchaseSubscriptionUri),
                    () => _hyperlinkService.Open(_webSourceProvider.GetReleaseNotes(buildInformation.Version)))
            );
            //if there are also an available update, it will appear after the release available for purchase
            if (_appUpdateService.ReleaseBuildAvailable is not null)
            {
                var availableBuild = _appUpdateService.ReleaseBuildAvailable;
                // Appended with Add, so this row lands after a beta row too, not just after the
                // purchase row.
                updates.Add(
                    new AvailableUpdateVM(
                    _localization.Get("SETTINGS_UPDATES_AVAILABLE_UPDATES_LAST_AVAILABLE_VERSION_label"),
                    $"{availableBuild.Version} ({availableBuild.BuildNumber})",
                    _localization.Get(UpdateNowButtonTitleKey),
                    () => _appUpdateService.InstallVersion(availableBuild),
                    () => _hyperlinkService.Open(_webSourceProvider.GetReleaseNotes(availableBuild.Version))));
            }
        }
        else if (_appUpdateService.ReleaseBuildAvailable is not null)
        {
            //add a release version
            var buildInformation = _appUpdateService.ReleaseBuildAvailable;
            // Also inserted at index 0, ahead of any beta row; this branch runs only when no
            // release is offered for purchase.
            updates.Insert(
                0,
                new AvailableUpdateVM(
                    _localization.Get("SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label"),
                    $"{buildInformation.Version} ({buildInformation.BuildNumber})",
                    _localization.Get(UpdateNowButtonTitleKey),
                    () => _appUpdateService.InstallVersion(buildInformation),
                    () => _hyperlinkService.Open(_webSourceProvider.GetReleaseNotes(buildInformation.Version)))
            );
        }

        // The List is returned as IReadOnlyCollection.
        return updates;
    }
}
