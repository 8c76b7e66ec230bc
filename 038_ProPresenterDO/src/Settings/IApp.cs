using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.DO.Transitions;
using Pro.Entity.Persistence;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Version = System.Version;
using Color = System.Windows.Media.Color;
using Pro.Text;
using ProPresenter.DO.Export;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Registration.Model;

namespace ProPresenter.DO.Settings;

using Transition = Pro.SerializationInterop.RVProtoData.Transition;

/// <summary>
/// Settings for the whole application, persisted to the settings file; property changes are raised
/// through INotifyPropertyChanged so bound views refresh.
/// </summary>
public interface IApp : INotifyPropertyChanged, ICollaborationPeerIdProvider
{
    /// <summary>
    /// Flag names sent by the server; kept apart from the locally enabled and disabled lists below.
    /// </summary>
    string[] ServerEnabledFlags { get; set; }

    string[] ServerDisabledFlags { get; set; }

    /// <summary>
    /// Feature flags switched on locally, matched by name against the disabled list.
    /// </summary>
    string[] EnabledFeatureFlags { get; set; }

    string[] DisabledFeatureFlags { get; set; }

    ColorTheme ActiveTheme { get; set; }

    /// <summary>
    /// Duration applied when audio fades in or out.
    /// </summary>
    TimeSlice AudioFadeInOutDuration { get; set; }

    AudioSortType AudioSortType { get; set; }

    BreakMode BreakMode { get; set; }

    /// <summary>
    /// Delimiter text used when the break mode splits text on a custom marker.
    /// </summary>
    string CustomDelimiter { get; set; }

    FormatLength DefaultClockDateFormatLength { get; set; }

    FormatLength DefaultClockTimeFormatLength { get; set; }

    bool DefaultClockUse24HourMode { get; set; }

    /// <summary>
    /// Color triggers given to new items unless they set their own.
    /// </summary>
    Slide.Links.ColorTriggerCollection DefaultColorTriggers { get; set; }

    Color EasyViewBackgroundColor { get; set; }

    bool EasyViewByGroups { get; set; }

    int EasyViewCharacterSize { get; set; }

    FontInfo EasyViewFont { get; set; }

    ParagraphAlignment EasyViewHorizontalAlignment { get; set; }

    bool EasyViewShowMediaActions { get; set; }

    Color EasyViewTextColor { get; set; }

    TruncatingMode EasyViewTruncatingMode { get; set; }

    DocumentAlignment EasyViewVerticalAlignment { get; set; }

    string ExportDirectory { get; set; }

    ImageExportExtension ExportImageExtension { get; set; }

    bool ExportIncludeMedia { get; set; }

    /// <summary>
    /// Transition presets the user marked as favorites; order is kept as stored.
    /// </summary>
    List<Transition.Types.Preset> FavoriteTransitions { get; set; }

    /// <summary>
    /// Null means no advanced transition is set for the background layer.
    /// </summary>
    Transition? GlobalBackgroundAdvancedTransition { get; set; }

    TimeSlice GlobalBackgroundAutoTransitionDuration { get; set; }

    TransitionStoreType GlobalBackgroundTransitionType { get; set; }

    Transition? GlobalBibleAdvancedTransition { get; set; }

    TimeSlice GlobalBibleAutoTransitionDuration { get; set; }

    TransitionStoreType GlobalBibleTransitionType { get; set; }

    Transition? GlobalForegroundAdvancedTransition { get; set; }

    TimeSlice GlobalForegroundAutoTransitionDuration { get; set; }

    TransitionStoreType GlobalForegroundTransitionType { get; set; }

    Transition? GlobalMessageTransition { get; set; }

    /// <summary>
    /// Header view state per presentation, keyed by presentation ID.
    /// </summary>
    ObservableDictionary<Guid, Presentation.PresentationHeaderViewType> HeaderStates { get; }

    /// <summary>
    /// Highest app version ever run against this settings file; read-only here.
    /// </summary>
    Version HighestVersion { get; }

    bool IsFirstLaunch { get; set; }

    bool HasSeenOnboarding { get; set; }

    /// <summary>
    /// Set once the app is ready so automation can wait on it.
    /// </summary>
    bool TemporaryForAutomationAppDidBecomeReady { get; set; }

    bool IsMultiTracksAuthorized { get; set; }

    bool IsPlaylistLibraryExpanded { get; set; }

    /// <summary>
    /// The most recent version that the user has completed the update process.
    /// </summary>
    Version LastVersion { get; }

    /// <summary>
    /// The version that showed the "What's New" dialog, but the user has not acknowledged it yet.
    /// Set once per major update; cleared on manual acknowledge.
    /// </summary>
    Version? WhatsNewPendingSinceVersion { get; set; }

    /// <summary>
    /// Row capacities set how many items a panel row holds before wrapping.
    /// </summary>
    int LibrarySearchPreviewRowCapacity { get; set; }

    int LinesPerSlide { get; set; }

    Color ListViewBackgroundColor { get; set; }

    bool ListViewByGroups { get; set; }

    int ListViewCharacterSize { get; set; }

    Color ListViewControlBackgroundColor { get; set; }

    FontInfo ListViewFont { get; set; }

    ParagraphAlignment ListViewHorizontalAlignment { get; set; }

    Color ListViewTextColor { get; set; }

    TruncatingMode ListViewTruncatingMode { get; set; }

    bool ListViewUseBackgroundColor { get; set; }

    DocumentAlignment ListViewVerticalAlignment { get; set; }

    int MediaBinRowCapacity { get; set; }

    PanelViewType MediaBinViewType { get; set; }

    /// <summary>
    /// Access and refresh tokens are stored as plain string settings together with their expiry.
    /// </summary>
    string MultiTracksAccessToken { get; set; }

    /// <summary>
    /// Null when no access token expiry is known.
    /// </summary>
    DateTime? MultiTracksAccessTokenExpiration { get; set; }

    /// <summary>Subscription status for Chord Pro.</summary>
    MultiTracksSubscriptionStatus MultiTracksChartProStatus { get; set; }

    Color MultiTracksChordNotationTextColor { get; set; }

    string MultiTracksCustomerID { get; set; }

    string MultiTracksFirstName { get; set; }

    string MultiTracksLastName { get; set; }

    string MultiTracksOrganizationName { get; set; }

    string MultiTracksRefreshToken { get; set; }

    /// <summary>
    /// Simulate flags force expired or non-owned states for checking those paths.
    /// </summary>
    bool MultiTracksSimulateExpired { get; set; }

    bool MultiTracksSimulateNonOwned { get; set; }

    /// <summary>Subscription status for Slide Pro.</summary>
    MultiTracksSubscriptionStatus MultiTracksSlideProStatus { get; set; }

    MultiTracksSubscriptionLevel MultiTracksSubscriptionLevel { get; set; }

    bool NotifyUpdates { get; set; }

    /// <summary>
    /// Null when no PCO sign-in is stored; expiry and refresh token go with it.
    /// </summary>
    string? PCOAccessToken { get; set; }

    DateTimeOffset? PCOAccessTokenExpiry { get; set; }

    string? PCORefreshToken { get; set; }

    PanelViewType PresentationPanelViewType { get; set; }

    int PresentationRowCapacity { get; set; }

    /// <summary>
    /// Print options are grouped by the Print_ prefix.
    /// </summary>
    int Print_ColumnCount { get; set; }

    bool Print_DisableSlides { get; set; }

    bool Print_IsOutline { get; set; }

    bool Print_IsThumbnail { get; set; }

    bool Print_ShowCurrentDate { get; set; }

    bool Print_ShowMetaData { get; set; }

    bool Print_ShowNotes { get; set; }

    bool Print_ShowSlideLabels { get; set; }

    bool Print_ShowSlideNotes { get; set; }

    bool Print_ShowSlideNumbers { get; set; }

    int PropsViewerRowCapacity { get; set; }

    /// <summary>
    /// Recently used transition presets, kept separately from favorites.
    /// </summary>
    List<Transition.Types.Preset> RecentTransitions { get; set; }

    int ReflowRowCapacity { get; set; }

    /// <summary>
    /// Zoom factor applied to the reflow text view.
    /// </summary>
    double ReflowTextZoomLevel { get; set; }

    UpdateChannel UpdateChannel { get; set; }

    string ResiToken { get; set; }

    /// <summary>
    /// The app version for which beta updates were last offered; empty until the first offer.
    /// </summary>
    string BetaUpdatesOfferedVersion { get; set; }

    /// <summary>
    /// Selections are stored by ID so they survive renames; a missing ID means nothing is selected.
    /// </summary>
    Guid SelectedAudioPlaylist { get; set; }

    Guid SelectedCueID { get; set; }

    Guid SelectedImportTemplateID { get; set; }

    /// <summary>
    /// Null when no library is selected.
    /// </summary>
    string? SelectedLibraryName { get; set; }

    QuickSearchPreviewType SelectedLibrarySearchPreview { get; set; }

    Guid SelectedMediaPlaylist { get; set; }

    string? SelectedProContentRootGroup { get; set; }

    Guid SelectedMediaDownloadPlaylist { get; set; }

    Guid SelectedNewPresentationTemplateID { get; set; }

    string SelectedPCOLivePlanID { get; set; }

    string SelectedPCOLiveServiceTypeID { get; set; }

    Guid SelectedPlaylistID { get; set; }

    Guid SelectedPreviewScreenID { get; set; }

    QuickSearchType SelectedSearchPage { get; set; }

    UtilityViewType SelectedUtilityView { get; set; }

    bool ShowAdvancedOnScreenStats { get; set; }

    bool ShuffleEnabled { get; set; }

    bool ProIntelligenceEnabled { get; set; }

    /// <summary>
    /// Version string the user chose to skip; null when none is skipped.
    /// </summary>
    string? SkippedVersion { get; set; }

    string SongSelectApiV2AccessToken { get; set; }

    string SongSelectApiV2RefreshToken { get; set; }

    DateTimeOffset? SongSelectApiV2AccessTokenExpiration { get; set; }

    string SongSelectOrganization { get; set; }

    string? ProContentAccessToken { get; set; }

    string? ProContentRefreshToken { get; set; }

    DateTimeOffset? ProContentAccessTokenExpiration { get; set; }

    string? ProContentUserName { get; set; }

    string? ProContentUserEmail { get; set; }

    string StageMessage { get; set; }

    Color ThumbnailViewBackgroundColor { get; set; }

    bool ThumbnailViewByGroups { get; set; }

    bool ThumbnailViewUseBackgroundColor { get; set; }

    /// <summary>
    /// Timecode settings object; the reference is fixed, only its members change.
    /// </summary>
    Timecode.TimecodeSettings Timecode { get; }

    /// <summary>
    /// Timeline zoom per item, keyed by ID.
    /// </summary>
    ObservableDictionary<Guid, double> TimelineZoomValue { get; }

    /// <summary>
    /// Expanded or collapsed state of each timer, keyed by ID.
    /// </summary>
    ObservableDictionary<Guid, bool> TimerViewStates { get; }

    /// <summary>
    /// For version 3.0 and older.
    /// </summary>
    List<UtilityViewType> UtilityViewTabs { get; set; }

    bool SongSelectAutoReportSongUsage { get; set; }

    bool APlayAutoCheckServiceUpdates { get; set; }

    string? APlayDownloadLibrary { get; set; }

    string? SelectedProContentFormat { get; set; }

    /// <summary>
    /// Policy values are read-only and sized as ushort, so they range from 0 to 65535.
    /// </summary>
    ushort ProContentCachingPolicyGroupTimeToLive { get; }

    ushort ProContentRefreshPolicyRefreshOutline { get; }

    /// <summary>
    /// 0 = Ask each time, 1 = Always automatically re-download, 2 = Never re-download
    /// </summary>
    int ProContentPackDownloadPreferences { get; set; }

    /// <summary>
    /// The preferences media added to the media bin takes: the import defaults.
    /// </summary>
    IImport BinPreferences { get; }

    /// <summary>
    /// Gets or sets simultaneous download article limit.
    /// </summary>
    int ConcurrentDownloadLimit { get; set; }

    /// <summary>
    /// Gets or sets the Macro PanelType.
    /// <para>0 = List, 1 = Thumbnail.</para>
    /// </summary>
    PanelViewType MacroViewPanelType { get; set; }

    /// <summary>
    /// Gets or sets the Props PanelType.
    /// <para>0 = List, 1 = Thumbnail.</para>
    /// </summary>
    PanelViewType PropsViewPanelType { get; set; }

    /// <summary>
    /// Gets or sets the Props RowCapacity.
    /// </summary>
    int PropViewRowCapacity { get; set; }

    /// <summary>
    /// Group IDs restore the last selected prop and macro group.
    /// </summary>
    Guid SelectedPropGroupId { get; set; }

    Guid SelectedMacroGroupId { get; set; }

    /// <summary>
    /// Color bit depth used for rendering output.
    /// </summary>
    AppSettings.BitDepth RenderBitDepth { get; set; }

    /// <summary>
    /// When true, slides are not rendered on the GPU.
    /// </summary>
    bool DisableGPUSlideRendering { get; set; }

    bool CloudTeaseDismissed { get; set; }
    /// <summary>Set once an upgrade makes the media behavior question due; never cleared.</summary>
    bool MediaBehaviorUpdateEligible { get; set; }
    /// <summary>Cloud IDs of the workspaces already asked the media behavior question.</summary>
    string[] MediaBehaviorAskedWorkspaces { get; set; }

    /// <summary>
    /// Updates the next macro color using the Golden Ratio.
    /// </summary>
    Color GetNextMacroColor();

    /// <summary>
    /// Updates the next playback marker color using the Golden Ratio.
    /// </summary>
    Color GetNextPlaybackMarkerColor();

    /// <summary>
    /// Persists the specified clock data.
    /// </summary>
    void SaveClockData(Timer.ClockData value);

    /// <summary>
    /// Writes the current settings to disk; setters alone may not persist.
    /// </summary>
    void UpdateSettingsFile();
}
