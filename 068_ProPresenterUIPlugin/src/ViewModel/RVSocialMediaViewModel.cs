/*
 * Runs a social media search-and-show panel as one shared view model. It searches Twitter through
 * a streaming worker and an optional REST query, and searches Instagram on demand and on a
 * one-second refresh timer. Results are merged on the WPF dispatcher into SearchResults, or
 * straight into ApprovedItems when AutoApprove is on. Approved items become slides built from the
 * chosen templates, either one at a time, as a timed slideshow or as saved presentations. The
 * static _lockObject guards singleton creation, merges and slide advances, and most settings are
 * written through to RVProPresenterVisualSettings as they change.
 */
namespace ProPresenter.UI.Plugin.ViewModel
{
    // Add-ins
    using ProPresenter.BO.Plugin.Instagram;
    using ProPresenter.BO.Plugin.SocialMedia;
    using ProPresenter.BO.Plugin.Twitter;
    using ProPresenter.Common;
    using ProPresenter.UI.Common;
    using ProPresenter.UI.Plugin.Twitter;
    // .NET framework
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Xml.Linq;
    using ProPresenter.BO.Common;
    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.RenderingEngine.Entities.Enum;

    /// <summary>
    /// Singleton: the constructor is private, so every caller goes through Instance or GetInstance
    /// and shares one set of collections, timers, manager and settings.
    /// </summary>
    internal class RVSocialMediaViewModel : INotifyPropertyChanged
    {
        #region Private Fields

        /// <summary>
        /// File name under the app data folder that StoreApprovedItems writes and LoadApprovedItems
        /// reads; both must keep using this same name or saved approvals are lost between runs.
        /// </summary>
        private const string SAVED_SOCIAL_MEDIA_FILENAME = "savedSocialMedia.pro6data";
        /// <summary>
        /// Volatile so the double-checked lock in Instance reads a fully published reference on any
        /// thread.
        /// </summary>
        private static volatile RVSocialMediaViewModel _instance;
        private RVSocialMediaManager _socialMediaManager;
        private bool _isSearching;
        private ObservableCollection<RVSocialItem> _searchResults;
        private ObservableCollection<RVSocialItem> _approvedItems;
        /// <summary>
        /// Items shown at least once through ShowNow_Executed or PlayNextSlide, kept free of
        /// duplicates; ClearDisplayedItems_Executed removes them from both lists and then empties
        /// this list.
        /// </summary>
        private List<RVSocialItem> _displayedItems;
        private TransitionData _transitionData;
        private RVTemplate _selectedTwitterTemplate;
        private RVTemplate _selectedTwitterMediaTemplate;
        private RVTemplate _selectedInstagramTemplate;
        private RVSocialItem _selectedSocialItem;
        private bool _isPlayingSlide;
        /// <summary>
        /// These two flags are written from thread-pool threads as well as the UI thread
        /// (PerformInstagramSearch's worker sets the Instagram one), hence volatile.
        /// </summary>
        private volatile bool _isSearchingTwitter;
        private volatile bool _isSearchingInstagram;
        private bool _showSearchProgress;
        private bool _isSocialMediaViewDocked;
        private double _slideDuration;
        private double _durationForSocialMediaCue;
        /// <summary>
        /// A value of -1 after construction means no item selected; _lastPlayedSocialItemIndex
        /// together with _lastPlayedSocialItemID lets PlayNextSlide tell whether the selection
        /// moved since the last slide it played.
        /// </summary>
        private int _selectedSocialItemIndex;
        private int _lastPlayedSocialItemIndex;
        /// <summary>
        /// Runs the Twitter streaming search off the UI thread; StartTwitterStreamingSearch and
        /// RunWorkerCompleted together handle restarting it when the query changes.
        /// </summary>
        private BackgroundWorker _backgroundWorker;
        /// <summary>
        /// Static timers shared by the single instance; the getters below create them lazily, and
        /// StopSlideTimer disposes SlideTimer and nulls it so the next access builds a fresh one.
        /// </summary>
        private static volatile System.Timers.Timer _updateTimer;
        private static volatile System.Threading.Timer _slideTimer;
        private static volatile System.Threading.Timer _timerForRVSocialMediaCue;
        private bool _enablePlaySocialItem;
        private bool _autoApprove;
        private bool _autoRemoveOnShow;
        private bool _saveApprovedItems;
        private bool _highlightHashtags;
        private bool _isTwitterUserAuthenticated;
        private int _twitterMaxResults;
        private bool _twitterUseHistoricalSearch;
        private bool _twitterIgnoreReTweets;
        private bool _twitterIgnoreLinks;
        private bool _twitterMediaOnly;
        private bool _isInstagramUserAuthenticated;
        private int _instagramMaxResults;
        private bool _instagramRefreshAutomatically;
        private int _instagramRefreshRate;

        #endregion Private Fields

        /// <summary>
        /// Prevents a default instance of the <see cref="RVSocialMediaViewModel"/> class from being created.
        /// </summary>
        private RVSocialMediaViewModel()
        {
            // Initialize runs first: it builds the collections and the manager, loads settings and
            // hooks events, and it sets SelectedSocialItemIndex to 0.
            this.Initialize();
            this.IsTwitterSearchStreaming = false;
            this.IsSearchingInstagram = false;
            // Written to the field directly, so no PropertyChanged fires; this overrides the 0
            // that Initialize set through the property.
            this._selectedSocialItemIndex = -1;

            // Lets the manager report a cancelled stream so IsTwitterSearchStreaming drops back to
            // false even if the worker has not completed yet.
            this.SocialMediaManager.TwitterManager.SearchingCanceled += this.TwitterManager_SearchingCanceled;

            this._displayedItems = new List<RVSocialItem>();
        }

        #region Public Events

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by ClearApprovedItems_Executed and CloseAll so listeners can end anything that is
        /// still showing.
        /// </summary>
        public event EventHandler SlideShowStopped;

        #endregion INotifyPropertyChanged Members

        #endregion Public Events

        #region Public Properties

        /// <summary>
        /// Double-checked locking: the outer check skips the lock once the instance exists, and the
        /// inner check stops two threads that both passed the outer one from each building an
        /// instance.
        /// </summary>
        public static RVSocialMediaViewModel Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new RVSocialMediaViewModel();
                        }
                    }
                }

                return _instance;
            }
        }

        public static RVSocialMediaViewModel GetInstance()
        {
            return Instance;
        }

        public bool IsSearching
        {
            get
            {
                return this._isSearching;
            }

            set
            {
                this._isSearching = value;
                this.OnPropertyChanged("IsSearching");
            }
        }

        public ObservableCollection<RVSocialItem> SearchResults
        {
            get
            {
                return this._searchResults;
            }

            set
            {
                // The change handler is taken off the old collection before the swap so a
                // discarded collection no longer calls back into this view model.
                if (this._searchResults != null)
                {
                    this._searchResults.CollectionChanged -= this._searchResults_CollectionChanged;
                }

                this._searchResults = value;

                if (this._searchResults != null)
                {
                    // Removing before adding leaves exactly one subscription even when the same
                    // collection is assigned again.
                    this._searchResults.CollectionChanged -= this._searchResults_CollectionChanged;
                    this._searchResults.CollectionChanged += this._searchResults_CollectionChanged;
                }

                this.OnPropertyChanged("SearchResults");
            }
        }

        public ObservableCollection<RVSocialItem> ApprovedItems
        {
            get
            {
                return this._approvedItems;
            }

            set
            {
                this._approvedItems = value;
                this.OnPropertyChanged("ApprovedItems");
            }
        }

        /// <summary>
        /// Created lazily on first access; during construction that happens inside Initialize while
        /// the max-result fields are still 0, and LoadSettings later pushes the stored limits
        /// through the property setters.
        /// </summary>
        public RVSocialMediaManager SocialMediaManager
        {
            get
            {
                if (this._socialMediaManager == null)
                {
                    this._socialMediaManager = new RVSocialMediaManager();
                    this._socialMediaManager.TwitterManager.MaxResults = this.TwitterMaxResults;
                    this._socialMediaManager.InstagramManager.MaxResults = this.InstagramMaxResults;
                }

                return this._socialMediaManager;
            }
        }

        /// <summary>
        /// While nothing has been set, the getter falls back to the template currently selected in
        /// RVTemplateDocument; the setter ignores null, so once a template is found the property
        /// keeps one.
        /// </summary>
        public RVTemplate SelectedTwitterTemplate
        {
            get
            {
                if (this._selectedTwitterTemplate == null)
                {
                    this._selectedTwitterTemplate = RVTemplateDocument.SelectedTwitterTemplate;
                }

                return this._selectedTwitterTemplate;
            }

            set
            {
                if (value != null)
                {
                    this._selectedTwitterTemplate = value;
                    this.OnPropertyChanged("SelectedTwitterTemplate");
                }
            }
        }

        /// <summary>
        /// Same lazy fallback and null-ignoring setter as SelectedTwitterTemplate; PlaySlide and
        /// SaveAsDocument use it for tweets whose HasMedia is true.
        /// </summary>
        public RVTemplate SelectedTwitterMediaTemplate
        {
            get
            {
                if (this._selectedTwitterMediaTemplate == null)
                {
                    this._selectedTwitterMediaTemplate = RVTemplateDocument.SelectedTwitterMediaTemplate;
                }

                return this._selectedTwitterMediaTemplate;
            }

            set
            {
                if (value != null)
                {
                    this._selectedTwitterMediaTemplate = value;
                    this.OnPropertyChanged("SelectedTwitterMediaTemplate");
                }
            }
        }

        /// <summary>
        /// Same lazy fallback and null-ignoring setter, used for every RVInstagramPost turned into
        /// a slide.
        /// </summary>
        public RVTemplate SelectedInstagramTemplate
        {
            get
            {
                if (this._selectedInstagramTemplate == null)
                {
                    this._selectedInstagramTemplate = RVTemplateDocument.SelectedInstagramTemplate;
                }

                return this._selectedInstagramTemplate;
            }

            set
            {
                if (value != null)
                {
                    this._selectedInstagramTemplate = value;
                    this.OnPropertyChanged("SelectedInstagramTemplate");
                }
            }
        }

        /// <summary>
        /// Read by PlaySlide when no item is passed in, and by PlayNextSlide and ShowNow_Executed
        /// right after they set SelectedSocialItemIndex, so it is expected to match that index by
        /// then.
        /// </summary>
        public RVSocialItem SelectedSocialItem
        {
            get
            {
                return this._selectedSocialItem;
            }

            set
            {
                this._selectedSocialItem = value;
                this.OnPropertyChanged("SelectedSocialItem");
            }
        }

        public string SearchText
        {
            get
            {
                return this._searchText;
            }

            set
            {
                // Only leading whitespace is removed; trailing spaces remain, which the streaming
                // and Instagram searches drop later while the REST search encodes them as %20. A
                // null value would throw here.
                this._searchText = value.TrimStart();
                this.OnPropertyChanged("SearchText");
            }
        }

        public int TwitterMaxResults
        {
            get
            {
                return this._twitterMaxResults;
            }

            set
            {
                // Values above 100 are stored as 100, e.g. 250 becomes 100; LoadSettings replaces
                // negative stored values with 0 before calling this. The result goes to the
                // Twitter manager and to saved settings.
                this._twitterMaxResults = (value < 0 ? 0 : value) > 100 ? 100 : value;
                this.SocialMediaManager.TwitterManager.MaxResults = this._twitterMaxResults;
                RVProPresenterVisualSettings.GetInstance().TwitterMaxResults = this._twitterMaxResults;
                this.OnPropertyChanged("TwitterMaxResults");
            }
        }

        public int InstagramMaxResults
        {
            get
            {
                return this._instagramMaxResults;
            }

            set
            {
                // Same handling as TwitterMaxResults: above 100 becomes 100, and the limit is
                // pushed to the Instagram manager and saved. PerformInstagramSearch skips the
                // query when it is 0 or less.
                this._instagramMaxResults = (value < 0 ? 0 : value) > 100 ? 100 : value;
                this.SocialMediaManager.InstagramManager.MaxResults = this._instagramMaxResults;
                RVProPresenterVisualSettings.GetInstance().InstagramMaxResults = this._instagramMaxResults;
                this.OnPropertyChanged("InstagramMaxResults");
            }
        }

        public bool InstagramRefreshAutomatically
        {
            get
            {
                return this._instagramRefreshAutomatically;
            }

            set
            {
                this._instagramRefreshAutomatically = value;
                // Pushed to the manager and saved; UpdateTimer_Elapsed also reads it on each tick
                // to decide whether to start periodic Instagram searches.
                this.SocialMediaManager.InstagramManager.RefreshAutomatically = this._instagramRefreshAutomatically;
                RVProPresenterVisualSettings.GetInstance().InstagramRefreshAutomatically = this._instagramRefreshAutomatically;
                this.OnPropertyChanged("InstagramRefreshAutomatically");
            }
        }

        public int InstagramRefreshRate
        {
            get
            {
                return this._instagramRefreshRate;
            }

            set
            {
                // Zero or negative rates become 1, so the refresh interval in UpdateTimer_Elapsed
                // is at least one second; e.g. 0 or -5 are stored as 1.
                this._instagramRefreshRate = value > 0 ? value : 1;
                this.SocialMediaManager.InstagramManager.RefreshRate = this._instagramRefreshRate;
                RVProPresenterVisualSettings.GetInstance().InstagramRefreshRate = this._instagramRefreshRate;
                this.OnPropertyChanged("InstagramRefreshRate");
            }
        }

        /// <summary>
        /// Applied to every slide PopulateSlide builds, and its Duration acts as a floor for
        /// SlideDuration when a slideshow starts. It is saved under the settings'
        /// TwitterTrasitionData name.
        /// </summary>
        public TransitionData TransitionData
        {
            get
            {
                return this._transitionData;
            }

            set
            {
                this._transitionData = value;
                RVProPresenterVisualSettings.GetInstance().TwitterTrasitionData = this._transitionData;
                this.OnPropertyChanged("TransitionData");
            }
        }

        /// <summary>
        /// Read only when StartSearching runs, so a change takes effect on the next search rather
        /// than the current one.
        /// </summary>
        public bool TwitterUseHistoricalSearch
        {
            get
            {
                return this._twitterUseHistoricalSearch;
            }

            set
            {
                this._twitterUseHistoricalSearch = value;
                RVProPresenterVisualSettings.GetInstance().TwitterUseHistoricalSearch = value;
                this.OnPropertyChanged("TwitterUseHistoricalSearch");
            }
        }

        /// <summary>
        /// When true, MergeIncomingSearchResults sends new items straight to ApprovedItems instead
        /// of SearchResults, and the approved list is saved after each merge.
        /// </summary>
        public bool AutoApprove
        {
            get
            {
                return this._autoApprove;
            }

            set
            {
                this._autoApprove = value;
                RVProPresenterVisualSettings.GetInstance().SocialMediaAutoApprove = value;
                this.OnPropertyChanged("AutoApprove");
            }
        }

        /// <summary>
        /// When true, PlaySlide removes an approved item from ApprovedItems and rewrites the saved
        /// file right after putting it on screen.
        /// </summary>
        public bool AutoRemoveOnShow
        {
            get
            {
                return this._autoRemoveOnShow;
            }

            set
            {
                this._autoRemoveOnShow = value;
                RVProPresenterVisualSettings.GetInstance().SocialMediaAutoRemoveOnShow = value;
                this.OnPropertyChanged("AutoRemoveOnShow");
            }
        }

        /// <summary>
        /// Gates both StoreApprovedItems and LoadApprovedItems; turning it off stops writes but the
        /// code here leaves any existing file in place.
        /// </summary>
        public bool SaveApprovedItems
        {
            get
            {
                return this._saveApprovedItems;
            }

            set
            {
                this._saveApprovedItems = value;
                RVProPresenterVisualSettings.GetInstance().SocialMediaSaveApprovedItems = value;
                this.OnPropertyChanged("SaveApprovedItems");
            }
        }

        /// <summary>
        /// Used by PopulateSlide: when true, text runs starting with # or @ keep their own
        /// foreground color instead of taking the template's text color.
        /// </summary>
        public bool HighlightHashtags
        {
            get
            {
                return this._highlightHashtags;
            }

            set
            {
                this._highlightHashtags = value;
                RVProPresenterVisualSettings.GetInstance().SocialMediaHighlightHashtags = value;
                this.OnPropertyChanged("HighlightHashtags");
            }
        }

        /// <summary>
        /// This and the next two Twitter filters are pushed to the Twitter manager immediately as
        /// well as saved, so they apply to its next results without a restart here.
        /// </summary>
        public bool TwitterIgnoreLinks
        {
            get
            {
                return this._twitterIgnoreLinks;
            }

            set
            {
                this._twitterIgnoreLinks = value;
                this.SocialMediaManager.TwitterManager.IgnoreLinks = value;
                RVProPresenterVisualSettings.GetInstance().TwitterIgnoreLinks = value;
                this.OnPropertyChanged("TwitterIgnoreLinks");
            }
        }

        public bool TwitterMediaOnly
        {
            get
            {
                return this._twitterMediaOnly;
            }

            set
            {
                this._twitterMediaOnly = value;
                this.SocialMediaManager.TwitterManager.MediaOnly = value;
                RVProPresenterVisualSettings.GetInstance().TwitterMediaOnly = value;
                this.OnPropertyChanged("TwitterMediaOnly");
            }
        }

        public bool TwitterIgnoreReTweets
        {
            get
            {
                return this._twitterIgnoreReTweets;
            }

            set
            {
                this._twitterIgnoreReTweets = value;
                this.SocialMediaManager.TwitterManager.IgnoreReTweets = value;
                RVProPresenterVisualSettings.GetInstance().TwitterIgnoreReTweets = value;
                this.OnPropertyChanged("TwitterIgnoreReTweets");
            }
        }

        /// <summary>
        /// Backed by _isSearchingTwitter; true from the moment StartTwitterStreamingSearch claims
        /// the worker until RunWorkerCompleted or the manager's SearchingCanceled event clears it.
        /// </summary>
        public bool IsTwitterSearchStreaming
        {
            get
            {
                return this._isSearchingTwitter;
            }

            set
            {
                this._isSearchingTwitter = value;
                this.OnPropertyChanged("IsTwitterSearchStreaming");
            }
        }

        /// <summary>
        /// Set by PerformInstagramSearch's worker while a query runs; both checks there read it to
        /// keep Instagram searches from overlapping.
        /// </summary>
        public bool IsSearchingInstagram
        {
            get
            {
                return this._isSearchingInstagram;
            }

            set
            {
                this._isSearchingInstagram = value;
                this.OnPropertyChanged("IsSearchingInstagram");
            }
        }

        public bool ShowSearchProgress
        {
            get
            {
                return this._showSearchProgress;
            }

            set
            {
                this._showSearchProgress = value;
                this.OnPropertyChanged("ShowSearchProgress");
            }
        }

        public bool IsSocialMediaViewDocked
        {
            get
            {
                return this._isSocialMediaViewDocked;
            }

            set
            {
                this._isSocialMediaViewDocked = value;
                this.OnPropertyChanged("IsSocialMediaViewDocked");
            }
        }

        /// <summary>
        /// Set at startup from the Twitter manager and after a successful AuthenticateWithTwitter;
        /// StartSearching runs only when this or the Instagram flag is true.
        /// </summary>
        public bool IsTwitterUserAuthenticated
        {
            get
            {
                return this._isTwitterUserAuthenticated;
            }

            set
            {
                this._isTwitterUserAuthenticated = value;
                this.OnPropertyChanged("IsTwitterUserAuthenticated");
            }
        }

        public bool IsInstagramUserAuthenticated
        {
            get
            {
                return this._isInstagramUserAuthenticated;
            }

            set
            {
                this._isInstagramUserAuthenticated = value;
                this.OnPropertyChanged("IsInstagramUserAuthenticated");
            }
        }

        /// <summary>
        /// Created with no interval; Initialize sets 1000 ms, AttachEvents hooks
        /// UpdateTimer_Elapsed, StartSearching starts it and StopSearching stops it.
        /// </summary>
        public static System.Timers.Timer UpdateTimer
        {
            get
            {
                if (_updateTimer == null)
                {
                    _updateTimer = new System.Timers.Timer();
                }

                return _updateTimer;
            }

            set
            {
                _updateTimer = value;
            }
        }

        /// <summary>
        /// Built with a due time of -1 so it never fires until StartTimerForRVSocialMediaCue calls
        /// Change, which also replaces the period captured here.
        /// </summary>
        public System.Threading.Timer TimerForRVSocialMediaCue
        {
            get
            {
                if (_timerForRVSocialMediaCue == null)
                {
                    System.Threading.TimerCallback callback = new System.Threading.TimerCallback(this.TimerForRVSocialMediaCue_Elapsed);
                    long dueTime = -1;
                    long period = (long)TimeSpan.FromSeconds(this.DurationForSocialMediaCue).TotalMilliseconds;

                    _timerForRVSocialMediaCue = new System.Threading.Timer(callback, null, dueTime, period);
                }

                return _timerForRVSocialMediaCue;
            }

            set
            {
                _timerForRVSocialMediaCue = value;
            }
        }

        /// <summary>
        /// Built with a due time of -1 so it stays idle until StartSlideTimer calls Change; the
        /// period read from SlideDuration here is replaced by that call.
        /// </summary>
        public System.Threading.Timer SlideTimer
        {
            get
            {
                if (_slideTimer == null)
                {
                    System.Threading.TimerCallback callback = new System.Threading.TimerCallback(this.SlideTimer_Elapsed);
                    long dueTime = -1;
                    long period = (long)TimeSpan.FromSeconds(this.SlideDuration).TotalMilliseconds;

                    _slideTimer = new System.Threading.Timer(callback, null, dueTime, period);
                }

                return _slideTimer;
            }

            set
            {
                _slideTimer = value;
            }
        }

        public double SlideDuration
        {
            get
            {
                return this._slideDuration;
            }

            set
            {
                // Values outside 1 to 60 seconds are dropped silently and the old value stays;
                // e.g. 0.5 or 90 leave it unchanged, and no PropertyChanged is raised.
                if (value >= 1 && value <= 60)
                {
                    this._slideDuration = value;
                    RVProPresenterVisualSettings.GetInstance().SocialMediaSlideDuration = value;
                    this.OnPropertyChanged("SlideDuration");
                }
            }
        }

        public double DurationForSocialMediaCue
        {
            get
            {
                return this._durationForSocialMediaCue;
            }

            set
            {
                // Same 1 to 60 second range as SlideDuration, but this value is kept only in
                // memory and not saved to settings.
                if (value >= 1 && value <= 60)
                {
                    this._durationForSocialMediaCue = value;
                    this.OnPropertyChanged("DurationForSocialMediaCue");
                }
            }
        }

        public int SelectedSocialItemIndex
        {
            get
            {
                return this._selectedSocialItemIndex;
            }

            set
            {
                this._selectedSocialItemIndex = value;
                this.OnPropertyChanged("SelectedSocialItemIndex");
            }
        }

        /// <summary>
        /// Toggled by PlayItem_Executed; PlaySlide clears it when there is no item to show, and
        /// ShowNow_Executed reads it to decide whether to restart SlideTimer.
        /// </summary>
        public bool IsPlayingSlide
        {
            get
            {
                return this._isPlayingSlide;
            }

            set
            {
                this._isPlayingSlide = value;
                this.OnPropertyChanged("IsPlayingSlide");
            }
        }

        /// <summary>
        /// Set true whenever an item is approved and false when RejectItem_Executed empties
        /// ApprovedItems.
        /// </summary>
        public bool EnablePlaySocialItem
        {
            get
            {
                return this._enablePlaySocialItem;
            }

            set
            {
                this._enablePlaySocialItem = value;
                this.OnPropertyChanged("EnablePlaySocialItem");
            }
        }

        #endregion Public Properties

        #region Public Commands

        /// <summary>
        /// Shared static command objects; the *_Executed handlers below have the matching
        /// ExecutedRoutedEventArgs signature and read the social item from e.Parameter.
        /// </summary>
        public static RoutedUICommand ShowNowCommand = new RoutedUICommand();
        public static RoutedUICommand ApproveItemCommand = new RoutedUICommand();
        public static RoutedUICommand RejectItemCommand = new RoutedUICommand();
        public static RoutedUICommand PlayItemCommand = new RoutedUICommand();
        public static RoutedUICommand PlayPauseSearchCommand = new RoutedUICommand();
        public static RoutedUICommand ClearSearchResultsCommand = new RoutedUICommand();
        public static RoutedUICommand ClearApprovedItemsCommand = new RoutedUICommand();
        public static RoutedUICommand ClearDisplayedItemsCommand = new RoutedUICommand();
        public static RoutedUICommand TwitterLoginLogoutCommand = new RoutedUICommand();
        public static RoutedUICommand InstagramLoginLogoutCommand = new RoutedUICommand();

        #endregion Public Commands

        #region Private Properties

        /// <summary>
        /// Guards singleton creation and also serialises merges, the Instagram timestamp, streaming
        /// start-up, Instagram refresh ticks and timer-driven slide advances.
        /// </summary>
        private static volatile object _lockObject = new object();
        /// <summary>
        /// Set when a streaming search is requested while the worker is still busy or already
        /// streaming; RunWorkerCompleted reads and clears it to start again.
        /// </summary>
        private bool RestartSearchStreaming { get; set; }
        private string _searchText = string.Empty;
        private string _lastPlayedSocialItemID = string.Empty;
        /// <summary>
        /// DateTime.MinValue means no Instagram search yet, so the first UpdateTimer tick finds the
        /// elapsed time far above the refresh rate and searches at once.
        /// </summary>
        private DateTime _lastInstagramSearch = DateTime.MinValue;
        #endregion Private Properties

        #region Public Methods

        /// <summary>
        /// Moves an item from the search results to the end of ApprovedItems unless it is already
        /// there; unlike ApproveItem, it does not call DownloadResources. StoreApprovedItems runs
        /// even when the item was already approved.
        /// </summary>
        public void ApproveItem_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVSocialItem item = e.Parameter as RVSocialItem;

            if (Instance.ApprovedItems.IndexOf(item) == -1)
            {
                item.IsApproved = true;

                if (Instance.SearchResults.Count > 0)
                {
                    Instance.SearchResults.Remove(item);
                }

                Instance.ApprovedItems.Add(item);

                if (Instance.ApprovedItems.Count > 0)
                {
                    this.EnablePlaySocialItem = true;
                }
            }

            this.StoreApprovedItems();
        }

        /// <summary>
        /// An approved item is played through the selection path so a running slideshow continues
        /// from it; any other item is shown once without moving the selection. Either way it is
        /// recorded for ClearDisplayedItems_Executed.
        /// </summary>
        public void ShowNow_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVSocialItem item = e.Parameter as RVSocialItem;

            if (item.IsApproved)
            {
                int selectedIndex = this.ApprovedItems.IndexOf(item);
                // The item is marked approved but is no longer in ApprovedItems, so nothing is
                // shown or recorded.
                if (selectedIndex < 0)
                {
                    return;
                }

                // Aligns the slideshow cursor with this item so the next PlayNextSlide moves to
                // the one after it; e.g. showing index 3 makes the next automatic slide index 4.
                this.SelectedSocialItemIndex = selectedIndex;
                this._lastPlayedSocialItemIndex = selectedIndex;
                this._lastPlayedSocialItemID = this.SelectedSocialItem.ItemID;

                this.PlaySlide();

                // Restarting the timer gives the manually shown slide a full SlideDuration before
                // the show advances.
                if (this.IsPlayingSlide)
                {
                    this.StartSlideTimer();
                }
            }
            else
            {
                this.PlaySlide(item);
            }

            if (!this._displayedItems.Contains(item))
            {
                this._displayedItems.Add(item);
            }
        }

        public void RejectItem_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVSocialItem item = e.Parameter as RVSocialItem;
            // The clicked button's Tag, either searchResults or approvedItems, tells which list to
            // remove from; any other tag does nothing. The original source must be a Button with a
            // Tag set, or this line throws.
            string listTag = (e.OriginalSource as System.Windows.Controls.Button).Tag.ToString();

            if (listTag.Equals("searchResults"))
            {
                if (Instance.SearchResults.Count > 0)
                {
                    Instance.SearchResults.Remove(item);
                }
            }
            else if (listTag.Equals("approvedItems"))
            {
                if (Instance.ApprovedItems.Count > 0)
                {
                    Instance.ApprovedItems.Remove(item);
                    // Only the approved list is persisted, so the file is rewritten here but not
                    // when a search result is rejected.
                    this.StoreApprovedItems();
                }

                if (Instance.ApprovedItems.Count == 0)
                {
                    this.EnablePlaySocialItem = false;
                }
            }
        }

        /// <summary>
        /// Toggles the slideshow: starting shows the next approved item at once and then one every
        /// SlideDuration seconds; stopping disposes SlideTimer.
        /// </summary>
        public void PlayItem_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.IsPlayingSlide = !this.IsPlayingSlide;

            // Keeps each slide up at least as long as its transition; e.g. SlideDuration 2 with a
            // 3 second transition becomes 3. The setter ignores values above 60.
            if (this.SlideDuration < this.TransitionData.Duration)
            {
                this.SlideDuration = this.TransitionData.Duration;
            }

            if (this.IsPlayingSlide)
            {
                this.PlayNextSlide();
                this.StartSlideTimer();
            }
            else
            {
                this.StopSlideTimer();
            }
        }

        /// <summary>
        /// Variant used for a cue: besides starting the show, it arms TimerForRVSocialMediaCue,
        /// whose callback stops SlideTimer after DurationForSocialMediaCue seconds. It plays and
        /// starts both timers on every call.
        /// </summary>
        public void PlayItem_Executed(double passedInDuration)
        {
            this.IsPlayingSlide = !this.IsPlayingSlide;

            if (this.SlideDuration < this.TransitionData.Duration)
            {
                this.SlideDuration = this.TransitionData.Duration;
            }

            // Zero or negative keeps the current cue duration; positive values still pass the 1 to
            // 60 check in the setter, e.g. 30 is taken and 120 is ignored.
            if (passedInDuration > 0)
            {
                this.DurationForSocialMediaCue = passedInDuration;
            }

            this.PlayNextSlide();
            this.StartSlideTimer();
            this.StartTimerForRVSocialMediaCue();
        }

        /// <summary>
        /// Signals the Twitter manager to cancel so the streaming worker can end, and stops
        /// UpdateTimer so no further Instagram refreshes start; workers already running still
        /// finish and merge what they fetched.
        /// </summary>
        public void StopSearching()
        {
            this.IsSearching = false;
            this.ShowSearchProgress = false;
            this.SocialMediaManager.TwitterManager.CancelSearching = true;
            UpdateTimer.Stop();
        }

        public void PlayPauseSearch_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.IsSearching)
            {
                this.StopSearching();
            }
            else
            {
                this.StartSearching();
            }
        }

        public void ClearSearchResults_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Instance.SearchResults.Clear();
        }

        /// <summary>
        /// Saves the now empty list and raises SlideShowStopped, since nothing is left to play.
        /// </summary>
        public void ClearApprovedItems_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Instance.ApprovedItems.Clear();
            this.StoreApprovedItems();
            this.OnSlideShowStopped();
        }

        /// <summary>
        /// Removes every item ever shown from both lists by index, then forgets them all; shown
        /// items that sit in neither list are simply dropped from tracking. The saved file is
        /// rewritten afterwards.
        /// </summary>
        public void ClearDisplayedItems_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (RVSocialItem item in this._displayedItems)
            {
                int index = this.SearchResults.IndexOf(item);

                if (index >= 0)
                {
                    this.SearchResults.RemoveAt(index);
                }

                index = this.ApprovedItems.IndexOf(item);

                if (index >= 0)
                {
                    this.ApprovedItems.RemoveAt(index);
                }
            }

            this._displayedItems.Clear();
            this.StoreApprovedItems();
        }

        public void TwitterLoginLogout_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.IsTwitterUserAuthenticated)
            {
                this.LogoutTwitterUser();
            }
            else
            {
                this.AuthenticateWithTwitter();
            }
        }

        public void InstagramLoginLogout_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.IsInstagramUserAuthenticated)
            {
                this.LogoutInstagramUser();
            }
            else
            {
                this.AuthenticateWithInstagram();
            }
        }

        public void LogoutTwitterUser()
        {
            this.SocialMediaManager.TwitterManager.Logout();
            this.IsTwitterUserAuthenticated = false;
        }

        public void LogoutInstagramUser()
        {
            this.SocialMediaManager.InstagramManager.Logout();
            this.IsInstagramUserAuthenticated = false;
        }

        private void OnSlideShowStopped()
        {
            if (this.SlideShowStopped != null)
            {
                this.SlideShowStopped(this, new EventArgs());
            }
        }

        /// <summary>
        /// Shutdown path: stops searching and refreshing, disposes the slide timer, clears the
        /// playing flag and tells listeners the show ended.
        /// </summary>
        public void CloseAll()
        {
            UpdateTimer.Stop();
            this.StopSearching();
            this.StopSlideTimer();
            this.IsPlayingSlide = false;
            this.OnSlideShowStopped();
        }

        public bool AuthenticateWithInstagram()
        {
            return false;
        }

        /// <summary>
        /// Runs the OAuth flow: fetch a request token, show the authorisation window, then exchange
        /// the returned verifier for an access token. Whatever the outcome, the resulting
        /// credentials are written to settings, so a cancelled login stores empty values.
        /// </summary>
        public bool AuthenticateWithTwitter()
        {
            // Already logged in through the manager: no dialog is shown and settings are left as
            // they are.
            if (SocialMediaManager.TwitterManager.IsUserAuthenticated)
            {
                return true;
            }

            bool isUserAuthenticated = false;

            try
            {
                // Only WebException is caught here; any other failure from this call reaches the
                // caller.
                SocialMediaManager.TwitterManager.OAuthTwitter.getRequestToken();
            }
            catch (System.Net.WebException) // No internet
            {
                LocalizationSettings.CurrentSetting.MessageBoxService.Show("WEB_CONNECTIVITY_NOT_AVAILABLE");

                // Nothing more to do here.
                return false;
            }

            RVTwitterAuthorizationWindow authWindow = RVTwitterAuthorizationWindow.GetInstance(
                                                          SocialMediaManager.TwitterManager.OAuthTwitter);
            // The Verifier check below reads the window's result right after this call, so it
            // relies on the call returning only once the user is done.
            RVTwitterAuthorizationWindow.ShowTwitterAuthorizationDialog();

            if (authWindow.Verifier != null)
            {
                SocialMediaManager.TwitterManager.OAuthTwitter.Token = authWindow.Token;
                SocialMediaManager.TwitterManager.OAuthTwitter.TokenSecret = authWindow.TokenSecret;
                SocialMediaManager.TwitterManager.OAuthTwitter.Verifier = authWindow.Verifier;
                SocialMediaManager.TwitterManager.OAuthTwitter.Username = authWindow.Username;
                // Called after token, secret and verifier are copied in, which the OAuth
                // access-token step needs.
                SocialMediaManager.TwitterManager.OAuthTwitter.getAccessToken();

                this.IsTwitterUserAuthenticated = true;
                isUserAuthenticated = true;
            }
            else
            {
                // No verifier means the user did not authorise; the credentials are blanked so
                // nothing partial is kept or saved.
                SocialMediaManager.TwitterManager.OAuthTwitter.Token = string.Empty;
                SocialMediaManager.TwitterManager.OAuthTwitter.TokenSecret = string.Empty;
                SocialMediaManager.TwitterManager.OAuthTwitter.Verifier = string.Empty;
                SocialMediaManager.TwitterManager.OAuthTwitter.Username = string.Empty;
            }

            // Remembers Twitter user name.
            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
            visualSettings.TwitterUserToken = SocialMediaManager.TwitterManager.OAuthTwitter.Token;
            visualSettings.TwitterUserTokenSecret = SocialMediaManager.TwitterManager.OAuthTwitter.TokenSecret;
            visualSettings.TwitterUserVerifier = SocialMediaManager.TwitterManager.OAuthTwitter.Verifier;
            visualSettings.TwitterUserUsername = SocialMediaManager.TwitterManager.OAuthTwitter.Username;

            return isUserAuthenticated;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Called once from the constructor. SearchResults is set through its property so the
        /// change handler is hooked, the manager is created before its login state is read, and
        /// LoadSettings runs after the defaults so stored values overwrite them.
        /// </summary>
        private void Initialize()
        {
            this._lastInstagramSearch = DateTime.MinValue;
            this._isSearching = false;
            // Goes through the setter, which trims and raises PropertyChanged; nothing can have
            // subscribed yet at this point.
            this.SearchText = string.Empty;
            this.SearchResults = new ObservableCollection<RVSocialItem>();
            this.ApprovedItems = new ObservableCollection<RVSocialItem>();
            this.SelectedSocialItemIndex = 0;

            this.IsTwitterUserAuthenticated = this.SocialMediaManager.TwitterManager.IsUserAuthenticated;
            this.IsInstagramUserAuthenticated = false;
            this._enablePlaySocialItem = false;

            // Ticks once per second; UpdateTimer_Elapsed compares the elapsed time with
            // InstagramRefreshRate on every tick.
            UpdateTimer.Interval = 1000;

            this._backgroundWorker = new BackgroundWorker();
            this._backgroundWorker.WorkerSupportsCancellation = true;

            // Default transition used until LoadSettings assigns the saved one.
            if (this.TransitionData == null)
            {
                this.TransitionData = new TransitionData(EffectType.None);
                this.TransitionData.Duration = 1;
            }

            this.LoadSettings();
            this.AttachEvents();
        }

        private void AttachEvents()
        {
            this.SocialMediaManager.TwitterManager.NewTweetRecieved += this.TwitterManager_NewTweetRecieved;
            this._backgroundWorker.DoWork += this._backgroundWorker_DoWork;
            this._backgroundWorker.RunWorkerCompleted += this._backgroundWorker_RunWorkerCompleted;
            UpdateTimer.Elapsed += this.UpdateTimer_Elapsed;
        }

        /// <summary>
        /// Copies stored settings through the public setters, so each value is also pushed to the
        /// managers and written back to settings. Guards here: negative max results become 0, slide
        /// durations of 1 or less become 1, refresh rates below 1 become 1.
        /// </summary>
        private void LoadSettings()
        {
            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            this.TwitterMaxResults = settings.TwitterMaxResults < 0 ? 0 : settings.TwitterMaxResults;
            this.SlideDuration = settings.SocialMediaSlideDuration <= 1 ? 1 : settings.SocialMediaSlideDuration;
            this.TwitterUseHistoricalSearch = settings.TwitterUseHistoricalSearch;
            this.TwitterIgnoreReTweets = settings.TwitterIgnoreReTweets;
            this.TransitionData = settings.TwitterTrasitionData;
            this.SelectedTwitterTemplate = RVTemplateDocument.SelectedTwitterTemplate;
            this.SelectedTwitterMediaTemplate = RVTemplateDocument.SelectedTwitterMediaTemplate;
            this.SelectedInstagramTemplate = RVTemplateDocument.SelectedInstagramTemplate;
            this.TwitterIgnoreLinks = settings.TwitterIgnoreLinks;
            this.TwitterMediaOnly = settings.TwitterMediaOnly;
            this.AutoApprove = settings.SocialMediaAutoApprove;
            this.AutoRemoveOnShow = settings.SocialMediaAutoRemoveOnShow;
            this.SaveApprovedItems = settings.SocialMediaSaveApprovedItems;
            this.HighlightHashtags = settings.SocialMediaHighlightHashtags;
            this.InstagramMaxResults = settings.InstagramMaxResults < 0 ? 0 : settings.InstagramMaxResults;
            this.InstagramRefreshAutomatically = settings.InstagramRefreshAutomatically;
            this.InstagramRefreshRate = settings.InstagramRefreshRate < 1 ? 1 : settings.InstagramRefreshRate;
        }

        /// <summary>
        /// Percent-encodes the few characters that matter in a query string; e.g. '#news feed'
        /// becomes '%23news%20feed'. The percent sign itself is not encoded, so one already present
        /// passes through unchanged.
        /// </summary>
        private static string ParseHashTagFromSearchText(string searchText)
        {
            return searchText
                .Replace("#", "%23")
                .Replace("=", "%3D")
                .Replace(" ", "%20")
                .Replace("&", "%26")
                .Replace(",", "%2C")
                .Replace("+", "%2B");
        }

        /// <summary>
        /// Entry point for a search run: it needs non-blank text and at least one logged-in
        /// service, otherwise it resets the search state through StopSearching. It clears old
        /// results, then starts the Twitter stream, an optional Twitter REST search, an Instagram
        /// search, and the one-second refresh timer.
        /// </summary>
        public void StartSearching()
        {
            if (string.IsNullOrWhiteSpace(this.SearchText))
            {
                this.StopSearching();
                return;
            }

            if (!this.IsTwitterUserAuthenticated && !this.IsInstagramUserAuthenticated)
            {
                this.StopSearching();
                return;
            }

            IsSearching = true;
            ShowSearchProgress = true;
            // Cleared before any worker starts so results for the new query are not mixed into the
            // old list.
            this.SearchResults.Clear();

            if (this.IsTwitterUserAuthenticated)
            {
                this.StartTwitterStreamingSearch();

                if (this.TwitterUseHistoricalSearch)
                {
                    this.StartTwitterHistoricalSearch();
                }
            }

            if (this.IsInstagramUserAuthenticated)
            {
                this.StartInstagramHistoricalSearch();
            }

            UpdateTimer.Start();
        }

        /// <summary>
        /// The cap used when merging; item types other than Twitter and Instagram get 100, the same
        /// upper bound the max-result setters use.
        /// </summary>
        private int GetMaxResultsForService(SocialMediaItemType itemType)
        {
            switch (itemType)
            {
                case SocialMediaItemType.Twitter:
                    return this.TwitterMaxResults;
                case SocialMediaItemType.Instagram:
                    return this.InstagramMaxResults;
                default:
                    return 100;
            }
        }

        /// <summary>
        /// Runs on the UI thread, since every caller goes through the dispatcher, and under
        /// _lockObject. Incoming items are sorted newest first, approved ones dropped, the newest
        /// maxResults kept, then ones already listed dropped, so repeats still count against the
        /// cap. Example: 15 incoming, 3 approved, cap 10 keeps the 10 newest of 12; if 4 are
        /// already listed, 6 are added.
        /// </summary>
        private void MergeIncomingSearchResults(List<RVSocialItem> incomingItems, SocialMediaItemType itemType)
        {
            // Copying first leaves the caller's list unsorted and unchanged.
            incomingItems = new List<RVSocialItem>(incomingItems);
            incomingItems.Sort(
                (a, b) => a.Date < b.Date ? 1 : a.Date > b.Date ? -1 : 0);

            int maxResults = this.GetMaxResultsForService(itemType);

            lock (_lockObject)
            {
                // Except compares with RVSocialItem's equality and also removes duplicates within
                // the incoming batch itself.
                incomingItems = incomingItems
                    .Except(ApprovedItems)
                    .Take(maxResults)
                    .Except(SearchResults)
                    .ToList();

                if (incomingItems.Count <= 0)
                {
                    return;
                }

                if (this.AutoApprove)
                {
                    // Re-sorted oldest first, so appending puts the newest approved item last in
                    // the list.
                    incomingItems.Sort(
                        (a, b) => a.Date < b.Date ? -1 : a.Date > b.Date ? 1 : 0);

                    foreach (RVSocialItem item in incomingItems)
                    {
                        item.IsApproved = true;
                        item.DownloadResources();
                        this.ApprovedItems.Add(item);
                    }

                    if (Instance.ApprovedItems.Count > 0)
                    {
                        this.EnablePlaySocialItem = true;
                    }

                    this.StoreApprovedItems();
                }
                else
                {
                    // Makes room so this service's items stay within the cap after inserting; e.g.
                    // cap 10 with 4 new items trims the service's existing results to 6. Results
                    // of the other service are not touched.
                    this.TrimSearchResultsForService(
                        itemType, Math.Max(0, maxResults - incomingItems.Count()));

                    foreach (RVSocialItem item in incomingItems)
                    {
                        item.DownloadResources();
                        // Each item goes to the top; because the batch is sorted newest first, the
                        // last one inserted, and so the topmost, is the oldest of the batch.
                        this.SearchResults.Insert(0, item);
                    }
                }
            }
        }

        /// <summary>
        /// Programmatic approval: appends to ApprovedItems, fetches resources and saves, leaving
        /// the item in SearchResults; an item already approved is ignored without saving.
        /// </summary>
        public void ApproveItem(RVSocialItem item)
        {
            if (this.ApprovedItems.IndexOf(item) == -1)
            {
                item.IsApproved = true;
                item.DownloadResources();
                this.ApprovedItems.Add(item);

                this.EnablePlaySocialItem = true;
                this.StoreApprovedItems();
            }
        }

        /// <summary>
        /// Replaces ApprovedItems with what StoreApprovedItems saved. Only RVTweet and RVInstagram
        /// elements under an array root are read; other elements are skipped. Any failure,
        /// including a missing file, is swallowed and keeps whatever was read before it, so a
        /// missing file gives an empty list.
        /// </summary>
        public void LoadApprovedItems()
        {
            if (!this.SaveApprovedItems)
            {
                return;
            }

            List<RVSocialItem> approvedItems = new List<RVSocialItem>();

            try
            {
                XDocument document = XDocument.Load(
                    Path.Combine(GarroNexDataFolders.Instance.ProAppData,
                                 SAVED_SOCIAL_MEDIA_FILENAME));

                if (document.Root.Name == "array")
                {
                    foreach (XElement element in document.Root.Elements())
                    {
                        RVSocialItem itemToAdd = null;

                        switch (element.Name.LocalName)
                        {
                            case "RVInstagram":
                                itemToAdd = new RVInstagramPost();
                                break;

                            case "RVTweet":
                                itemToAdd = new RVTweet();
                                break;
                        }

                        if (itemToAdd != null)
                        {
                            using (var reader = element.CreateReader())
                            {
                                // Positions the reader on the element itself so ReadXmlAttributes
                                // sees that element's attributes.
                                reader.MoveToContent();
                                itemToAdd.ReadXmlAttributes(reader);
                            }

                            itemToAdd.IsApproved = true;

                            // Each loaded item is marked approved and has its resources fetched
                            // again, as approving it live would.
                            itemToAdd.DownloadResources();
                            approvedItems.Add(itemToAdd);
                        }
                    }
                }
            }
            catch
            {
            }

            // A new collection assigned through the setter raises PropertyChanged so bound views
            // switch to it.
            this.ApprovedItems = new ObservableCollection<RVSocialItem>(approvedItems.ToArray());
        }

        /// <summary>
        /// Rewrites the whole file from ApprovedItems on every call; the element names written here
        /// must match the switch in LoadApprovedItems. Items of other types are left out, and write
        /// failures are ignored.
        /// </summary>
        private void StoreApprovedItems()
        {
            if (!this.SaveApprovedItems)
            {
                return;
            }

            try
            {
                XDocument document = XDocument.Parse("<array></array>");

                var root = document.Root;

                foreach (RVSocialItem item in this.ApprovedItems)
                {
                    XElement element = null;

                    if (item is RVTweet)
                    {
                        element = new XElement("RVTweet");
                    }
                    else if (item is RVInstagramPost)
                    {
                        element = new XElement("RVInstagram");
                    }

                    if (element != null)
                    {
                        using (var writer = element.CreateWriter())
                        {
                            item.WriteXmlAttributes(writer);
                        }

                        root.Add(element);
                    }
                }

                document.Save(Path.Combine(GarroNexDataFolders.Instance.ProAppData,
                                           SAVED_SOCIAL_MEDIA_FILENAME));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a presentation named after the current search text, one slide per approved item
        /// with the same template choice as PlaySlide, then adds it and selects it in the library;
        /// with no approved items nothing is added.
        /// </summary>
        public void SaveAsDocument()
        {
            RVPresentation presentationToAdd = new RVPresentation(this.SearchText);

            foreach (RVSocialItem item in this.ApprovedItems)
            {
                RVTemplate socialMediaTemplate = null;
                RVDisplaySlide socialMediaSlide = null;

                if (item is RVTweet)
                {
                    if (!item.HasMedia)
                    {
                        socialMediaTemplate = this.SelectedTwitterTemplate;
                        socialMediaSlide = this.SelectedTwitterTemplate.NewSlideFromTemplate();
                        socialMediaSlide.SlideType = RVDisplaySlideType.TwitterSlide;
                    }
                    else
                    {
                        socialMediaTemplate = this.SelectedTwitterMediaTemplate;
                        socialMediaSlide = this.SelectedTwitterMediaTemplate.NewSlideFromTemplate();
                        socialMediaSlide.SlideType = RVDisplaySlideType.TwitterMediaSlide;
                    }
                }
                else if (item is RVInstagramPost)
                {
                    socialMediaTemplate = this.SelectedInstagramTemplate;
                    socialMediaSlide = this.SelectedInstagramTemplate.NewSlideFromTemplate();
                    socialMediaSlide.SlideType = RVDisplaySlideType.InstagramSlide;
                }

                if (socialMediaSlide != null)
                {
                    socialMediaSlide = this.PopulateSlide(socialMediaTemplate, socialMediaSlide, item);
                    presentationToAdd.AddSlide(socialMediaSlide);
                }
            }

            if (this.ApprovedItems.Count > 0)
            {
                RVPresentationDocument.AddPresentation(presentationToAdd);
                var info = RVPresentationDocument.GetPresentationInfo(presentationToAdd.Name);
                RVLibraryServices.GetInstance().SelectInLibrary(info, true);
            }
        }

        /// <summary>
        /// Appends one slide per approved item to the active presentation; every slide here comes
        /// from SelectedTwitterTemplate with the TwitterSlide type, whatever the item's kind.
        /// </summary>
        public void CopytoCurrentDocument()
        {
            foreach (RVSocialItem item in this.ApprovedItems)
            {
                RVTemplate socialMediaTemplate = null;
                RVDisplaySlide socialMediaSlide = null;

                socialMediaTemplate = this.SelectedTwitterTemplate;
                socialMediaSlide = this.SelectedTwitterTemplate.NewSlideFromTemplate();
                socialMediaSlide.SlideType = RVDisplaySlideType.TwitterSlide;
                socialMediaSlide = this.PopulateSlide(socialMediaTemplate, socialMediaSlide, item);

                RVLayoutViewModel layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
                layoutViewModel.ActivePresentation.AddSlide(socialMediaSlide);
            }
        }

        /// <summary>
        /// Like SaveAsDocument, but every slide uses SelectedTwitterTemplate, and the new
        /// presentation is also appended to the active playlist.
        /// </summary>
        public void SaveToSelectedPlaylist()
        {
            RVPresentation presentationToAdd = new RVPresentation(this.SearchText);

            foreach (RVSocialItem item in this.ApprovedItems)
            {
                RVTemplate socialMediaTemplate = null;
                RVDisplaySlide socialMediaSlide = null;

                socialMediaTemplate = this.SelectedTwitterTemplate;
                socialMediaSlide = this.SelectedTwitterTemplate.NewSlideFromTemplate();
                socialMediaSlide.SlideType = RVDisplaySlideType.TwitterSlide;
                socialMediaSlide = this.PopulateSlide(socialMediaTemplate, socialMediaSlide, item);
                presentationToAdd.AddSlide(socialMediaSlide);
            }

            if (this.ApprovedItems.Count > 0)
            {
                RVPresentationDocument.AddPresentation(presentationToAdd);
                var info = RVPresentationDocument.GetPresentationInfo(presentationToAdd.Name);
                RVLibraryServices.GetInstance().SelectInLibrary(info, true);

                RVLayoutViewModel layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();
                RVPresentationPlaylistItem presentationPlaylistItem =
                    new RVPresentationPlaylistItem(presentationToAdd);
                layoutViewModel.ActivePlaylist.AddItem(presentationPlaylistItem);
            }
        }

        /// <summary>
        /// Runs the REST search on a thread-pool thread through the delegate's BeginInvoke, then
        /// merges on the UI thread; Dispatcher.Invoke blocks the worker until the merge is done.
        /// When the delegate ends, TwitterHistoricalSearchingCompleted calls StopSearching. Unlike
        /// the stream, it encodes the raw SearchText, keeping characters such as '#'.
        /// </summary>
        private void StartTwitterHistoricalSearch()
        {
            var worker = new Action(() =>
            {
                List<RVTweet> historicalTweets = SocialMediaManager.TwitterManager
                    .SearchUsingRESTAPI(ParseHashTagFromSearchText(this.SearchText))
                    .ToList();

                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    MergeIncomingSearchResults(historicalTweets.Cast<RVSocialItem>().ToList(),
                        SocialMediaItemType.Twitter);
                }));
            });

            worker.BeginInvoke(TwitterHistoricalSearchingCompleted, null);
        }

        private void StartInstagramHistoricalSearch()
        {
            this.PerformInstagramSearch();
        }

        /// <summary>
        /// Three cases under the lock: not streaming and worker idle starts the worker; not
        /// streaming but worker still busy marks a restart; already streaming asks the manager to
        /// cancel and marks a restart. In both restart cases RunWorkerCompleted starts again if
        /// IsSearching is still true, reading the current SearchText.
        /// </summary>
        private void StartTwitterStreamingSearch()
        {
            lock (_lockObject)
            {
                if (!this.IsTwitterSearchStreaming)
                {
                    this.IsTwitterSearchStreaming = true;

                    // Use a background worker to handle this.
                    if (!_backgroundWorker.IsBusy)
                    {
                        // Reset before starting, otherwise a cancel request left from the previous
                        // stop would still be set for the new stream.
                        SocialMediaManager.TwitterManager.CancelSearching = false;
                        ShowSearchProgress = true;
                        _backgroundWorker.RunWorkerAsync();
                    }
                    else
                    {
                        this.RestartSearchStreaming = true;
                    }
                }
                else
                {
                    SocialMediaManager.TwitterManager.CancelSearching = true;
                    this.RestartSearchStreaming = true;
                }
            }
        }

        /// <summary>
        /// Puts one item on screen as the active slide: Twitter items pick the media or plain
        /// template by HasMedia, Instagram items use the Instagram template. With no item given it
        /// uses SelectedSocialItem, and if that is null too the playing flag is cleared.
        /// </summary>
        private void PlaySlide(RVSocialItem socialMediaItem = null)
        {
            if (socialMediaItem == null)
            {
                socialMediaItem = this.SelectedSocialItem;
            }

            if (socialMediaItem != null)
            {
                RVTemplate socialMediaTemplate = null;
                RVDisplaySlide socialMediaSlide = null;

                if (socialMediaItem is RVTweet)
                {
                    if (!socialMediaItem.HasMedia)
                    {
                        socialMediaTemplate = this.SelectedTwitterTemplate;
                        socialMediaSlide = this.SelectedTwitterTemplate.NewSlideFromTemplate();
                        socialMediaSlide.SlideType = RVDisplaySlideType.TwitterSlide;
                    }
                    else
                    {
                        socialMediaTemplate = this.SelectedTwitterMediaTemplate;
                        socialMediaSlide = this.SelectedTwitterMediaTemplate.NewSlideFromTemplate();
                        socialMediaSlide.SlideType = RVDisplaySlideType.TwitterMediaSlide;
                    }
                }
                else if (socialMediaItem is RVInstagramPost)
                {
                    socialMediaTemplate = this.SelectedInstagramTemplate;
                    socialMediaSlide = this.SelectedInstagramTemplate.NewSlideFromTemplate();
                    socialMediaSlide.SlideType = RVDisplaySlideType.InstagramSlide;
                }

                if (socialMediaTemplate != null)
                {
                    socialMediaSlide = socialMediaTemplate.NewSlideFromTemplate();
                    socialMediaSlide = this.PopulateSlide(socialMediaTemplate, socialMediaSlide, socialMediaItem);
                }

                if (socialMediaSlide != null)
                {
                    RVLayoutViewModel.GetLayoutViewModel().ActiveSlide = socialMediaSlide;
                }

                // With AutoRemoveOnShow, a shown approved item leaves the list and the file is
                // rewritten; items that were never approved are left where they are.
                if (this.AutoRemoveOnShow && this.ApprovedItems.Contains(socialMediaItem))
                {
                    this.ApprovedItems.Remove(socialMediaItem);
                    this.StoreApprovedItems();
                }
            }
            else
            {
                this.IsPlayingSlide = false;
            }
        }

        /// <summary>
        /// Advances the slideshow cursor through ApprovedItems, wrapping to 0 past the end, plays
        /// that item and records it as displayed. Example: 5 items, last played index 4 and
        /// selection unchanged gives 5, which wraps to 0.
        /// </summary>
        private void PlayNextSlide()
        {
            int nextIndex = -1;

            // handle the case where the selected social media item has changed
            if (this.SelectedSocialItem != null && this.SelectedSocialItem.ItemID == this._lastPlayedSocialItemID)
            {
                nextIndex = this._lastPlayedSocialItemIndex + 1;
            }
            else
            {
                nextIndex = this._lastPlayedSocialItemIndex;
            }

            if (nextIndex < 0 || nextIndex >= this.ApprovedItems.Count())
            {
                nextIndex = 0;
            }

            // Only reached with an empty list, where index 0 is not a valid item, so nothing
            // plays.
            if (nextIndex >= this.ApprovedItems.Count())
            {
                return;
            }

            this.SelectedSocialItemIndex = nextIndex;
            this._lastPlayedSocialItemIndex = nextIndex;
            // Reads SelectedSocialItem right after setting the index, so this relies on the
            // selection already matching the new index.
            this._lastPlayedSocialItemID = this.SelectedSocialItem.ItemID;

            this.PlaySlide();

            if (!this._displayedItems.Contains(this.SelectedSocialItem))
            {
                this._displayedItems.Add(this.SelectedSocialItem);
            }
        }

        /// <summary>
        /// Escapes newValue for RTF before substituting: backslashes first so the escapes added
        /// afterwards are not doubled, then braces, and each newline becomes a backslash followed
        /// by a newline, which RTF reads as a paragraph break. Example: 'a{b}' becomes 'a\{b\}'.
        /// </summary>
        private string ReplaceRTFText(string rtfText, string oldValue, string newValue)
        {
            newValue = newValue.Replace(@"\", @"\\");
            newValue = newValue.Replace(@"{", @"\{");
            newValue = newValue.Replace(@"}", @"\}");
            newValue = newValue.Replace("\n", "\\\n");

            return rtfText.Replace(oldValue, newValue);
        }

        /// <summary>
        /// Fills a new slide's named placeholders with the item's data. Elements are found by
        /// DisplayName, such as Social Name, Social Text or Social Image Media, with the last match
        /// winning, and any placeholder the template lacks is left alone. Finally it sets the
        /// slide's transition and returns the same slide.
        /// </summary>
        private RVDisplaySlide PopulateSlide(RVTemplate socialMediaTemplate, RVDisplaySlide socialMediaSlide,
            RVSocialItem selectedItem)
        {
            RVText nameElement =
                (RVText)socialMediaSlide.DisplayElements.LastOrDefault(element => element.Type ==
                    RVDisplayElementType.Text && ((RVText)element).DisplayName == "Social Name");
            RVText screenNameElement =
                (RVText)socialMediaSlide.DisplayElements.LastOrDefault(element => element.Type ==
                    RVDisplayElementType.Text && ((RVText)element).DisplayName == "Social Screen Name");
            RVText dateElement =
                (RVText)socialMediaSlide.DisplayElements.LastOrDefault(element => element.Type ==
                    RVDisplayElementType.Text && ((RVText)element).DisplayName == "Social Date");
            RVText textElement =
                (RVText)socialMediaSlide.DisplayElements.LastOrDefault(element => element.Type ==
                    RVDisplayElementType.Text && ((RVText)element).DisplayName == "Social Text");
            RVImage profileImageElement =
                (RVImage)socialMediaSlide.DisplayElements.LastOrDefault(element => element.Type ==
                    RVDisplayElementType.Image && ((RVImage)element).DisplayName ==
                    "Social Image Profile");
            RVImage mediaImageElement =
                (RVImage)socialMediaSlide.DisplayElements.LastOrDefault(element => element.Type ==
                    RVDisplayElementType.Image && ((RVImage)element).DisplayName ==
                    "Social Image Media");
            RVText customTextElement =
                (RVText)socialMediaSlide.DisplayElements.LastOrDefault(element => element.Type ==
                    RVDisplayElementType.Text && ((RVText)element).DisplayName == "Social Custom");

            if (nameElement != null)
            {
                nameElement.PlainText = selectedItem.PresentableName;
            }

            if (screenNameElement != null)
            {
                Run screenNameRun;
                Paragraph screenNameParagraph;

                // A fixed opaque color for the screen name, used in place of the template
                // element's text color.
                Brush screenNameBrush = new SolidColorBrush(Color.FromArgb(255, 26, 155, 230));

                screenNameElement.PlainText = "";

                screenNameRun = new Run();
                screenNameRun.Text = selectedItem.ScreenName;
                screenNameRun.FontWeight = FontWeights.Bold;
                screenNameRun.Foreground = screenNameBrush;

                // Family, size, stretch, style and decorations come from the template element;
                // weight and color are set above instead.
                screenNameRun.FontFamily = screenNameElement.Font.Family;
                screenNameRun.FontSize = screenNameElement.Font.Size;
                screenNameRun.FontStretch = screenNameElement.Font.FontStretch;
                screenNameRun.FontStyle = screenNameElement.Font.FontStyle;
                screenNameRun.TextDecorations = screenNameElement.Font.FontDecoration;

                screenNameParagraph = new Paragraph();
                screenNameParagraph.Inlines.Add(screenNameRun);
                screenNameElement.Document.Blocks.Add(screenNameParagraph);
            }

            if (dateElement != null)
            {
                // Uses DateTime.ToString() with no format, so the current culture's default date
                // and time format applies.
                dateElement.PlainText = selectedItem.Date.ToString();
            }

            if (textElement != null)
            {
                textElement.PlainText = "";

                Paragraph tweetParagraph = new Paragraph();

                foreach (Inline tweetInLine in selectedItem.SocialMediaItemInlines)
                {
                    // A WPF inline can belong to only one text container, so each one is cloned
                    // through a XAML round trip instead of moving the item's own inline into this
                    // slide.
                    string xaml = XamlWriter.Save(tweetInLine);
                    Inline i = (Inline)XamlReader.Parse(xaml);

                    if (i is Run)
                    {
                        Run currentRun = (Run)i;
                        currentRun.FontFamily = textElement.Font.Family;
                        currentRun.FontWeight = textElement.Font.FontWeight;
                        currentRun.FontSize = textElement.Font.Size;
                        currentRun.FontStretch = textElement.Font.FontStretch;
                        currentRun.FontStyle = textElement.Font.FontStyle;
                        currentRun.TextDecorations = textElement.Font.FontDecoration;

                        // The template color replaces the run's own color unless highlighting is
                        // on and the run starts with # or @; e.g. with HighlightHashtags true, a
                        // run reading '#news' keeps its color.
                        if (!(currentRun.Text.StartsWith("#") || currentRun.Text.StartsWith("@")) ||
                            !this.HighlightHashtags)
                        {
                            currentRun.Foreground = new SolidColorBrush(textElement.Font.ForeColor);
                        }

                        tweetParagraph.Inlines.Add(i);
                    }
                    else
                    {
                        // Inlines other than Run, such as hyperlinks, are added as cloned, without
                        // the template's font.
                        tweetParagraph.Inlines.Add(i);
                    }
                }

                textElement.Document.Blocks.Add(tweetParagraph);
            }

            // Image elements point at files in a per-service temp folder named by item ID; e.g. ID
            // 42 gives Twitter Images\42_profile.jpg under the temp path. The folder is created if
            // it does not exist.
            DirectoryInfo imageDirectory = null;

            if (selectedItem is RVTweet)
            {
                imageDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Twitter Images"));
            }
            else if (selectedItem is RVInstagramPost)
            {
                imageDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Instagram Images"));
            }

            if (profileImageElement != null)
            {
                profileImageElement.FilePath = imageDirectory.FullName + "\\"
                    + selectedItem.ItemID + "_profile.jpg";
                profileImageElement.Thumbnail = imageDirectory.FullName + "\\"
                    + selectedItem.ItemID + "_profile.jpg";
            }

            if (mediaImageElement != null)
            {
                mediaImageElement.FilePath = imageDirectory.FullName + "\\"
                    + selectedItem.ItemID + "_media.jpg";
                mediaImageElement.Thumbnail = imageDirectory.FullName + "\\"
                    + selectedItem.ItemID + "_media.jpg";
            }

            if (customTextElement != null)
            {
                // The placeholder decision reads the template's RTF rather than the slide's, so it
                // sees the custom text as the template defines it.
                RVText templateTextElement =
                    (RVText)socialMediaTemplate.DisplayElements.LastOrDefault(element => element.Type ==
                        RVDisplayElementType.Text && ((RVText)element).DisplayName == "Social Custom");

                if (templateTextElement != null)
                {
                    bool hasSocialName = false;
                    bool hasSocialScreenName = false;
                    bool hasSNContextLabel = false;
                    bool hasSSNContextLabel = false;
                    // Three stock RTF layouts: name followed by @ and screen name, name only, and
                    // screen name only, each carrying the placeholder labels that are filled in
                    // below.
                    string sourceRTF1 = @"{\rtf1\prortf1\ansi\ansicpg1252\uc1\htmautsp\deff2{\fonttbl{\f0\fcharset0 " + "Times New Roman;" + "}" +
                          @"{\f2\fcharset0 " + "Arial;" + "}" + @"{\f3\fcharset0 " + "Helvetica Neue  Ultra Light;" + "}" +
                          @"{\f4\fcharset0 " + "Helvetica;" + "}}" +
                          @"{\colortbl;\red0\green0\blue0;\red255\green255\blue255;}" +
                          @"\loch\hich\dbch\pard\slleading0\plain\ltrpar\itap0{\lang1033\fs69\f2\cf1 \cf1\ql{\f2 {\loch\f3\ltrch "
                            + "<#Social Name#>"
                            + @"}{\loch\f4\ltrch  }{\loch\f3\ltrch @"
                            + "<#Social Screen Name#>" + @"}\li0\sa0\sb0\fi0\ql\par}}}";

                    string sourceRTF2 = @"{\rtf1\prortf1\ansi\ansicpg1252\uc1\htmautsp\deff2{\fonttbl{\f0\fcharset0 Times New Roman;}" +
                            @"{\f2\fcharset0 Arial;}{\f3\fcharset0 Helvetica Neue  Ultra Light;}}" +
                          @"{\colortbl;\red0\green0\blue0;\red255\green255\blue255;}" +
                          @"\loch\hich\dbch\pard\slleading0\plain\ltrpar\itap0{\lang1033\fs69\f2\cf1 \cf1\ql{\f3 {\ltrch "
                            + "<#Social Name#>"
                            + @"}\li0\sa0\sb0\fi0\ql\par}}}";

                    string sourceRTF3 = @"{\rtf1\prortf1\ansi\ansicpg1252\uc1\htmautsp\deff2{\fonttbl{\f0\fcharset0 Times New Roman;}" +
                            @"{\f2\fcharset0 Arial;}{\f3\fcharset0 Helvetica Neue  Ultra Light;}}" +
                          @"{\colortbl;\red0\green0\blue0;\red255\green255\blue255;}" +
                          @"\loch\hich\dbch\pard\slleading0\plain\ltrpar\itap0{\lang1033\fs69\f2\cf1 \cf1\ql{\f3 {\ltrch "
                            + "<#Social Screen Name#>"
                            + @"}\li0\sa0\sb0\fi0\ql\par}}}";

                    string calculatedRTF = templateTextElement.RTF;

                    if (calculatedRTF.Contains("Social Name") == true)
                    {
                        hasSocialName = true;

                        if (calculatedRTF.Contains("<#Social Name#>") == true)
                        {
                            hasSNContextLabel = true;
                        }
                    }

                    if (calculatedRTF.Contains("Social Screen Name") == true)
                    {
                        hasSocialScreenName = true;

                        if (calculatedRTF.Contains("<#Social Screen Name#>") == true)
                        {
                            hasSSNContextLabel = true;
                        }
                    }

                    // The template's RTF is swapped for a stock layout when it mentions a field
                    // without its full placeholder label: name only gives sourceRTF2, screen name
                    // only gives sourceRTF3, both with either label missing gives sourceRTF1.
                    // Otherwise, such as both labels present, the template's own RTF is kept and
                    // filled in.
                    if ((true == hasSocialName) || (true == hasSocialScreenName))
                    {
                        if ((true == hasSocialName) && (false == hasSocialScreenName) && (false == hasSNContextLabel))
                        {
                            calculatedRTF = sourceRTF2;
                        }
                        else if (false == hasSocialName)
                        {
                            if ((true == hasSocialScreenName) && (false == hasSSNContextLabel))
                            {
                                calculatedRTF = sourceRTF3;
                            }
                        }
                        else if (true == hasSocialName)
                        {
                            if (true == hasSocialScreenName)
                            {
                                if ((false == hasSNContextLabel) || (false == hasSSNContextLabel))
                                {
                                    calculatedRTF = sourceRTF1;
                                }
                            }
                        }
                    }

                    // Values are escaped by ReplaceRTFText, so braces or backslashes in a user's
                    // name stay literal text in the RTF.
                    calculatedRTF = this.ReplaceRTFText(calculatedRTF, "<#Social Name#>",
                        selectedItem.PresentableName);
                    calculatedRTF = this.ReplaceRTFText(calculatedRTF, "<#Social Screen Name#>",
                        selectedItem.ScreenName);

                    customTextElement.Document = new FlowDocument();
                    customTextElement.RTF = calculatedRTF;
                }
            }

            socialMediaSlide.TransitionData = this.TransitionData;

            return socialMediaSlide;
        }

        /// <summary>
        /// Starts one Instagram query on a thread-pool thread unless one is running or no Instagram
        /// user is logged in. The worker skips the query when InstagramMaxResults is 0 or less,
        /// stamps _lastInstagramSearch for the refresh timer and merges results on the UI thread.
        /// Errors are swallowed and the busy flag is cleared afterwards.
        /// </summary>
        private void PerformInstagramSearch()
        {
            if (this.IsSearchingInstagram)
            {
                return;
            }

            if (!this.IsInstagramUserAuthenticated)
            {
                return;
            }

            Action worker = new Action(() =>
            {
                // Repeated inside the worker because another worker may have started between
                // queuing this one and running it.
                if (this.IsSearchingInstagram)
                {
                    return;
                }

                if (InstagramMaxResults <= 0)
                {
                    return;
                }

                this.IsSearchingInstagram = true;

                lock (_lockObject)
                {
                    this._lastInstagramSearch = DateTime.Now;
                }

                try
                {
                    // Keeps only letters, digits and whitespace, then drops spaces; e.g. '#summer
                    // camp!' becomes 'summercamp', so the encoding step afterwards finds nothing
                    // left to change.
                    char[] charArr = this.SearchText.ToCharArray();
                    charArr = Array.FindAll<char>(charArr, c =>
                      (char.IsLetterOrDigit(c) || char.IsWhiteSpace(c)));

                    string socialMediaSearchText = new string(charArr);
                    socialMediaSearchText = socialMediaSearchText.Replace(" ", "");

                    var instagramPosts  = SocialMediaManager.InstagramManager.SearchUsingStandardAPI(
                        ParseHashTagFromSearchText(socialMediaSearchText), InstagramMaxResults)
                        .ToList();

                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        MergeIncomingSearchResults(instagramPosts.Cast<RVSocialItem>().ToList(),
                            SocialMediaItemType.Instagram);
                    }));
                }
                catch
                {
                }

                this.IsSearchingInstagram = false;
            });

            worker.BeginInvoke(InstagramSearchingCompleted, null);
        }

        /// <summary>
        /// Due time and period both equal SlideDuration, so the first automatic advance comes one
        /// full duration after the slide just shown; e.g. 5 seconds gives advances at 5, 10 and 15
        /// seconds.
        /// </summary>
        private void StartSlideTimer()
        {
            SlideTimer.Change((long)TimeSpan.FromSeconds(this.SlideDuration).TotalMilliseconds,
                (long)TimeSpan.FromSeconds(this.SlideDuration).TotalMilliseconds);
        }

        /// <summary>
        /// First fires DurationForSocialMediaCue seconds after arming, and each firing calls
        /// StopSlideTimer.
        /// </summary>
        private void StartTimerForRVSocialMediaCue()
        {
            TimerForRVSocialMediaCue.Change(
                (long)TimeSpan.FromSeconds(this.DurationForSocialMediaCue).TotalMilliseconds,
                (long)TimeSpan.FromSeconds(this.DurationForSocialMediaCue).TotalMilliseconds);
        }

        /// <summary>
        /// Disposing and nulling means the next SlideTimer access builds a new idle timer from the
        /// current SlideDuration; if no timer existed, the getter creates one first and it is
        /// disposed at once.
        /// </summary>
        private void StopSlideTimer()
        {
            SlideTimer.Change(-1, -1);
            SlideTimer.Dispose();
            SlideTimer = null;
        }

        #endregion Private Methods

        #region Private Event Handlers

        /// <summary>
        /// Runs each second while the timer is on; when searching with automatic refresh, it starts
        /// a new Instagram search once InstagramRefreshRate seconds have passed since the last one
        /// began. Example: rate 30 and last search 31 seconds ago starts one, 29 seconds ago waits.
        /// The rate is held between 1 and 100000000 seconds.
        /// </summary>
        private void UpdateTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            lock (_lockObject)
            {
                if (this.IsSearching && this.InstagramRefreshAutomatically)
                {
                    try
                    {
                        int maxAge = Math.Max(1, Math.Min(100000000, InstagramRefreshRate));

                        if ((DateTime.Now - this._lastInstagramSearch).TotalSeconds >= maxAge)
                        {
                            this.PerformInstagramSearch();
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void InstagramSearchingCompleted(IAsyncResult result)
        {
        }

        /// <summary>
        /// Runs on the pool thread when the REST search delegate ends, and stops the whole search
        /// run, including the stream.
        /// </summary>
        private void TwitterHistoricalSearchingCompleted(IAsyncResult result)
        {
            this.StopSearching();
        }

        /// <summary>
        /// Cleans the search text the same way as the Instagram search, then makes the streaming
        /// call on the background worker's thread; the worker counts as busy until that call
        /// returns. A WebException ends the run quietly.
        /// </summary>
        private void _backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                char[] charArr = this.SearchText.ToCharArray();
                charArr = Array.FindAll<char>(charArr, c =>
                    (char.IsLetterOrDigit(c) || char.IsWhiteSpace(c)));

                string socialMediaSearchText = new string(charArr);
                socialMediaSearchText = socialMediaSearchText.Replace(" ", "");

                SocialMediaManager.TwitterManager.SearchUsingStreamingAPI(
                    ParseHashTagFromSearchText(socialMediaSearchText));
            }
            catch (System.Net.WebException)
            {
            }

            // Reports cancellation to RunWorkerCompleted when CancelAsync was requested on the
            // worker.
            if ((sender as BackgroundWorker).CancellationPending)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Clears the streaming flag and, if StartTwitterStreamingSearch queued a restart and the
        /// search is still on, starts the stream again with the current text.
        /// </summary>
        private void _backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.IsTwitterSearchStreaming = false;

            if (this.RestartSearchStreaming)
            {
                this.RestartSearchStreaming = false;

                if (this.IsSearching)
                {
                    this.StartTwitterStreamingSearch();
                }
            }
        }

        /// <summary>
        /// Removes this service's items from the bottom of SearchResults until at most maxItems
        /// remain; items of the other service are untouched. Example: 8 Twitter items and maxItems
        /// 5 removes the last 3 Twitter items in list order.
        /// </summary>
        private void TrimSearchResultsForService(SocialMediaItemType itemType, int maxItems)
        {
            List<RVSocialItem> matchingItems = this.SearchResults
                .Where(t => t.ItemType == itemType)
                .ToList();

            int itemsToRemove = matchingItems.Count() - maxItems;

            if (itemsToRemove <= 0)
            {
                return;
            }

            int currentItemIndex = matchingItems.Count - 1;

            while (itemsToRemove > 0)
            {
                this.SearchResults.Remove(matchingItems[currentItemIndex]);
                --itemsToRemove;
                --currentItemIndex;

                if (currentItemIndex < 0)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Snapshots the manager's Tweets collection with ToList on the raising thread and merges
        /// it on the UI thread; the merge skips tweets already listed or approved, so passing the
        /// whole collection each time adds only new ones. Errors are swallowed.
        /// </summary>
        private void TwitterManager_NewTweetRecieved(object sender, EventArgs e)
        {
            try
            {
                List<RVSocialItem> tweets = SocialMediaManager.TwitterManager.Tweets.Cast<RVSocialItem>().ToList();

                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    this.MergeIncomingSearchResults(tweets, SocialMediaItemType.Twitter);
                }));
            }
            catch
            {
            }
        }

        private void TwitterManager_SearchingCanceled(object sender, EventArgs e)
        {
            this.IsTwitterSearchStreaming = false;
        }

        /// <summary>
        /// Timer callbacks arrive on a thread-pool thread, so the advance is marshalled to the UI
        /// thread and done under _lockObject, the same lock MergeIncomingSearchResults takes.
        /// </summary>
        private void SlideTimer_Elapsed(object obj)
        {
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                lock (_lockObject)
                {
                    this.PlayNextSlide();
                }
            }));
        }

        /// <summary>
        /// Ends a cue-limited show by stopping SlideTimer once the cue duration is up.
        /// </summary>
        private void TimerForRVSocialMediaCue_Elapsed(object obj)
        {
            this.StopSlideTimer();
        }

        private void _searchResults_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        }

        #endregion Private Event Handlers

        #region INotifyPropertyChanged Methods

        /// <summary>
        /// Raises PropertyChanged for the given name; callers pass property names as strings, so
        /// renaming a property means changing its string too.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                var evt = new PropertyChangedEventArgs(propertyName);
                this.PropertyChanged(this, evt);
            }
        }

        #endregion INotifyPropertyChanged Methods
    }
}
