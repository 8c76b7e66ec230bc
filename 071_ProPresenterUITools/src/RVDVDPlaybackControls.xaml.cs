namespace ProPresenter.UI.Tools
{
    using ProPresenter.BO.Common;
    using ProPresenter.BO.Common.Preferences;
    using ProPresenter.BO.RenderingEngine;
    using ProPresenter.BO.RenderingEngine.DVDPlayer;
    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.RenderingEngine.Entities.Enum;
    using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
    using ProPresenter.Common;
    using ProPresenter.UI.Common;
    using ProPresenter.UI.Tools.Interface;
    using ProPresenter.UI.Tools.Resources;
    using ProPresenter.ViewModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for RVDVDPlaybackControls.xaml
    /// </summary>
    public partial class RVDVDPlaybackControls : UserControl, IDVDPlayerControlServices
    {
        #region DVD Properties

        /// <summary>
        /// Gets or sets the RVDVD viewer.
        /// </summary>
        /// <value>
        /// The RVDVD viewer.
        /// </value>
        public RVDVDViewer DVDViewer
        {
            get
            {
                return (RVDVDViewer)GetValue(DVDViewerProperty);
            }
            set
            {
                SetValue(DVDViewerProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the total chapters.
        /// </summary>
        /// <value>
        /// The total chapters.
        /// </value>
        public List<int> TotalChapters
        {
            get
            {
                return _totalChapters;
            }
            set
            {
                _totalChapters = value;
            }
        }

        /// <summary>
        /// Gets or sets the show hand brake window.
        /// </summary>
        /// <value>
        /// The show hand brake window.
        /// </value>
        public bool ShowHandBrakeWindow { get; set; }

        /// <summary>
        /// Gets the DVD clip.
        /// </summary>
        /// <value>
        /// The DVD clip.
        /// </value>
        public RVDVD DVDClip
        {
            get
            {
                return DVDViewer == null ? null : DVDViewer.DVDClip;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enable DVD playback controls.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is enable DVD playback controls; otherwise, <c>false</c>.
        /// </value>
        public bool IsEnableDVDPlaybackControls
        {
            get
            {
                return _IsEnableDVDPlaybackControls;
            }
            set
            {
                _IsEnableDVDPlaybackControls = value;

                this.IsEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the in time.
        /// </summary>
        /// <value>
        /// The in time.
        /// </value>
        public TimeSpan? InTime
        {
            get
            {
                return _inTime;
            }
            set
            {
                _inTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the out time.
        /// </summary>
        /// <value>
        /// The out time.
        /// </value>
        public TimeSpan? OutTime
        {
            get
            {
                return _outTime;
            }
            set
            {
                _outTime = value;
            }
        }
        #endregion

        #region Private Members

        /// <summary>
        /// The _Interval
        /// </summary>
        private int _Interval;

        /// <summary>
        /// The _IsEnableDVDPlaybackControls
        /// </summary>
        private bool _IsEnableDVDPlaybackControls;

        /// <summary>
        /// Whether elapsed time changes update the timeline.
        /// </summary>
        private bool _processElapsedTimeChanged = true;

        /// <summary>
        /// Whether combo selection changes jump the DVD playback.
        /// </summary>
        private bool _processJumpDVDEvents = true;

        /// <summary>
        /// The _in time
        /// </summary>
        private TimeSpan? _inTime;

        /// <summary>
        /// The _out time
        /// </summary>
        private TimeSpan? _outTime;

        /// <summary>
        /// TotalChapters
        /// </summary>
        private List<int> _totalChapters;

        /// <summary>
        /// The dvd clip thumbnail
        /// </summary>
        private Bitmap _dvdClipThumbnail;

        /// <summary>
        /// The DVD clip bookmarks
        /// </summary>
        private DirectShowLib.Dvd.IDvdState _dvdClipBookmark;

        /// <summary>
        /// The dvd root directory
        /// </summary>
        private string _dvdRootDirectory;

        /// <summary>
        /// The dvd utility helper
        /// </summary>
        private RVDvdUtilityHelper _dvdUtilityHelper;

        /// <summary>
        /// Tick length, that equals to the minimum thumb chage against Scrubber width.
        /// </summary>
        private const int TickLength = 1;

        #endregion

        #region Dependency Properties

        /// <summary>
        /// The RVDVD viewer
        /// </summary>
        public static readonly DependencyProperty DVDViewerProperty = DependencyProperty.Register("DVDViewer", typeof(RVDVDViewer), typeof(RVDVDPlaybackControls), new PropertyMetadata(new PropertyChangedCallback(DVDViewerChanged)));

        #endregion DependencyProperties

        /// <summary>
        /// Property SaveClip command.
        /// </summary>
        /// <value>
        /// The save clip.
        /// </value>
        public ICommand SaveClip
        {
            get
            {
                if (_saveClip == null)
                {
                    _saveClip = new RelayCommand(p => this.SaveClipExecuted(), p => this.CanExecutedSaveClip());
                }

                return _saveClip;
            }
        }

        /// <summary>
        /// Save Clip Command.
        /// </summary>
        public static RoutedCommand SaveClipCommand = new RoutedCommand();

        /// <summary>
        /// Full screen Command.
        /// </summary>
        public static RoutedCommand FullScreenCommand = new RoutedCommand();

        /// <summary>
        /// Relay Command
        /// </summary>
        private RelayCommand _saveClip;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RVDVDPlaybackControls"/> class.
        /// </summary>
        public RVDVDPlaybackControls()
        {
            this.InitializeComponent();
            this.Initialize();
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Initialize the DVD playback controls.
        /// </summary>
        private void Initialize()
        {
            this._dvdUtilityHelper = RVDvdUtilityHelper.GetInstance();
            DriveInfo dvdDrive = RVDVDPlaybackControls.GetVideoDVDDriveInfo();
            if (dvdDrive != null)
            {
                this._dvdRootDirectory = dvdDrive.RootDirectory.FullName;
            }

            SetPlayingFullDVDMode(true);

            CheckForPlayableDVD();
        }

        /// <summary>
        /// Elapseds the changed.
        /// </summary>
        private void ElapsedPropertyChanged()
        {
            // Before UpdateTimeLine has set _Interval, no tick can be computed, so elapsed-time
            // updates are ignored.
            if (this._Interval != 0)
            {
                // The handler is detached so that moving the thumb to follow playback does not
                // seek the disc back to the same spot.
                this.MovieTimeLine.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(this.MovieTimeLine_ValueChanged);
                if (DVDClip != null)
                {
                    if (DVDClip.ElapsedTime != null)
                    {
                        TimeSpan elsapsedTime = this.DVDClip.ElapsedTime.Value;
                        // Example: 90500 ms elapsed at 1000 ms per tick puts the thumb at 90,
                        // because the division is integer.
                        this.MovieTimeLine.Value = (int)elsapsedTime.Subtract(TimeSpan.Zero).TotalMilliseconds / this._Interval;
                    }
                    else
                    {
                        if (this.DVDClip.ElapsedTime != null)
                        {
                            this.MovieTimeLine.Value = (int)this.DVDClip.ElapsedTime.Value.TotalMilliseconds / this._Interval;
                        }
                    }
                }

                this.MovieTimeLine.ValueChanged += new RoutedPropertyChangedEventHandler<double>(this.MovieTimeLine_ValueChanged);
            }
        }

        /// <summary>
        /// Durations the property changed.
        /// </summary>
        private void DurationPropertyChanged()
        {
            if (DVDClip == null)
            {
                return;
            }

            this.UpdateTimeLine();
            // After a new duration the thumb goes back to 0 without triggering a seek.
            this.MovieTimeLine.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(this.MovieTimeLine_ValueChanged);
            this.MovieTimeLine.Value = 0;
            this.MovieTimeLine.ValueChanged += new RoutedPropertyChangedEventHandler<double>(this.MovieTimeLine_ValueChanged);
        }

        /// <summary>
        /// Updates the time line.
        /// </summary>
        private void UpdateTimeLine()
        {
            // The timeline counts ticks, not milliseconds. One tick covers _Interval milliseconds.
            // Example: a 600 px slider and a 300 s title give 300 ticks, so _Interval is 300000 /
            // 300 = 1000 ms.
            int tickLength = RVDVDPlaybackControls.TickLength;  // Minimum thumb change against the timeline width.
            int tick = (int)this.MovieTimeLine.ActualWidth / tickLength; // Tick count based on fixed tick length.

            // Set the width if the duration is smaller .than the Max
            if (tick > this.DVDClip.Duration.TotalSeconds)
            {
                tick = (int)this.DVDClip.Duration.TotalSeconds; // Duration is smaller than the Max.
            }

            // Processing values for updating the stats.
            double oldInterval = this._Interval;
            // If the width or duration truncates to zero, the old _Interval is kept, which avoids
            // a division by zero.
            if (tick != 0)
            {
                // The cast applies before the division, so this is integer division. A 301500 ms
                // title over 300 ticks gives 1005, not 1005.0.
                this._Interval = (int)this.DVDClip.Duration.TotalMilliseconds / tick;  // Update the MAX.
            }

            double newValue = 0;
            if (this._Interval != 0)
            {
                // This rescales the thumb so it keeps its place in time when the tick size
                // changes. Example: value 100 at an old interval of 500 ms becomes 100 * 500 /
                // 1000 = 50 at a new interval of 1000 ms.
                newValue = (this.MovieTimeLine.Value * oldInterval) / this._Interval;
            }

            // When the value is coming out with Zero of specific variables and the Exception darts we have to set and bind the Slider.
            this.MovieTimeLine.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(this.MovieTimeLine_ValueChanged);
            this.MovieTimeLine.Maximum = tick;
            this.MovieTimeLine.Value = newValue;
            // With zero ticks the slider would have no range. Falling back to the pixel width
            // keeps it usable until a real duration arrives.
            if (this.MovieTimeLine.Maximum == 0 && this.MovieTimeLine.Value == 0)
            {
                this.MovieTimeLine.Maximum = (int)this.MovieTimeLine.ActualWidth / tickLength;
            }

            this.MovieTimeLine.ValueChanged += new RoutedPropertyChangedEventHandler<double>(this.MovieTimeLine_ValueChanged);
        }

        /// <summary>
        /// Puts the items to Title combo boxes using the total titles.
        /// </summary>
        /// <param name="totalTitles">The total titles.</param>
        private void PopulateTitleCombos(int totalTitles)
        {
            // The combos are refilled only when TotalChapters has an entry for every title. The
            // filler slot makes Count equal to totalTitles + 1.
            if (TotalChapters != null && totalTitles < TotalChapters.Count)
            {
                StartTitleComboBox.Items.Clear();
                EndTitleComboBox.Items.Clear();

                // Titles are numbered from 1, matching the TotalChapters indices.
                for (int titleIndex = 1; titleIndex <= totalTitles; titleIndex++)
                {
                    // Add '1' because when index is '0', it plays complete DVD from Title 1, Chapter 1.
                    StartTitleComboBox.Items.Add(titleIndex);
                    EndTitleComboBox.Items.Add(titleIndex);
                }
            }
        }

        /// <summary>
        /// Sets the mode to Playing Full DVD or Playing a portion of DVD Clip.
        /// </summary>
        /// <param name="isPlayingFullDVD">Indicates the playing full DVD.</param>
        private void SetPlayingFullDVDMode(bool isPlayingFullDVD)
        {
            if (isPlayingFullDVD)
            {
                SetPlayingDVDState();
            }
            else
            {
                this.DVDClipControlsGrid.IsEnabled = false;

                InTime = DVDClip.InTime;
                OutTime = DVDClip.OutTime;

                this.SetTimeSpanBinding(this, this.InTimeTextBlock, "InTime");
                this.SetTimeSpanBinding(this, this.OutTimeTextBlock, "OutTime");

                StartTitleComboBox.SelectedItem = null;
                StartChapterComboBox.SelectedItem = null;
                EndTitleComboBox.SelectedItem = null;
                EndChapterComboBox.SelectedItem = null;

                this.ClipNameTextBox.Text = this.DVDClip.Name;
            }
        }

        /// <summary>
        /// Sets the mode DVD Playing state.
        /// </summary>
        private void SetPlayingDVDState()
        {
            this.DVDClipControlsGrid.IsEnabled = true;
            this.SetEndTimeIsEnabled(false);

            this.InTime = null;
            this.SetTimeSpanBinding(this.DVDClip, this.InTimeTextBlock, "ElapsedTime");

            this.OutTime = null;
            this.SetTimeSpanBinding(this, this.OutTimeTextBlock, "OutTime");

            this.ClipNameTextBox.Tag = true;
            this.ClipNameTextBox.Text = RVDVDPlaybackControlsResources.CLIPNAME;

            // Combos
            bool previousProcessJumpDVDEvents = _processJumpDVDEvents;
            _processJumpDVDEvents = false;

            // StartTitle
            StartTitleComboBox.SelectedItem = null;
            StartChapterComboBox.SelectedItem = null;

            // EndTitle
            EndTitleComboBox.SelectedItem = null;
            EndChapterComboBox.SelectedItem = null;

            _processJumpDVDEvents = previousProcessJumpDVDEvents;
        }

        #region DVD Events

        /// <summary>
        /// Event handler to DVDs the viewer changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        private static void DVDViewerChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RVDVDPlaybackControls dvdPlayBackControls = (sender) as RVDVDPlaybackControls;

            RVDVDViewer newDVDViewer = e.NewValue as RVDVDViewer;
            if (newDVDViewer != null)
            {
                // The static property callback reaches the instance through sender. These handlers
                // attach only to the new viewer.
                newDVDViewer.PropertyChanged += new PropertyChangedEventHandler(dvdPlayBackControls.DVDViewer_PropertyChanged);
                newDVDViewer.DiscChanged += new Action<bool, long>(dvdPlayBackControls.DVDViewer_DiscChanged);
            }

            //// Make sure we register for change after subscribing
            dvdPlayBackControls.RefreshDVDClip();
            dvdPlayBackControls.CheckForPlayableDVD();
        }

        /// <summary>
        /// Event handler to DVD viewers the disc changed.
        /// </summary>
        /// <param name="arg1">if set to <c>true</c> [arg1].</param>
        /// <param name="DVDID">The DVDID.</param>
        private void DVDViewer_DiscChanged(bool arg1, long DVDID)
        {
            DriveInfo dvdDrive = RVDVDPlaybackControls.GetVideoDVDDriveInfo();
            if (dvdDrive != null)
            {
                this._dvdRootDirectory = dvdDrive.RootDirectory.FullName;
            }

            this.PopulateDVDStats();
            CheckForPlayableDVD();
        }

        /// <summary>
        /// Checks for playable DVD.
        /// </summary>
        private void CheckForPlayableDVD()
        {
            if (DVDViewer != null)
            {
                // Both branches set the text box and clip grid to the same value.
                bool isDVDPlayable = DVDViewer.CheckDVDIsPlayable();
                if (isDVDPlayable)
                {
                    this.ClipNameTextBox.IsEnabled = false;
                    this.DVDClipControlsGrid.IsEnabled = false;
                }
                else
                {
                    this.ClipNameTextBox.IsEnabled = true;
                    this.DVDClipControlsGrid.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Gets the video DVD drive info.
        /// </summary>
        /// <returns>returns the video dvd drive information</returns>
        private static DriveInfo GetVideoDVDDriveInfo()
        {
            DriveInfo dvdDrive = null;

            // The first ready optical drive with a VIDEO_TS folder wins. The result is null when
            // there is none, and callers then keep the previous root directory.
            DriveInfo[] allDrives = DriveInfo.GetDrives();
            foreach (DriveInfo dInfo in allDrives)
            {
                // Check whether drive is ready and dvd or not.
                if (dInfo.IsReady && dInfo.DriveType == DriveType.CDRom)
                {
                    // Only DVD has VIDEO_TS Folder.
                    string DVDDriveFolderName = System.IO.Path.Combine(dInfo.RootDirectory.ToString(), "VIDEO_TS");
                    if (Directory.Exists(DVDDriveFolderName))
                    {
                        dvdDrive = dInfo;
                        break;
                    }
                }
            }

            return dvdDrive;
        }

        /// <summary>
        /// Populates the DVD stats.
        /// </summary>
        private void PopulateDVDStats()
        {
            if (DVDViewer != null && DVDViewer.DVDClip != null)
            {
                int totalTitles = DVDViewer.DVDClip.NoOfTitle;

                // Make the List indexed same the Chapter position using Insert 0 and with the Title count.
                this.TotalChapters = new List<int>(totalTitles + 1);
                this.TotalChapters.Add(0);

                for (int index = 1; index <= totalTitles;)
                {
                    this.TotalChapters.Add(DVDViewer.DVDClip.GetNoOfChapterOfTitle(index));
                    index++;
                }

                this.PopulateTitleCombos(totalTitles);
                PopulatedDVDLabel();
            }
        }

        /// <summary>
        /// Populated the DVD label.
        /// </summary>
        private void PopulatedDVDLabel()
        {
            if (DVDViewer != null && this.DVDViewer.DVDClip != null)
            {
                this.DVDLabelImage.Visibility = System.Windows.Visibility.Visible;
                this.DVDLabelText.Opacity = 1;
                this.DVDLabelText.Text = RVDVD.CurrentDVDLabel;
            }
            else
            {
                this.DVDLabelImage.Visibility = System.Windows.Visibility.Hidden;
                this.DVDLabelText.Opacity = 0.25;
                this.DVDLabelText.Text = RVDVDPlaybackControlsResources.NO_MEDIA_OPENED;
            }
        }

        /// <summary>
        /// Event handler to DVDs the viewer property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void DVDViewer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Event handler for Property change from the Viewer.
            switch (e.PropertyName)
            {
                case "DVDClip":
                    {
                        this.RefreshDVDClip();
                    }

                    break;
                default:
                    {
                        // No operation required for the rest of the properties.
                    }

                    break;
            }
        }

        /// <summary>
        /// Refreshes the RVDVD clip.
        /// </summary>
        private void RefreshDVDClip()
        {
            if (DVDClip != null)
            {
                // The handler is removed before being added, so calling RefreshDVDClip again never
                // subscribes it twice.
                this.DVDViewer.DVDClip.PropertyChanged -= new PropertyChangedEventHandler(this.DVDClip_PropertyChanged);
                this.DVDViewer.DVDClip.PropertyChanged += new PropertyChangedEventHandler(this.DVDClip_PropertyChanged);

                this.PopulateDVDStats();

                // A refreshed clip always starts in full-DVD mode, with in and out marks cleared.
                this.SetPlayingFullDVDMode(true);

                DurationPropertyChanged();
            }
        }

        /// <summary>
        /// Event handler to DVDs the clip property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void DVDClip_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ElapsedTime":
                    {
                        // BeginInvoke queues the work on the UI dispatcher, so the slider and text
                        // blocks are touched only there, whatever thread raised the change.
                        if (_processElapsedTimeChanged) this.Dispatcher.BeginInvoke(new Action(this.ElapsedPropertyChanged), null);
                    }

                    break;
                case "Duration":
                    {
                        this.Dispatcher.BeginInvoke(new Action(this.DurationPropertyChanged), null);
                    }

                    break;
                // A title change discards any marks, because in and out points are only kept
                // within one title.
                case "DVDTitle":
                    {
                        this.Dispatcher.BeginInvoke(new Action(delegate
                        {
                            this.ClearStartTime();
                        }), null);
                    }

                    break;
                case "DVDChapter":
                    {
                        this.Dispatcher.BeginInvoke(new Action(delegate
                        {
                            // On a chapter change, an unset in point follows the current chapter.
                            // Otherwise an unset out point does.
                            if (this.InTime == null)
                            {
                                this.ClearStartTime();
                            }
                            else if (this.OutTime == null)
                            {
                                this.ClearEndTime();
                            }
                        }), null);
                    }

                    break;
                default:
                    {
                        // No operation required for the rest of the properties.
                    }

                    break;
            }
        }

        #endregion

        #region Playtime Events
        /// <summary>
        /// Event handler movie slider [timeline] mouse left button up.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs" /> instance containing the event data.</param>
        private void MovieTimeLine_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Slider value times _Interval gives milliseconds. Multiplying by 10000 gives TimeSpan
            // ticks of 100 ns each. Example: value 90 at 1000 ms gives 90000 ms, which is
            // 900,000,000 ticks.
            double position = this.MovieTimeLine.Value * this._Interval;
            long dotnetTicks = (long)(position * 10000d);

            if (DVDClip != null)
            {
                DVDClip.SetCurrentTimeOfClip(new TimeSpan(dotnetTicks));
            }

            // Removing the handler before adding it leaves exactly one subscription. This holds
            // whether or not the mouse-down detach ran.
            this.MovieTimeLine.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(this.MovieTimeLine_ValueChanged);
            this.MovieTimeLine.ValueChanged += new RoutedPropertyChangedEventHandler<double>(this.MovieTimeLine_ValueChanged);

            // Elapsed-time updates resume only after the single seek above, so playback cannot
            // move the thumb while it is being dragged.
            _processElapsedTimeChanged = true;
        }

        /// <summary>
        /// Event handler movie slider [timeline] mouse left button down.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs" /> instance containing the event data.</param>
        private void MovieTimeLine_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // While the thumb is held, value changes do not seek, and the playback position does
            // not move the thumb. The seek happens once, on release.
            this.MovieTimeLine.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(this.MovieTimeLine_ValueChanged);
            _processElapsedTimeChanged = false;;
        }

        /// <summary>
        /// Moves the slider [timeline] value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedPropertyChangedEventArgs{System.Double}"/> instance containing the event data.</param>
        private void MovieTimeLine_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Event handler for Property change from the Viewer.
            double position = this.MovieTimeLine.Value * this._Interval;
            long dotnetTicks = (long)(position * 10000d);

            if (this.DVDClip != null)
            {
                DVDClip.SetCurrentTimeOfClip(new TimeSpan(dotnetTicks));
            }
        }

        /// <summary>
        /// Move slider [timeline] size changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SizeChangedEventArgs" /> instance containing the event data.</param>
        private void MovieTimeLine_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (this.DVDClip != null)
            {
                this.UpdateTimeLine();
            }
        }
        #endregion

        #region DVD Clip Events

        /// <summary>
        /// Event handler for InTime Set button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void InTimeSetButton_Click(object sender, RoutedEventArgs e)
        {
            this.SetInTime();
        }

        /// <summary>
        /// Sets the in time.
        /// </summary>
        private void SetInTime()
        {
            if (DVDClip != null)
            {
                if (DVDClip.ElapsedTime != null)
                {
                    if (DVDClip.DVDTitle != null)
                    {
                        if (DVDClip.DVDChapter != null)
                        {
                            // Stale thumbnail and bookmark data are dropped first, so nothing from
                            // a previous mark survives a partial failure below.
                            this._dvdClipThumbnail = null;
                            this._dvdClipBookmark = null;

                            //// This isn't really Elapsed but the value we are in to
                            InTime = DVDClip.ElapsedTime;

                            // Bookmark and Thumbnail has to be generated after setting InTime.
                            // This is because these functions rely on InTime value against the chapter times.
                            this._dvdClipBookmark = DVDClip.GetBookmark();
                            this._dvdClipThumbnail = DVDClip.GenerateThumbnail();

                            // Once the in point is fixed, the out display shows live elapsed time
                            // until Set Out is pressed.
                            this.SetTimeSpanBinding(this, this.InTimeTextBlock, "InTime");
                            SetEndTimeIsEnabled(true);
                            this.SetTimeSpanBinding(DVDClip, this.OutTimeTextBlock, "ElapsedTime");

                            // Combos
                            bool previousProcessJumpDVDEvents = _processJumpDVDEvents;
                            _processJumpDVDEvents = false;
                            // StartTitle
                            StartTitleComboBox.SelectedItem = DVDClip.DVDTitle;
                            StartChapterComboBox.SelectedItem = DVDClip.DVDChapter;

                            // EndTitle
                            EndTitleComboBox.SelectedItem = DVDClip.DVDTitle;
                            EndChapterComboBox.SelectedItem = DVDClip.DVDChapter;

                            _processJumpDVDEvents = previousProcessJumpDVDEvents;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Event handler for OutTime Set button
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void OutTimeSetButton_Click(object sender, RoutedEventArgs e)
        {
            if (DVDClip != null)
            {
                if (DVDClip.ElapsedTime != null)
                {
                    if (DVDClip.DVDChapter != null)
                    {
                        OutTime = DVDClip.ElapsedTime;
                        this.SetTimeSpanBinding(this, this.OutTimeTextBlock, "OutTime");
                        // This suppresses the jump for this one assignment. The flag is then set
                        // back to true rather than restored to its prior value.
                        _processJumpDVDEvents = false;
                        EndChapterComboBox.SelectedItem = DVDClip.DVDChapter;
                        _processJumpDVDEvents = true;
                    }
                }
            }
        }

        /// <summary>
        /// Event handler for Clear Start button
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void ClearStart_Click(object sender, RoutedEventArgs e)
        {
            this.ClearStartTime();
        }

        /// <summary>
        /// Clear start time.
        /// </summary>
        public void ClearStartTime()
        {
            // Clearing the start also drops the out point, because an out point without an in
            // point cannot be saved or ripped.
            this._dvdClipThumbnail = null;
            this._dvdClipBookmark = null;

            this.InTime = null;
            bool previousProcessJumpDVDEvents = _processJumpDVDEvents;

            // StartTitle
            _processJumpDVDEvents = false;
            // With no clip, the combos are emptied. Otherwise they track the current position.
            if (DVDClip != null)
            {
                StartTitleComboBox.SelectedItem = DVDClip.DVDTitle;
                StartChapterComboBox.SelectedItem = DVDClip.DVDChapter;
            }
            else
            {
                StartTitleComboBox.SelectedItem = null;
                StartChapterComboBox.SelectedItem = null;
            }

            _processJumpDVDEvents = previousProcessJumpDVDEvents;
            // With no in point, the in display shows live elapsed time again.
            this.SetTimeSpanBinding(DVDClip, this.InTimeTextBlock, "ElapsedTime");

            this.OutTime = null;
            this.SetTimeSpanBinding(this, this.OutTimeTextBlock, "OutTime");


            // EndTitle
            previousProcessJumpDVDEvents = _processJumpDVDEvents;
            _processJumpDVDEvents = false;
            if (DVDClip != null)
            {
                EndTitleComboBox.SelectedItem = DVDClip.DVDTitle;
                EndChapterComboBox.SelectedItem = DVDClip.DVDChapter;
            }
            else
            {
                EndTitleComboBox.SelectedItem = null;
                EndChapterComboBox.SelectedItem = null;
            }

            _processJumpDVDEvents = previousProcessJumpDVDEvents;
            SetEndTimeIsEnabled(false);
        }

        /// <summary>
        /// Event handler for Clear End button
        /// </summary>
        /// <param name="sender">The sended.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void ClearEnd_Click(object sender, RoutedEventArgs e)
        {
            this.ClearEndTime();
        }

        /// <summary>
        /// Clear end time.
        /// </summary>
        private void ClearEndTime()
        {
            this.OutTime = null;

            // EndTitle
            bool previousProcessJumpDVDEvents = _processJumpDVDEvents;
            _processJumpDVDEvents = false;
            // The end title always matches the start title, since a clip cannot span titles.
            EndTitleComboBox.SelectedItem = StartTitleComboBox.SelectedItem;
            _processJumpDVDEvents = previousProcessJumpDVDEvents;
            if (DVDClip != null)
            {
                EndChapterComboBox.SelectedItem = DVDClip.DVDChapter;
                this.SetTimeSpanBinding(DVDClip, this.OutTimeTextBlock, "ElapsedTime");
            }
        }

        /// <summary>
        /// Property changed to set EndTime is enabled or not.
        /// </summary>
        /// <param name="isEnabled">if set to <c>true</c> [is enabled].</param>
        private void SetEndTimeIsEnabled(bool isEnabled)
        {
            // The out-point controls are enabled only after an in point exists.
            this.OutTimeSetButton.IsEnabled = isEnabled;
            this.EndChapterComboBox.IsEnabled = isEnabled;
            this.ClearEnd.IsEnabled = isEnabled;
        }

        /// <summary>
        /// Sets the time span binding.
        /// </summary>
        /// <param name="bindingSource">The binding source.</param>
        /// <param name="targetButton">The target button.</param>
        /// <param name="propertyPath">The property path.</param>
        private void SetTimeSpanBinding(object bindingSource, TextBlock targetButton, string propertyPath)
        {
            // The binding is rebuilt each call, so each text block reads from whichever source was
            // last set.
            Binding timeSpanBinding = new Binding();
            timeSpanBinding.Source = bindingSource;
            timeSpanBinding.Path = new PropertyPath(propertyPath);
            // TargetNullValue covers a null TimeSpan. FallbackValue covers a null source or a path
            // that cannot be resolved. Both show the dashed placeholder.
            timeSpanBinding.TargetNullValue = "--:--:--.--";
            timeSpanBinding.FallbackValue = "--:--:--.--";
            targetButton.SetBinding(TextBlock.TextProperty, timeSpanBinding);
        }

        /// <summary>
        /// Event handler to ComboBox handling event for starting title.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void StartTitleComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Changing the start title rebuilds the chapter list and mirrors the title to the end
            // combo without jumping.
            StartChapterComboBox.Items.Clear();
            bool previousProcessJumptDVDEvents = _processJumpDVDEvents;
            _processJumpDVDEvents = false;
            EndTitleComboBox.SelectedItem = StartTitleComboBox.SelectedItem;
            _processJumpDVDEvents = previousProcessJumptDVDEvents;

            if (StartTitleComboBox.SelectedItem != null)
            {
                int selectedTitle = (int)StartTitleComboBox.SelectedItem;
                // This throws if TotalChapters is null or lacks this title. It relies on
                // PopulateDVDStats having run for the current disc.
                int totalChapter = TotalChapters[selectedTitle];

                // Send selected index to play the DVD item.
                for (int chapterIndex = 1; chapterIndex <= totalChapter; chapterIndex++)
                {
                    // Add '1' because when index is '0', it plays complete DVD from Title 1, Chapter 1.
                    StartChapterComboBox.Items.Add(chapterIndex);
                }

                previousProcessJumptDVDEvents = _processJumpDVDEvents;
                _processJumpDVDEvents = false;
                // Chapter 1 is selected silently. The single jump is made by PlaySelection below.
                StartChapterComboBox.SelectedIndex = 0;
                _processJumpDVDEvents = previousProcessJumptDVDEvents;
                this.PlaySelection(selectedTitle, 1);
            }
        }

        /// <summary>
        /// Event handler to ComboBox handling event for ending title.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void EndTitleComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            EndChapterComboBox.Items.Clear();
            if (EndTitleComboBox.SelectedItem != null)
            {
                int endTitleIndex = (int)EndTitleComboBox.SelectedItem;
                int totalChapter = TotalChapters[endTitleIndex];

                for (int chapterIndex = 1; chapterIndex <= totalChapter; chapterIndex++)
                {
                    // Add '1' because when index is '0', it plays complete DVD from Title 1, Chapter 1.
                    EndChapterComboBox.Items.Add(chapterIndex);
                }

                // Reset counter to Zero.
                EndChapterComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Event handler to ComboBox handling event for starting chapter.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void StartChapterComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // End chapters start at the chosen start chapter, so the end can never come before the
            // start. Example: start chapter 3 of 8 offers 3..8.
            EndChapterComboBox.Items.Clear();
            if (StartChapterComboBox.SelectedItem != null)
            {
                int selectedTitle = (int)StartTitleComboBox.SelectedItem;
                int startingChapter = (int)StartChapterComboBox.SelectedItem;

                int totalChapter = TotalChapters[selectedTitle];
                for (int chapterIndex = startingChapter; chapterIndex <= totalChapter; chapterIndex++)
                {
                    EndChapterComboBox.Items.Add(chapterIndex);
                }

                // Reset counter to Zero.
                EndChapterComboBox.SelectedIndex = 0;
                this.PlaySelection(selectedTitle, startingChapter);
            }
        }

        /// <summary>
        /// Plays the selection.
        /// </summary>
        private void PlaySelection(int selectedTitle, int selectedChapter)
        {
            // Combo changes made by code run with this flag off, so only changes made by the user
            // move the playback.
            if (_processJumpDVDEvents)
            {
                // DVDClip.DVDTitle is nullable, and an int never equals null. So with no current
                // title, the title is always started.
                if (selectedTitle != DVDClip.DVDTitle || DVDClip.DVDTitle == null)
                {
                    DVDClip.PlayTitle(selectedTitle);
                    // Do not call play chapter, if it chapter 1 as play title will automatically plays the title
                    if (selectedChapter != 1)
                    {
                        DVDClip.PlayChapter(selectedChapter);
                    }
                }
                else
                {
                    this.DVDClip.PlayChapter(selectedChapter);
                }
            }
        }

        /// <summary>
        /// Event handler to ComboBox handling event for Ending chapter.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs" /> instance containing the event data.</param>
        private void EndChapterComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (EndChapterComboBox.SelectedItem != null)
            {
                int selectedTitle = (int)EndTitleComboBox.SelectedItem;
                int startingChapter = (int)EndChapterComboBox.SelectedItem;

                this.PlaySelection(selectedTitle, startingChapter);
            }
        }
        #endregion

        #region Playback Events

        /// <summary>
        /// Control event handler to PlaybackControls data Context.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        private void PlaybackControls_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ////  No code required as the values are bound to the ViewModel.
        }

        /// <summary>
        /// Event handler to Previous Scene button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void PreviousSceneButton_Click(object sender, RoutedEventArgs e)
        {
            if (DVDClip != null)
            {
                this.DVDClip.MoveToPreviousChapter();
            }
        }

        /// <summary>
        /// Event handler to Scan Backward button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void ScanBackwardButton_Click(object sender, RoutedEventArgs e)
        {
            if (DVDClip != null)
            {
                this.DVDClip.FastRewind();
            }
        }

        /// <summary>
        /// Event handler to Play/Pause button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void PlayPauseButton_Click(object sender, RoutedEventArgs e)
        {
            if (DVDClip != null)
            {
                this.DVDClip.Play();
            }
        }

        /// <summary>
        /// Event handler to Stop button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void StopButton_Click(object sender, RoutedEventArgs e)
        {
            if (DVDClip != null)
            {
                // After stop, the panel returns to full-DVD state and the marks are discarded.
                this.DVDClip.Stop();

                SetPlayingDVDState();
            }
        }

        /// <summary>
        /// Event handler to Scan Forward button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void ScanForwardButton_Click(object sender, RoutedEventArgs e)
        {
            if (DVDClip != null)
            {
                this.DVDClip.FastForward();
            }
        }

        /// <summary>
        /// Event handler to Next Scene button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void NextSceneButton_Click(object sender, RoutedEventArgs e)
        {
            if (DVDClip != null)
            {
                this.DVDClip.MovetoNextChapter();
            }
        }

        /// <summary>
        /// Event handler to Eject button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void EjectButton_Click(object sender, RoutedEventArgs e)
        {
            if (DVDViewer != null)
            {
                // Ejecting clears the marks the same way Stop does.
                this.DVDViewer.Eject();
                SetPlayingDVDState();
            }
        }

        /// <summary>
        /// Event handler to FullScreene button.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void FullScreenModeButton_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region DVD Controls Events
        /// <summary>
        /// Event handler for Enter through DVD commands.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void EnterButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.DVDClip != null)
            {
                this.DVDClip.Enter();
            }
        }

        /// <summary>
        /// Event handler for Navigate Left through DVD commands.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void NavigateLeftButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.DVDClip != null)
            {
                this.DVDClip.Navigate(RVDVDNavigationDirection.Left);
            }
        }

        /// <summary>
        /// Event handler for Navigate Right through DVD commands.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void NavigateRightButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.DVDClip != null)
            {
                this.DVDClip.Navigate(RVDVDNavigationDirection.Right);
            }
        }

        /// <summary>
        /// Event handler for Navigate Up through DVD commands.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void NavigateUpButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.DVDClip != null)
            {
                this.DVDClip.Navigate(RVDVDNavigationDirection.Up);
            }
        }

        /// <summary>
        /// Event handler for Navigate Down through DVD commands.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void NavigateDownButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.DVDClip != null)
            {
                this.DVDClip.Navigate(RVDVDNavigationDirection.Down);
            }
        }
        #endregion

        #region DVD Clip Creator Events
        /// <summary>
        /// Event handler to ClipTitle Name Textbox 'On Enter'
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        private void ClipNameTextBox_IsKeyboardFocusedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            TextBox clipNameTextBox = (sender) as TextBox;
            clipNameTextBox.SelectAll();
            // Tag true means the text box shows the placeholder name rather than user input. A
            // missing Tag counts as placeholder.
            bool showDefaultName = (clipNameTextBox.Tag as Nullable<bool>) ?? true;

            if ((bool)e.NewValue)
            {
                // On focus, the placeholder is removed so typing starts from empty. A user-typed
                // name is kept.
                if (showDefaultName)
                {
                    clipNameTextBox.Text = string.Empty;
                }
            }
            else
            {
                // On leaving, a blank name brings the placeholder back and marks it as such.
                if (string.IsNullOrEmpty(clipNameTextBox.Text.Trim()))
                {
                    clipNameTextBox.Tag = true;
                    clipNameTextBox.Text = RVDVDPlaybackControlsResources.CLIPNAME;
                }
                else
                {
                    clipNameTextBox.Tag = false;
                }
            }
        }

        /// <summary>
        /// Clipboard name text box preview key up.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="KeyEventArgs" /> instance containing the event data.</param>
        private void ClipNameTextBox_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            // The Tag tracks whether the user has typed anything. It always reads the
            // default-layout text box, whichever one sent the event.
            if (string.IsNullOrEmpty(this.ClipNameTextBox.Text))
            {
                this.ClipNameTextBox.Tag = true;
            }
            else
            {
                this.ClipNameTextBox.Tag = false;
            }
        }

        /// <summary>
        /// Event handler to SubMenu return button
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void ReturnFromSubMenuButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.DVDClip != null)
            {
                this.DVDClip.ReturnFromSubMenu();
            }
        }

        /// <summary>
        /// Saves the clip executed.
        /// </summary>
        private void SaveClipExecuted()
        {
            RVDisplaySlide clipSlide = this.PrepareDVDClipSlide();
            // The slide is passed on through the routed SaveClipCommand. Whoever handles that
            // command decides where it goes.
            ProPresenter.UI.Tools.RVDVDPlaybackControls.SaveClipCommand.Execute(clipSlide, this);
            // After a save, the name returns to the placeholder, so the same name cannot be saved
            // twice without retyping.
            this.ClipNameTextBox.Tag = true;
            this.ClipNameTextBox.Text = RVDVDPlaybackControlsResources.CLIPNAME;
        }

        /// <summary>
        /// Determines whether this instance [can executed save clip].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can executed save clip]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanExecutedSaveClip()
        {
            bool canExecute = false;

            // && binds tighter than ||. A save needs an in point plus either an out point strictly
            // after it or To End checked. Equal in and out times are refused.
            bool isPlaceholder = (bool?)this.ClipNameTextBox.Tag ?? true;

            // Condition 1.1: If In/Out time not set or prior to formatting, don’t allow save or rip the clip
            if (this.InTime != null && (this.OutTime != null && this.InTime.Value.CompareTo(this.OutTime.Value) < 0 || this.EndTimeCheckBox.IsChecked == true))
            {
                // Condition 1.2: If Title/Chapter has not been defined, don’t allow save or rip the clip
                if (this.DVDClip.DVDTitle != null)
                {
                    if (this.DVDClip.DVDChapter != null)
                    {
                        // Condition 1.3 if there is no title or the title is ‘CLIP_NAME
                        if (!isPlaceholder && this.ClipNameTextBox.Text.Trim() != string.Empty)
                        {
                            // The final answer comes from whoever handles SaveClipCommand. The
                            // local checks can only narrow it.
                            canExecute = SaveClipCommand.CanExecute(null, this);
                        }
                    }
                }
            }

            return canExecute;
        }
        #endregion

        #region Rip DVD
        /// <summary>
        /// Event handler to Rip DVD.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs" /> instance containing the event data.</param>
        private void RipDVDExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // The owner window is found as the Parent of the nearest Grid above this control.
            Grid ownerWindowParent = (Grid)RVHelper.FindVisualParent(this, typeof(Grid));
            RVWindow ownerWindow = ownerWindowParent.Parent as RVWindow;
            RVDVDRipManager.Instance.OwnerWindow = ownerWindow;

            RVDVDRipManager.Instance.DVDClip = this.DVDClip;

            // A missing combo selection defaults to title 1 or chapter 1.
            int selectedTitle = (this.StartTitleComboBox.SelectedItem == null) ? 1 : (int)this.StartTitleComboBox.SelectedItem;
            int startingChapter = (this.StartChapterComboBox.SelectedItem == null) ? 1 : (int)this.StartChapterComboBox.SelectedItem;
            int endingChapter = (this.EndChapterComboBox.SelectedItem == null) ? 1 : (int)this.EndChapterComboBox.SelectedItem;

            RVDvdUtility dvdUtility = this._dvdUtilityHelper.GetDvdUtility(this._dvdRootDirectory);

            // The rip offsets are measured from the start of the chosen chapter. Example: in
            // 00:10:30 with the chapter starting at 00:10:00 gives 30 s. An out of 00:11:00 then
            // gives 30 s + 60 s... correctly, 30 s + 30 s = 60 s.
            TimeSpan chaterTime = dvdUtility.GetChapterStartTime(selectedTitle, startingChapter);
            TimeSpan inTimeSubstract = (this.InTime.Value - chaterTime);
            TimeSpan outTimeAddition = inTimeSubstract + (this.OutTime.Value - this.InTime.Value);

            // Show Handbrake if shift key is pressed.
            if (ShowHandBrakeWindow)
            {
                RVDVDRipManager.Instance.DVDRipper.ShowHandBrakeWindow = true;
            }
            else
            {
                RVDVDRipManager.Instance.DVDRipper.ShowHandBrakeWindow = false;
            }
            // The encoder window request is a one-shot. It is reset here so the next rip runs
            // hidden unless Ctrl is held again.
            ShowHandBrakeWindow = false;

            RVDVDRipManager.Instance.RipDVD(inTimeSubstract, outTimeAddition, selectedTitle, startingChapter, endingChapter, this.ClipNameTextBox.Text);

            // Condition 1.3 if there is no title or the title is ‘CLIP_NAME
            this.ClipNameTextBox.Tag = true;
            this.ClipNameTextBox.Text = RVDVDPlaybackControlsResources.CLIPNAME;
        }

        /// <summary>
        /// Event handler to Rip DVD.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CanExecuteRoutedEventArgs" /> instance containing the event data.</param>
        private void RipDVDCanExecuted(object sender, CanExecuteRoutedEventArgs e)
        {
            bool isPlaceholder = (bool?)this.ClipNameTextBox.Tag ?? true;

            // Condition 1.1: If In/Out time not set or prior to formatting, don’t allow save or rip the clip
            if (this.InTime != null && (this.OutTime != null && this.InTime.Value.CompareTo(this.OutTime.Value) < 0 || this.EndTimeCheckBox.IsChecked == true))
            {
                if (this.DVDClip.DVDTitle != null)
                {
                    if (this.DVDClip.DVDChapter != null) // Condition 1.2: If Title/Chapter has not been defined, don’t allow save or rip the clip
                    {
                        // Condition 1.3 if there is no title or the title is ‘CLIP_NAME
                        if (!isPlaceholder && this.ClipNameTextBox.Text.Trim() != string.Empty)
                        {
                            e.CanExecute = SaveClipCommand.CanExecute(null, this);
                        }
                        else
                        {
                            e.CanExecute = false;
                        }
                    }
                    else
                    {
                        e.CanExecute = false;
                    }
                }
                else
                {
                    e.CanExecute = false;
                }
            }
            else
            {
                e.CanExecute = false;
            }

            // Condition 1.4: If HandBrakeCLI.exe is not in the DVD data folder then disable rip button
            if (!File.Exists(Path.Combine(GarroNexDataFolders.Instance.DvdDataPath, "HandBrakeCLI.exe")))
            {
                e.CanExecute = false;
            }
        }
        #endregion

        /// <summary>
        /// Prepares the DVD clip bitmap.
        /// </summary>
        /// <returns>Returns the DVD clip bitmap.</returns>
        private RVDisplaySlide PrepareDVDClipSlide()
        {
            // The _dvdClipThumbnail is generated during InTime Set. The DVD.InTime is matched against Chapter In/Out time span to extract the Clip first frame.
            // The bitmap is saved under a random name, as the FileName is insignificant.

            TimeSpan dvdOutTime = TimeSpan.Zero;
            // When To End is checked, the clip runs to the title duration. A set OutTime below
            // still overrides it.
            if (this.EndTimeCheckBox.IsChecked.Value)
            {   // May required for creating the display slide
                dvdOutTime = DVDClip.Duration;
            }

            if (this.OutTime != null)
            {
                dvdOutTime = this.OutTime.Value;
            }

            string dvdThumbnailDirectory = GarroNexDataFolders.Instance.DvdDataPath;
            RVDVD rvDVD = new RVDVD
            {
                InTime = this.InTime.Value,
                OutTime = dvdOutTime,
                DvdId = this.DVDClip.DvdId,
                DVDChapter = this.DVDClip.DVDChapter.Value,
                DVDTitle = this.DVDClip.DVDTitle.Value,
                Name = this.ClipNameTextBox.Text.Trim()
            };

            // A fresh Guid keeps every thumbnail file name unique in the shared DVD data folder.
            string imagePath = Path.Combine(dvdThumbnailDirectory, Guid.NewGuid() + ".jpg");

            // Save the bitmap with random Guid name
            this._dvdClipThumbnail.Save(imagePath);

            // Save the path in DVD member - The thumbnail and bookmark are required for searching the clip in the DVD.
            rvDVD.ThumbnailPath = imagePath;
            // The bookmark saved at Set In lets the clip return to its starting state on the disc.
            rvDVD.BookmarkData = this._dvdClipBookmark;

            RVDVDCue dvdCue = new RVDVDCue();
            dvdCue.DVD = rvDVD;

            // Generates a slide from the DVD clip information.
            RVDisplaySlide clipSlide = RVDisplaySlide.CreateSlide(dvdCue, false);

            // Sets the Width, Height and Label required for the clipSlide
            rvDVD.Position.Width = clipSlide.Width;
            rvDVD.Position.Height = clipSlide.Height;
            // CreateSlide may leave the label null, so one is created before the clip name is
            // written.
            if (clipSlide.Label == null)
            {
                clipSlide.Label = new RVColoredLabel();
            }

            clipSlide.Label.Label = this.ClipNameTextBox.Text.Trim();

            return clipSlide;
        }

        /// <summary>
        /// Event handler to Loaded.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void PlaybackControls_Loaded(object sender, RoutedEventArgs e)
        {
            // Looked up the language in TWO character forms
            if (Thread.CurrentThread.CurrentUICulture.Name.StartsWith("es", StringComparison.CurrentCulture))
            {
                this.contentSpanish.Visibility = System.Windows.Visibility.Visible;
                this.contentDefault.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                this.contentDefault.Visibility = System.Windows.Visibility.Visible;
                this.contentSpanish.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Rips the button_ mouse left button down.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs" /> instance containing the event data.</param>
        private void RipButton_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Only Ctrl held alone, with no other modifier, sets the flag. Because this is the
            // preview mouse-down, it is set before the rip command executes.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                ShowHandBrakeWindow = true;
            }
        }

        #endregion
    }
}
