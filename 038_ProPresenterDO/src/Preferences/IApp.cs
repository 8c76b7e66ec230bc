/*
 * Declares the application-wide preference contract as plain properties, grouped by feature flags,
 * clock and text view appearance, global transitions, print options, service sign-in tokens, and
 * the last selections made in panels. Because it extends INotifyPropertyChanged, observers can
 * follow changes to any setting through one event. Most members are settable, but eight are
 * get-only: two version numbers, the timecode settings, two UInt16 policy values and three
 * Guid-keyed dictionaries. Two methods hand out colors on request, and UpdateSettingsFile is a
 * separate parameterless call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.DO.Transitions;
using Pro.Localization;
using Pro.Text;
using ProPresenter.DO.Export;
using ProPresenter.DO.Import;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Registration.Model;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timecode;
using ProPresenter.DO.Timer;
using ProtoTransition = Pro.SerializationInterop.RVProtoData.Transition;

namespace ProPresenter.DO.Preferences;

public interface IApp : INotifyPropertyChanged
{
	// Feature Flags
	String[] EnabledFeatureFlags { get; set; }
	/// <summary>
	/// Feature flags are plain string arrays. Replacing an element in place does not go through the
	/// setter, so only assigning a new array changes the property.
	/// </summary>
	String[] DisabledFeatureFlags { get; set; }
	// General
	ColorTheme ActiveTheme { get; set; }
	TimeSlice AudioFadeInOutDuration { get; set; }
	/// <summary>
	/// Fully qualified because ProPresenter.DO.Media is not imported here, and the property shares
	/// the type's simple name.
	/// </summary>
	ProPresenter.DO.Media.AudioSortType AudioSortType { get; set; }
	BreakMode BreakMode { get; set; }
	String CustomDelimiter { get; set; }
	ClockData DefaultClockData { get; set; }
	/// <summary>
	/// Date and time format lengths are kept apart, and the 24-hour switch below is a separate
	/// flag, so the default clock combines three independent settings.
	/// </summary>
	FormatLength DefaultClockDateFormatLength { get; set; }
	FormatLength DefaultClockTimeFormatLength { get; set; }
	Boolean DefaultClockUse24HourMode { get; set; }
	ColorTriggerCollection DefaultColorTriggers { get; set; }
	/// <summary>
	/// Colors use the WPF System.Windows.Media.Color type. It is written out in full because that
	/// namespace is not imported in this file.
	/// </summary>
	System.Windows.Media.Color EasyViewBackgroundColor { get; set; }
	Boolean EasyViewByGroups { get; set; }
	Int32 EasyViewCharacterSize { get; set; }
	FontInfo EasyViewFont { get; set; }
	ParagraphAlignment EasyViewHorizontalAlignment { get; set; }
	Boolean EasyViewShowMediaActions { get; set; }
	System.Windows.Media.Color EasyViewTextColor { get; set; }
	TruncatingMode EasyViewTruncatingMode { get; set; }
	DocumentAlignment EasyViewVerticalAlignment { get; set; }
	Boolean EnableSongSelect { get; set; }
	String ExportDirectory { get; set; }
	ImageExportExtension ExportImageExtension { get; set; }
	Boolean ExportIncludeMedia { get; set; }
	/// <summary>
	/// List&lt;T&gt; raises no change events, so adding to or removing from this list in place is
	/// not reported; assigning a new list goes through the setter.
	/// </summary>
	List<ProtoTransition.Types.Preset> FavoriteTransitions { get; set; }
	/// <summary>
	/// Background, Bible and foreground each keep three settings: an advanced transition, an
	/// auto-transition duration and a store type. Messages keep only one transition.
	/// </summary>
	ProtoTransition GlobalBackgroundAdvancedTransition { get; set; }
	TimeSlice GlobalBackgroundAutoTransitionDuration { get; set; }
	TransitionStoreType GlobalBackgroundTransitionType { get; set; }
	ProtoTransition GlobalBibleAdvancedTransition { get; set; }
	TimeSlice GlobalBibleAutoTransitionDuration { get; set; }
	TransitionStoreType GlobalBibleTransitionType { get; set; }
	ProtoTransition GlobalForegroundAdvancedTransition { get; set; }
	TimeSlice GlobalForegroundAutoTransitionDuration { get; set; }
	TransitionStoreType GlobalForegroundTransitionType { get; set; }
	ProtoTransition GlobalMessageTransition { get; set; }
	/// <summary>
	/// Get-only and keyed by Guid, so callers edit entries in place instead of replacing the
	/// dictionary; TimelineZoomValue and TimerViewStates below follow the same pattern.
	/// </summary>
	ObservableDictionary<Guid, PresentationHeaderViewType> HeaderStates { get; }
	Version HighestVersion { get; }
	Boolean IsFirstLaunch { get; set; }
	Boolean IsMultiTracksAuthorized { get; set; }
	Boolean IsPlaylistLibraryExpanded { get; set; }
	Version LastVersion { get; }
	Int32 LibrarySearchPreviewRowCapacity { get; set; }
	Int32 LinesPerSlide { get; set; }
	System.Windows.Media.Color ListViewBackgroundColor { get; set; }
	Boolean ListViewByGroups { get; set; }
	Int32 ListViewCharacterSize { get; set; }
	System.Windows.Media.Color ListViewControlBackgroundColor { get; set; }
	FontInfo ListViewFont { get; set; }
	ParagraphAlignment ListViewHorizontalAlignment { get; set; }
	System.Windows.Media.Color ListViewTextColor { get; set; }
	TruncatingMode ListViewTruncatingMode { get; set; }
	Boolean ListViewUseBackgroundColor { get; set; }
	DocumentAlignment ListViewVerticalAlignment { get; set; }
	Int32 MediaBinRowCapacity { get; set; }
	PanelViewType MediaBinViewType { get; set; }
	/// <summary>
	/// Several services each keep an access token, a refresh token and an expiry here, as plain
	/// string and nullable date properties.
	/// </summary>
	String MultiTracksAccessToken { get; set; }
	/// <summary>
	/// This expiry is a nullable DateTime, while the other token expiries in this interface are
	/// DateTimeOffset?, so comparisons must account for the missing offset.
	/// </summary>
	DateTime? MultiTracksAccessTokenExpiration { get; set; }
	System.Windows.Media.Color MultiTracksChordNotationTextColor { get; set; }
	String MultiTracksCustomerID { get; set; }
	String MultiTracksFirstName { get; set; }
	String MultiTracksLastName { get; set; }
	String MultiTracksOrganizationName { get; set; }
	String MultiTracksRefreshToken { get; set; }
	Boolean MultiTracksSimulateExpired { get; set; }
	Boolean MultiTracksSimulateNonOwned { get; set; }
	MultiTracksSubscriptionStatus MultiTracksChartProStatus { get; set; }
	MultiTracksSubscriptionStatus MultiTracksSlideProStatus { get; set; }
	MultiTracksSubscriptionLevel MultiTracksSubscriptionLevel { get; set; }
	Boolean NotifyUpdates { get; set; }
	String PCOAccessToken { get; set; }
	DateTimeOffset? PCOAccessTokenExpiry { get; set; }
	String PCORefreshToken { get; set; }
	PanelViewType PresentationPanelViewType { get; set; }
	Int32 PresentationRowCapacity { get; set; }
	Int32 Print_ColumnCount { get; set; }
	Boolean Print_DisableSlides { get; set; }
	Boolean Print_IsOutline { get; set; }
	Boolean Print_IsThumbnail { get; set; }
	Boolean Print_ShowCurrentDate { get; set; }
	Boolean Print_ShowMetaData { get; set; }
	Boolean Print_ShowNotes { get; set; }
	Boolean Print_ShowSlideLabels { get; set; }
	Boolean Print_ShowSlideNotes { get; set; }
	Boolean Print_ShowSlideNumbers { get; set; }
	Int32 PropsViewerRowCapacity { get; set; }
	List<ProtoTransition.Types.Preset> RecentTransitions { get; set; }
	Int32 ReflowRowCapacity { get; set; }
	Double ReflowTextZoomLevel { get; set; }
	UpdateChannel UpdateChannel { get; set; }
	String ResiToken { get; set; }
	Guid SelectedAudioPlaylist { get; set; }
	Guid SelectedCueID { get; set; }
	Guid SelectedImportTemplateID { get; set; }
	String SelectedLibraryName { get; set; }
	QuickSearchPreviewType SelectedLibrarySearchPreview { get; set; }
	Guid SelectedMediaPlaylist { get; set; }
	String SelectedProContentRootGroup { get; set; }
	Guid SelectedMediaDownloadPlaylist { get; set; }
	Guid SelectedNewPresentationTemplateID { get; set; }
	/// <summary>
	/// These two selections are strings, unlike the Guid-typed selections around them.
	/// </summary>
	String SelectedPCOLivePlanID { get; set; }
	String SelectedPCOLiveServiceTypeID { get; set; }
	Guid SelectedPlaylistID { get; set; }
	Guid SelectedPreviewScreenID { get; set; }
	QuickSearchType SelectedSearchPage { get; set; }
	UtilityViewType SelectedUtilityView { get; set; }
	Boolean ShowAdvancedOnScreenStats { get; set; }
	Boolean ShowDetailedRows { get; set; }
	Boolean ShuffleEnabled { get; set; }
	String SkippedVersion { get; set; }
	Boolean SlidesByGroupEnabled { get; set; }
	String SongSelectApiV2AccessToken { get; set; }
	String SongSelectApiV2RefreshToken { get; set; }
	DateTimeOffset? SongSelectApiV2AccessTokenExpiration { get; set; }
	String SongSelectOrganization { get; set; }
	Int32 SongSelectResultsPerPage { get; set; }
	String ProContentAccessToken { get; set; }
	String ProContentRefreshToken { get; set; }
	DateTimeOffset? ProContentAccessTokenExpiration { get; set; }
	String ProContentUserName { get; set; }
	String ProContentUserEmail { get; set; }
	String StageMessage { get; set; }
	System.Windows.Media.Color ThumbnailViewBackgroundColor { get; set; }
	Boolean ThumbnailViewByGroups { get; set; }
	Boolean ThumbnailViewUseBackgroundColor { get; set; }
	/// <summary>
	/// Get-only, so the timecode settings cannot be replaced through this interface.
	/// </summary>
	TimecodeSettings Timecode { get; }
	ObservableDictionary<Guid, Double> TimelineZoomValue { get; }
	ObservableDictionary<Guid, Boolean> TimerViewStates { get; }
	List<UtilityViewType> UtilityViewTabs { get; set; }
	Boolean SongSelectAutoReportSongUsage { get; set; }
	String SelectedProContentFormat { get; set; }
	/// <summary>
	/// Both policy values are UInt16 and get-only, so they range from 0 to 65535 and cannot be set
	/// here.
	/// </summary>
	UInt16 ProContentCachingPolicyGroupTimeToLive { get; }
	UInt16 ProContentRefreshPolicyRefreshOutline { get; }
	Int32 ProContentPackDownloadPreferences { get; set; }
	Boolean EnableDirectX { get; set; }
	Boolean DisableDirectX { get; set; }
	Int32 ConcurrentDownloadLimit { get; set; }
	PanelViewType MacroViewPanelType { get; set; }
	PanelViewType PropsViewPanelType { get; set; }
	Int32 PropViewRowCapacity { get; set; }
	Guid SelectedPropGroupId { get; set; }
	Guid SelectedMacroGroupId { get; set; }

	/// <summary>
	/// Declared as methods rather than properties, so an implementation may return a different
	/// color on each call.
	/// </summary>
	System.Windows.Media.Color GetNextMacroColor();
	System.Windows.Media.Color GetNextPlaybackMarkerColor();

	/// <summary>
	/// IGeneral and INetwork declare the same parameterless UpdateSettingsFile, so each preference
	/// area has its own call.
	/// </summary>
	void UpdateSettingsFile();
}
