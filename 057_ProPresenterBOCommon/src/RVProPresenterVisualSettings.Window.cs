/*
 * Holds saved UI state as data-member properties, most of them plain auto-properties that are only
 * written and read back. The four window bounds are kept as invariant-culture text and parsed back
 * to Rect on each read. The four telestrator colours are packed into a uint and unpacked on each
 * read, and the three search properties raise PropertyChanged on every set. SaveSettings writes
 * the object to VISUAL_SETTINGS_PATH, and Reload reads that file and copies the result into the
 * instance GetInstance returns rather than replacing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// The rest of the saved window state the older main window and its panes read and write: pane
    /// sizes, docked windows, sort orders, import/export choices, social media and telestrator
    /// settings. The library's search settings notify their changes. Window bounds and colours are
    /// kept as text and numbers, so that loading the settings needs no WPF assembly.
    /// </summary>
    public partial class RVProPresenterVisualSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// A value type, so a value never set or not stored reads as Guid.Empty rather than null.
        /// </summary>
        [DataMember]
        public Guid ActiveMaskID { get; set; }

        [DataMember]
        public string AudioBinColumnsToBeHide { get; set; }

        /// <summary>
        /// Stored as the enum value, Ascending or Descending.
        /// </summary>
        [DataMember]
        public ListSortDirection AudioBinSortingDirection { get; set; }

        [DataMember]
        public string AudioLibrarySortMode { get; set; }

        [DataMember]
        public string Delimiter { get; set; }

        [DataMember]
        public bool DelimiterOther { get; set; }

        [DataMember]
        public string DelimiterOtherTextBox { get; set; }

        [DataMember]
        public bool DelimiterParagraphBreak { get; set; }

        [DataMember]
        public string DelimiterPerSlide { get; set; }

        [DataMember]
        public bool DelimiterSingleLine { get; set; }

        [DataMember]
        public RVPresentationDestination Destination { get; set; }

        [DataMember]
        public bool ImportAsImagesAndText { get; set; }

        [DataMember]
        public bool ImportAsPowerPoint { get; set; }

        [DataMember]
        public bool ImportAsPro { get; set; }

        [DataMember]
        public bool ImportAsText { get; set; }

        [DataMember]
        public int ImportDelimeterValue { get; set; }

        [DataMember]
        public bool ImportToLibraryOnly { get; set; }

        [DataMember]
        public bool ImportToNewPlaylist { get; set; }

        [DataMember]
        public bool ImportToSelectedPlaylist { get; set; }

        [DataMember]
        public bool InsertBlankSlide { get; set; }

        [DataMember]
        public int InstagramMaxResults { get; set; }

        [DataMember]
        public bool InstagramRefreshAutomatically { get; set; }

        [DataMember]
        public int InstagramRefreshRate { get; set; }

        [DataMember]
        public bool IsAudioBinExpanded { get; set; }

        [DataMember]
        public bool IsContiguousView { get; set; }

        [DataMember]
        public bool IsExpended { get; set; }

        [DataMember]
        public bool IsLibraryHidden { get; set; }

        [DataMember]
        public bool IsLibraryPlaylistItemSelected { get; set; }

        [DataMember]
        public bool IsMediaBinHorizontallyCollapsed { get; set; }

        [DataMember]
        public bool IsMediaBinVerticallyExpanded { get; set; }

        [DataMember]
        public bool IsPCOLiveSchemeLight { get; set; }

        [DataMember]
        public bool IsRulerVisible { get; set; }

        [DataMember]
        public bool IsSlidesByGroupEnabled { get; set; }

        [DataMember]
        public string LastTemplateName { get; set; }

        [DataMember]
        public bool LibraryIncludeContentsInSearch { get; set; }

        [DataMember]
        public bool LibraryIncludeSongSelectResults { get; set; }

        [DataMember]
        public bool LibraryItemDeleteRearranged { get; set; }

        [DataMember]
        public bool LibraryShowDetailedBoxes { get; set; }

        [DataMember]
        public string LibrarySortMode { get; set; }

        /// <summary>
        /// Transition settings are reference types and stay null until set, or until read from a
        /// file that holds them.
        /// </summary>
        [DataMember]
        public TransitionData MaskTransitionData { get; set; }

        /// <summary>
        /// Null or empty only while never set: any assigned Rect, Rect.Empty included, is stored as
        /// its text.
        /// </summary>
        private string _maskWindowBounds;

        [DataMember]
        public Rect MaskWindowBounds
        {
            // Unset text reads back as Rect.Empty; otherwise the stored text is parsed again on
            // every read.
            get { return string.IsNullOrEmpty(_maskWindowBounds) ? Rect.Empty : Rect.Parse(_maskWindowBounds); }
            // The invariant culture keeps the numbers in the comma-separated form Rect.Parse
            // reads, e.g. "10,20,800,600", whatever decimal separator the user's culture uses.
            // Rect.Empty is stored as "Empty", which parses back to Empty.
            set { _maskWindowBounds = value.ToString(CultureInfo.InvariantCulture); }
        }

        [DataMember]
        public bool MaskWindowDocked { get; set; }

        /// <summary>
        /// Zoom positions, sizes, volume and durations are doubles and read as 0 when never stored.
        /// </summary>
        [DataMember]
        public double MasksZoomPosition { get; set; }

        [DataMember]
        public double MasterVolumeLevel { get; set; }

        [DataMember]
        public string MediaBinColumnsToBeHide { get; set; }

        /// <summary>
        /// Null until set; the playlist column widths below are kept as doubles instead.
        /// </summary>
        [DataMember]
        public int[] MediaBinColumnsWidthArray { get; set; }

        [DataMember]
        public TransitionData MediaBinTransitionData { get; set; }

        [DataMember]
        public int MediabinSortingColumnIndex { get; set; }

        [DataMember]
        public ListSortDirection MediabinSortingDirection { get; set; }

        [DataMember]
        public double MediabinZoomPosition { get; set; }

        [DataMember]
        public string NewPlaylistName { get; set; }

        [DataMember]
        public int PCOID { get; set; }

        [DataMember]
        public string PCOName { get; set; }

        [DataMember]
        public double[] PlaylistColumnsWidthArray { get; set; }

        [DataMember]
        public double PresentationHeight { get; set; }

        [DataMember]
        public string PresentationName { get; set; }

        [DataMember]
        public double PresentationWidth { get; set; }

        [DataMember]
        public TransitionData PropTrasitionData { get; set; }

        private string _propWindowBounds;

        [DataMember]
        public Rect PropWindowBounds
        {
            // Same text round trip as MaskWindowBounds, with the same Rect.Empty result while
            // unset.
            get { return string.IsNullOrEmpty(_propWindowBounds) ? Rect.Empty : Rect.Parse(_propWindowBounds); }
            set { _propWindowBounds = value.ToString(CultureInfo.InvariantCulture); }
        }

        [DataMember]
        public bool PropWindowDocked { get; set; }

        [DataMember]
        public double PropsZoomPosition { get; set; }

        [DataMember]
        public int ResultPerPage { get; set; }

        private string _schedulerWindowBounds;

        [DataMember]
        public Rect SchedulerWindowBounds
        {
            // Same text round trip as MaskWindowBounds.
            get { return string.IsNullOrEmpty(_schedulerWindowBounds) ? Rect.Empty : Rect.Parse(_schedulerWindowBounds); }
            set { _schedulerWindowBounds = value.ToString(CultureInfo.InvariantCulture); }
        }

        [DataMember]
        public bool SchedulerWindowDocked { get; set; }

        [DataMember]
        public string SelectedAudioPlaylistPath { get; set; }

        [DataMember]
        public string SelectedImportCategory { get; set; }

        [DataMember]
        public int SelectedImportSizeIndex { get; set; }

        [DataMember]
        public int SelectedLibraryPlaylistItemIndex { get; set; }

        [DataMember]
        public string SelectedMediaPlaylistPath { get; set; }

        [DataMember]
        public string SelectedNewDocumentCategory { get; set; }

        [DataMember]
        public int SelectedPreferencesTab { get; set; }

        [DataMember]
        public string SelectedPresentationName { get; set; }

        [DataMember]
        public string SelectedPresentationPlaylistPath { get; set; }

        [DataMember]
        public string SlideExportAsImagesPath { get; set; }

        [DataMember]
        public TransitionData SlideTransitionData { get; set; }

        [DataMember]
        public bool SocialMediaAutoApprove { get; set; }

        [DataMember]
        public bool SocialMediaAutoRemoveOnShow { get; set; }

        [DataMember]
        public bool SocialMediaSaveApprovedItems { get; set; }

        [DataMember]
        public double SocialMediaSlideDuration { get; set; }

        private string _songSelectWindowBounds;

        [DataMember]
        public Rect SongSelectWindowBounds
        {
            // Same text round trip as MaskWindowBounds.
            get { return string.IsNullOrEmpty(_songSelectWindowBounds) ? Rect.Empty : Rect.Parse(_songSelectWindowBounds); }
            set { _songSelectWindowBounds = value.ToString(CultureInfo.InvariantCulture); }
        }

        [DataMember]
        public bool SongSelectWindowDocked { get; set; }

        /// <summary>
        /// Packed as ARGB, one byte per channel from the high end: opaque red (A 255, R 255, G 0, B
        /// 0) is stored as 0xFFFF0000. A field never set is 0, which reads as transparent black.
        /// </summary>
        private uint _telestratorCircleToolColor;

        [DataMember]
        public Color TelestratorCircleToolColor
        {
            // Each shift brings one channel down to the low byte, and the byte cast drops the
            // higher bits, reversing the setter's packing.
            get { return Color.FromArgb((byte)(_telestratorCircleToolColor >> 24), (byte)(_telestratorCircleToolColor >> 16), (byte)(_telestratorCircleToolColor >> 8), (byte)_telestratorCircleToolColor); }
            // Channels are widened to uint before shifting so that A lands in the top eight bits
            // without sign or overflow trouble.
            set { _telestratorCircleToolColor = ((uint)value.A << 24) | ((uint)value.R << 16) | ((uint)value.G << 8) | value.B; }
        }

        [DataMember]
        public double TelestratorCircleToolSize { get; set; }

        private uint _telestratorLaserToolColor;

        [DataMember]
        public Color TelestratorLaserToolColor
        {
            // Same ARGB packing and unpacking as the circle tool colour.
            get { return Color.FromArgb((byte)(_telestratorLaserToolColor >> 24), (byte)(_telestratorLaserToolColor >> 16), (byte)(_telestratorLaserToolColor >> 8), (byte)_telestratorLaserToolColor); }
            set { _telestratorLaserToolColor = ((uint)value.A << 24) | ((uint)value.R << 16) | ((uint)value.G << 8) | value.B; }
        }

        [DataMember]
        public double TelestratorLaserToolSize { get; set; }

        private uint _telestratorPenToolColor;

        [DataMember]
        public Color TelestratorPenToolColor
        {
            // Same ARGB packing and unpacking as the circle tool colour.
            get { return Color.FromArgb((byte)(_telestratorPenToolColor >> 24), (byte)(_telestratorPenToolColor >> 16), (byte)(_telestratorPenToolColor >> 8), (byte)_telestratorPenToolColor); }
            set { _telestratorPenToolColor = ((uint)value.A << 24) | ((uint)value.R << 16) | ((uint)value.G << 8) | value.B; }
        }

        [DataMember]
        public double TelestratorPenToolSize { get; set; }

        private uint _telestratorSpotToolColor;

        [DataMember]
        public Color TelestratorSpotToolColor
        {
            // Same ARGB packing and unpacking as the circle tool colour.
            get { return Color.FromArgb((byte)(_telestratorSpotToolColor >> 24), (byte)(_telestratorSpotToolColor >> 16), (byte)(_telestratorSpotToolColor >> 8), (byte)_telestratorSpotToolColor); }
            set { _telestratorSpotToolColor = ((uint)value.A << 24) | ((uint)value.R << 16) | ((uint)value.G << 8) | value.B; }
        }

        [DataMember]
        public double TelestratorSpotToolSize { get; set; }

        [DataMember]
        public bool TemplatePreserveTextAttributes { get; set; }

        [DataMember]
        public bool TemplateSizeTextToFit { get; set; }

        [DataMember]
        public bool TwitterIgnoreLinks { get; set; }

        [DataMember]
        public bool TwitterIgnoreReTweets { get; set; }

        [DataMember]
        public int TwitterMaxResults { get; set; }

        [DataMember]
        public bool TwitterMediaOnly { get; set; }

        [DataMember]
        public TransitionData TwitterTrasitionData { get; set; }

        [DataMember]
        public bool TwitterUseHistoricalSearch { get; set; }

        private bool _searchInTitle;

        [DataMember]
        public bool SearchInTitle
        {
            get { return _searchInTitle; }
            // Raises PropertyChanged on every set, even when the value is unchanged. The name
            // passed must match the property for bindings to refresh.
            set { _searchInTitle = value; OnPropertyChanged("SearchInTitle"); }
        }

        private bool _searchInContents;

        [DataMember]
        public bool SearchInContents
        {
            get { return _searchInContents; }
            // Same notification as SearchInTitle, with its own property name.
            set { _searchInContents = value; OnPropertyChanged("SearchInContents"); }
        }

        private string _selectedCategory;

        [DataMember]
        public string SelectedCategory
        {
            get { return _selectedCategory; }
            // Same notification as SearchInTitle, with its own property name.
            set { _selectedCategory = value; OnPropertyChanged("SelectedCategory"); }
        }

        /// <summary>
        /// Null after a deserialization that skips the member or after a null set; the getter then
        /// supplies an empty dictionary.
        /// </summary>
        private Dictionary<RVProPresenterVisualDimensions, double> _savedDimensions;

        /// <summary>The pane sizes the main window saved, by pane.</summary>
        [DataMember]
        public Dictionary<RVProPresenterVisualDimensions, double> SavedDimensions
        {
            // Created on first read, so callers never see null and can add pane sizes directly.
            get { return _savedDimensions ?? (_savedDimensions = new Dictionary<RVProPresenterVisualDimensions, double>()); }
            set { _savedDimensions = value; }
        }

        /// <summary>True once pane sizes have been saved; a fresh settings file has none.</summary>
        public bool IsValid
        {
            // Reads through the getter, so a missing dictionary counts as empty. The settings are
            // valid as soon as one pane size is stored.
            get { return SavedDimensions.Count > 0; }
        }

        public void SaveSettings()
        {
            // Writes this object through the shared serializer to the file at
            // VISUAL_SETTINGS_PATH.
            _serializer.Save(this, VISUAL_SETTINGS_PATH);
        }

        /// <summary>
        /// Rereads the file into the instance everyone holds; with no file the settings stay as they are.
        /// </summary>
        public static void Reload()
        {
            // With no file there is nothing to load, and a null result from the serializer is
            // handled the same way.
            RVProPresenterVisualSettings loaded = File.Exists(VISUAL_SETTINGS_PATH) ? _serializer.Load(VISUAL_SETTINGS_PATH) : null;
            // Values are copied into the existing instance instead of replacing it, so every
            // holder of the object GetInstance returns sees them.
            if (loaded != null)
                RVBOHelper.CopyProperties(loaded, GetInstance(), true);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Copied to a local first so that a handler removed on another thread between the null
            // check and the call cannot cause a null call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
