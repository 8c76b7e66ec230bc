/*
 * Jab module that wires settings objects into the dependency container. App and the network and
 * report services are singletons. Most settings interfaces are transient registrations whose
 * factories return the shared static Settings objects, so every resolve gets the same object.
 * Several interfaces map to one object: for example, IGeneral and both provider interfaces resolve
 * to General.Settings.
 */
using Jab;
using ProPresenter.DO.Settings.GeneralSettings;

namespace ProPresenter.DO.Settings.DependencyInjection;

[ServiceProviderModule]
[Singleton<App>]
[Transient<IApp>(Factory = nameof(GetApp))]
[Transient<Pro.Data.SQLite.Migration.IMigrationSource>(Factory = nameof(GetApp))]
[Singleton<INetwork, Network>()]
[Transient<ITimecodeSettingsRepository, TimecodeSettingsRepository>()]
[Transient<IAdvanced>(Factory = nameof(GetAdvanced))]
[Transient<Pro.CoreApplication.Media.IManageMediaAutoMaticallyProvider>(Factory = nameof(GetAdvanced))]
[Transient<IImport>(Factory = nameof(GetImport))]
[Transient<IStoredPcoOptions>(Factory = nameof(GetStoredPcoOptions))]
[Singleton<IReportRepository, ReportRepository>()]
[Transient<IGeneral>(Factory = nameof(GetGeneral))]
[Transient<Pro.CoreApplication.Media.IEnableAnalyticsProvider>(Factory = nameof(GetGeneral))]
[Transient<Pro.CoreApplication.Media.IEnableCrashReportingProvider>(Factory = nameof(GetGeneral))]
[Transient<IDisplay>(Factory = nameof(GetDisplay))]
[Transient<ILayout>(Factory = nameof(GetLayout))]
[Transient<ISync>(Factory = nameof(GetSync))]
public interface ISettingsServiceProviderModule
{
    /// <summary>
    /// Jab supplies the App singleton here, so IApp and IMigrationSource both resolve to that one
    /// instance despite being transient.
    /// </summary>
    public static App GetApp(App app) => app;
    /// <summary>
    /// Both IAdvanced and the media management provider resolve to this shared object.
    /// </summary>
    public static IAdvanced GetAdvanced() => Advanced.Settings;
    public static IImport GetImport() => Import.Settings;
    public static IStoredPcoOptions GetStoredPcoOptions() => StoredPcoOptions.Settings;
    public static IGeneral GetGeneral() => General.Settings;
    public static IDisplay GetDisplay() => Display.Settings;
    public static ILayout GetLayout() => Layout.Settings;
    public static ISync GetSync() => Sync.Settings;
}
