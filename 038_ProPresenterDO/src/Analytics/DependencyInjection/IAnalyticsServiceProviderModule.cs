namespace ProPresenter.DO.Analytics.DependencyInjection;
using Jab;
using ProPresenter.DO.Analytics.Events.Capture;
using ProPresenter.DO.Analytics.Events.ForceQuit;
using ProPresenter.DO.Analytics.Events.PowerPoint;
using ProPresenter.DO.Analytics.Events.ProContent;
using ProPresenter.DO.Analytics.Events.Startup;
using ProPresenter.DO.Analytics.Events.Stickers;
using ProPresenter.DO.Analytics.Events.TestPattern;
using ProPresenter.DO.Analytics.Events.TrackedEvents;
using ProPresenter.DO.Analytics.Events.TrackedEvents.CloudOnboarding;
using ProPresenter.DO.Analytics.Events.TrackedEvents.LocalWorkspaces;
using ProPresenter.DO.Analytics.Events.TrackedEvents.MediaCleanupSize;
using ProPresenter.DO.Analytics.Events.TrackedEvents.MissingFonts;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.Analytics.Events.UIPreferences;
using ProPresenter.DO.Analytics.Events.Welcome;
using PreferencesReport = ProPresenter.DO.Analytics.Events.Preferences.RALVAVIAReport;
using SettingsReport = ProPresenter.DO.Analytics.Events.Settings.RALVAVIAReport;

/// <summary>
/// ServiceProvider module for the analytics event publishers the view models and services are given.
/// Each publisher hands its events to the static EventPublisher.
/// </summary>
[ServiceProviderModule]
[Singleton<IAudioSettingsAnalyticsEventPublisher, AudioSettingsAnalyticsEventPublisher>]
[Singleton<ICaptureAnalyticEventsPublisher, CaptureAnalyticEventsPublisher>]
[Singleton<ICloudOnboardingAnalyticsEventPublisher, CloudOnboardingAnalyticsEventPublisher>]
[Singleton<IFontReplacementEventPublisher, FontReplacementEventPublisher>]
[Singleton<IForceQuitEventPublisher, ForceQuitEventPublisher>]
[Singleton<ILocalWorkspaceStatsEventPublisher, LocalWorkspaceStatsEventPublisher>]
[Singleton<IMediaCleanupSizeEventPublisher, MediaCleanupSizeEventPublisher>]
[Singleton<IPlaybackMarkerAnalyticsEvents, PlaybackMarkerAnalyticsEvents>]
[Singleton<IPowerPointEvents, PowerPointEvents>]
[Singleton<IProContentAnalyticEventsPublisher, ProContentAnalyticEventsPublisher>]
[Singleton<IStartupPreferencesEventsPublisher, StartupPreferncesEventsPublisher>]
[Singleton<IStickerAnalyticEventsPublisher, StickerAnalyticEventsPublisher>]
[Singleton<ITestPatternAnalyticEventsPublisher, TestPatternAnalyticEventsPublisher>]
[Singleton<IThemeAnalyiticEvents, ThemeAnalyticEvents>]
[Singleton<ITimecodeAnalyticsEvents, TimecodeAnalyticsEvents>]
[Singleton<ITimelineAnalyticsEvents, TimelineAnalyticsEvents>]
[Singleton<IUiPreferencesAnalyticEventsPublisher, UiPreferencesAnalyticEventsPublisher>]
[Singleton<IWelcomeAnalyticEventsPublisher, WelcomeAnalyticEventsPublisher>]
[Singleton<IWorkspaceAnalyticsEventPublisher, WorkspaceAnalyticsEventPublisher>]
[Singleton<PreferencesReport.ICCLIReportAnalyticsEvents, PreferencesReport.RALVAVIAReportAnalyticsEvents>]
[Singleton<SettingsReport.ICCLIReportAnalyticsEvents, SettingsReport.RALVAVIAReportAnalyticsEvents>]
public interface IAnalyticsServiceProviderModule
{
}
