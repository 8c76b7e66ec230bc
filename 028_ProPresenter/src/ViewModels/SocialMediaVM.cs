using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.OAuth;
using Pro.Common.Time;
using Pro.DO.Transitions;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Localization;
using ProPresenter.DO.Media;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.SocialMedia;
using ProPresenter.UI.SocialMedia;
using ProPresenter.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Threading;

namespace ProPresenter.ViewModels
{
    // Concrete view model implementing the Social Media tab.
    // Exposes live search results (current Twitter results plus a "master" Twitter collection),
    // approved items, columns, display options (duration, hashtag/retweet/link filters, auto-remove),
    // twitter auth (logout), and commands for saving/copying/playlisting generated presentations
    // and slide-based content. Integrates with ITemplateVM and ISocialMediaTemplateVM exposed to callers.
    public class SocialMediaVM : LinkedNotifyPropertyChangedBase, ISocialMediaVM
    {
        #region Members

        private CoreManager _manager;
        private readonly SearchProvider _searchProvider;
        private readonly ProPresenter.DO.DependencyInjection.IProPresenterDOFactoryProvider _factoryProvider;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;

        private string _searchText = string.Empty;
        private TransitionParameters _selectedTransition;

        /// <summary>
        /// The interval comes from the persisted DisplayDuration in the constructor. The timer runs
        /// only while AutoPlay is on, and each tick advances to the next approved item.
        /// </summary>
        private DispatcherTimer _timer = new DispatcherTimer();
        private SocialMediaState _socialMediaState = new SocialMediaState();
        private ssAPIOutput _outputController;
        private ITemplateVM _templateVM;
        private ISocialMediaTemplateVM _socialMediaTemplateVM;

        private bool _autoPlay;
        /// <summary>
        /// Columns that have a search in flight. A column is added before the search starts and
        /// removed in AddResults, so a second request for the same column is dropped until the
        /// first one returns.
        /// </summary>
        private List<SocialMediaColumnBase> _pendingRequests = new List<SocialMediaColumnBase>();
        private SocialMediaItemBase _selectedApprovedItem;

        #endregion //Members


        #region Properties

        /// <summary>
        /// Template view model supplied by the host.
        /// </summary>
        public ITemplateVM TemplateVM
        {
            get { return _templateVM; }
        }

        /// <summary>
        /// Social media template view model supplied by the host; its selected text and media templates are used to build slides.
        /// </summary>
        public ISocialMediaTemplateVM SocialMediaTemplateVM
        {
            get { return _socialMediaTemplateVM; }
        }

        /// <summary>
        /// Output controller supplied by the host.
        /// </summary>
        public ssAPIOutput OutputController
        {
            get { return _outputController; }
        }

        /// <summary>
        /// Set of transitions provided by DataVault (DataVault.Transitions). Used so UI can display/select transitions for social media content.
        /// </summary>
        public TransitionSet TransitionSet
        {
            get { return DataVault.Transitions; }
        }

        /// <summary>
        /// Gets or sets SelectedTransition; updating it raises change notifications to listeners.
        /// </summary>
        public TransitionParameters SelectedTransition
        {
            get { return _selectedTransition; }
            set { SetValue(nameof(SelectedTransition), ref _selectedTransition, value); }
        }

        /// <summary>
        /// Search provider used to perform live social media searches (exposed from CoreManager).
        /// </summary>
        public SearchProvider SearchProvider
        {
            get { return _searchProvider; }
        }

        /// <summary>
        /// True when the underlying Twitter consumer is authorized (backed by SearchProvider.TwitterConsumer.IsAuthorized).
        /// </summary>
        public bool IsTwitterAuthorized
        {
            get { return SearchProvider.TwitterConsumer.IsAuthorized; }
        }

        /// <summary>
        /// Collection of approved social media items used for display and presentation generation (SocialMediaState.ApprovedItems).
        /// </summary>
        public SocialMediaCollection ApprovedItems
        {
            get { return _socialMediaState.ApprovedItems; }
        }

        /// <summary>
        /// Collection of SocialMediaColumnBase instances representing live/saved search columns (includes TwitterColumn and others from DO.SocialMedia.SocialMediaState.Columns). Used to present search results per-column in the UI.
        /// </summary>
        public SocialMediaColumnCollection Columns
        {
            get { return _socialMediaState.Columns; }
        }

        /// <summary>
        /// Gets or sets SelectedApprovedItem; updating it raises change notifications to listeners.
        /// </summary>
        public SocialMediaItemBase SelectedApprovedItem
        {
            get { return _selectedApprovedItem; }
            set { SetValue(nameof(SelectedApprovedItem), ref _selectedApprovedItem, value); }
        }

        /// <summary>
        /// User-entered search keyword text. Trimmed on set; assigning a non-empty value triggers PopulateSearchResults to query the SearchProvider.
        /// </summary>
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                // A null value stays null. Only surrounding whitespace is removed, so a keyword
                // typed as "  grace " is searched as "grace".
                _searchText = value?.Trim();
                OnPropertyChanged(nameof(SearchText));
                // An empty or null keyword returns early without touching the current results, so
                // clearing the text leaves the last results on screen.
                PopulateSearchResults(_searchText);
            }
        }

        /// <summary>
        /// When true, continuously displays approved items (starts a timer).
        /// </summary>
        public bool AutoPlay
        {
            get { return _autoPlay; }
            set
            {
                // The callback receives the old and new values and runs only when the value
                // actually changes.
                SetValue(nameof(AutoPlay), ref _autoPlay, value, (o, n) =>
                {
                    // Turning AutoPlay on with no approved items falls through to Stop, so
                    // AutoPlay can read true while the timer is stopped.
                    if (n && ApprovedItems.Any())
                    {
                        if (SelectedApprovedItem == null)
                        {
                            // The first approved item is used when nothing is selected, so the
                            // rotation always starts from a concrete item.
                            SelectedApprovedItem = ApprovedItems.FirstOrDefault();
                        }
                        // The current item is shown immediately. The timer's first tick then moves
                        // on, so the first item is not held for an extra interval.
                        ShowSocialMedia(SelectedApprovedItem);
                        _timer.Start();
                    }
                    else
                    {
                        _timer.Stop();
                    }
                });
            }
        }

        /// <summary>
        /// Backed by SocialMediaSettings.Settings.AutoRemoveOnShow to control whether approved items are removed after being shown.
        /// </summary>
        public bool AutoRemoveOnShow
        {
            get { return SocialMediaSettings.Settings.AutoRemoveOnShow; }
            set { SocialMediaSettings.Settings.AutoRemoveOnShow = value; }
        }

        /// <summary>
        /// Backed by SocialMediaSettings.Settings.SearchHashtags; toggling triggers RequeryColumns to update results.
        /// </summary>
        public bool SearchHashtags
        {
            get { return SocialMediaSettings.Settings.SearchHashtags; }
            set
            {
                SocialMediaSettings.Settings.SearchHashtags = value;
                // Changing a filter clears every column and fetches again from the newest posts,
                // because results already loaded were gathered under the old filter.
                RequeryColumns();
            }
        }

        /// <summary>
        /// Backed by SocialMediaSettings.Settings.FilterRetweets; toggling triggers RequeryColumns to update results.
        /// </summary>
        public bool FilterRetweets
        {
            get { return SocialMediaSettings.Settings.FilterRetweets; }
            set
            {
                SocialMediaSettings.Settings.FilterRetweets = value;
                RequeryColumns();
            }
        }

        /// <summary>
        /// Backed by SocialMediaSettings.Settings.FilterLinks; toggling triggers RequeryColumns to update results.
        /// </summary>
        public bool FilterLinks
        {
            get { return SocialMediaSettings.Settings.FilterLinks; }
            set
            {
                SocialMediaSettings.Settings.FilterLinks = value;
                RequeryColumns();
            }
        }

        /// <summary>
        /// Duration used when displaying social media while AutoPlay is running. Setting updates the internal _timer.Interval and persists to SocialMediaSettings.Settings.DisplayDuration.
        /// </summary>
        public TimeSlice DisplayDuration
        {
            get { return SocialMediaSettings.Settings.DisplayDuration; }
            set
            {
                // The interval is updated before the setting is stored, so a running timer uses
                // the new duration from its next tick on.
                _timer.Interval = (TimeSpan)value;
                SocialMediaSettings.Settings.DisplayDuration = value;
            }
        }

        #endregion //Properties


        #region Display Settings Properties

        /// <summary>
        /// Master Twitter column holding the results of the current search shown in the Social Media tab. Initialized with an empty TwitterColumn.
        /// </summary>
        public TwitterColumn MasterTwitterColumn { get; } = new TwitterColumn(string.Empty);



        #endregion //Display Settings Properties


        #region Ctors

        /// <summary>
        /// Initialize SocialMediaVM with the core manager, template view models, and output controller.
        /// Performs property linking, configures the auto-advance timer, and conditionally starts initial searches when Twitter is authorized.
        /// </summary>
        /// <param name="manager">Core manager providing SearchProvider and runtime state.</param>
        /// <param name="templateVM">Template VM used for template selection (ISocialMediaVM.TemplateVM).</param>
        /// <param name="socialMediaTemplateVM">Social media template VM for text/media templates (ISocialMediaVM.SocialMediaTemplateVM).</param>
        /// <param name="outputController">Output controller for showing content (ISocialMediaVM.OutputController).</param>
        public SocialMediaVM(CoreManager manager, SearchProvider searchProvider, ProPresenter.DO.DependencyInjection.IProPresenterDOFactoryProvider factoryProvider,
            ITransitionDescriptionCollection transitionDescriptions, ITemplateVM templateVM, ISocialMediaTemplateVM socialMediaTemplateVM, ssAPIOutput outputController)
        {
            _manager = manager;
            _searchProvider = searchProvider;
            _factoryProvider = factoryProvider;
            _transitionDescriptions = transitionDescriptions;
            _templateVM = templateVM;
            _socialMediaTemplateVM = socialMediaTemplateVM;
            _outputController = outputController;

            // Runs first so that later setting changes and authorization changes raise
            // notifications for the properties that depend on them.
            HookupLinkedProperties();

            // The duration is read back from settings here because the DisplayDuration setter,
            // which also updates the interval, is not run at startup.
            _timer.Interval = (TimeSpan)DisplayDuration;
            // The timer is not started here. Only the AutoPlay setter starts it.
            _timer.Tick += (s, e) => { ShowNextApprovedItem(); };

            // Saved columns are loaded only when already authorized. Otherwise the IsAuthorized
            // handler set up in HookupLinkedProperties loads them once login completes.
            if (IsTwitterAuthorized)
            {
                // Each saved column gets its newest posts. Any column that already has a request
                // pending is skipped.
                Columns.ForEach(OnAddMostRecentPostsCommand);
            }
        }

        /// <summary>
        /// Subscribes to SocialMediaSettings and SearchProvider.TwitterConsumer property-changed events so key properties (AutoRemoveOnShow, search filters, DisplayDuration, twitter authorization)
        /// trigger UI re-fetches and refreshes. When Twitter becomes authorized, requery columns that have no items.
        /// </summary>
        private void HookupLinkedProperties()
        {
            // The first argument is the property name raised by the settings or consumer object,
            // and the second is the property raised on this view model. The names must match those
            // objects' names exactly.
            LinkProperties("AutoRemoveOnShow", nameof(AutoRemoveOnShow));
            LinkProperties("SearchHashtags", nameof(SearchHashtags));
            LinkProperties("FilterRetweets", nameof(FilterRetweets));
            LinkProperties("FilterLinks", nameof(FilterLinks));
            LinkProperties("DisplayDuration", nameof(DisplayDuration));
            LinkProperties("IsAuthorized", nameof(IsTwitterAuthorized));

            LinkAction("IsAuthorized", () =>
            {
                if (IsTwitterAuthorized)
                {
                    // Only empty columns are filled, so authorizing again does not add a second
                    // batch of posts to columns that already have results.
                    Columns.Where(c => !c.Items.Any()).ForEach(OnAddMostRecentPostsCommand);
                }
            });

            // Both sources feed RaiseLinkedValues, which maps their property names through the
            // links above.
            SocialMediaSettings.Settings.PropertyChanged += RaiseLinkedValues;
            SearchProvider.TwitterConsumer.PropertyChanged += RaiseLinkedValues;
        }
        #endregion //Ctors


        #region Commands

        public ICommand LogoutTwitterCommand
        {
            // Each read of a command property builds a new RelayCommand, so the command instance
            // is not stable across reads.
            get { return new RelayCommand(OnLogoutTwitterCommand); }
        }

        public ICommand SaveColumnCommand
        {
            // A column can be saved only when the current search has results to copy.
            get { return new RelayCommand(OnSaveColumnCommand, () => MasterTwitterColumn.Items.Any()); }
        }

        public ICommand<SocialMediaColumnBase> RemoveColumnCommand
        {
            get { return new RelayCommand<SocialMediaColumnBase>(OnRemoveColumnCommand, c => c != null); }
        }

        public ICommand<SocialMediaColumnBase> AddMostRecentPostsCommand
        {
            get { return new RelayCommand<SocialMediaColumnBase>(OnAddMostRecentPostsCommand, c => c != null); }
        }

        public ICommand<SocialMediaColumnBase> AddOlderPostsCommand
        {
            get { return new RelayCommand<SocialMediaColumnBase>(OnAddOlderPostsCommand, c => c != null); }
        }

        public ICommand<SocialMediaItemBase> ShowNowCommand
        {
            get { return new RelayCommand<SocialMediaItemBase>(OnShowNowCommand, i => i != null); }
        }

        public ICommand<SocialMediaItemBase> ApproveItemCommand
        {
            get { return new RelayCommand<SocialMediaItemBase>(OnApproveItemCommand, i => i != null); }
        }

        public ICommand<SocialMediaItemBase> RemoveSearchResultItemCommand
        {
            get { return new RelayCommand<SocialMediaItemBase>(OnRemoveSearchResultItemCommand, i => i != null); }
        }

        public ICommand ClearCurrentSearchResultsCommand
        {
            get { return new RelayCommand(OnClearCurrentSearchResultsCommand); }
        }

        /// <summary>
        /// Removes all items from the approved collection.
        /// </summary>
        public ICommand ClearApprovedItemsCommand
        {
            // ApprovedItems is read each time the property is fetched, so the command always
            // clears the collection of the current state.
            get { return new RelayCommand(ApprovedItems.Clear); }
        }

        public ICommand ClearAllDisplayedItemsCommand
        {
            get { return new RelayCommand(OnClearAllDisplayedItemsCommand); }
        }

        public ICommand<SocialMediaItemBase> RemoveItemCommand
        {
            get { return new RelayCommand<SocialMediaItemBase>(OnRemoveItemCommand); }
        }

        public ICommand<SocialMediaItemBase> RemoveApprovedItemCommand
        {
            get { return new RelayCommand<SocialMediaItemBase>(OnRemoveApprovedItemCommand); }
        }

        public ICommand AutoPlayCommand
        {
            get { return new RelayCommand(OnAutoPlayCommand, () => ApprovedItems.Any()); }
        }

        public ICommand SaveAsDocumentCommand
        {
            get { return new RelayCommand(OnSaveAsDocumentCommand, () => ApprovedItems.Any()); }
        }

        public ICommand CopyToCurrentDocumentCommand
        {
            // Copying needs a document cue as the active playlist item. The handler also needs
            // that cue's presentation to be a CustomPresentation.
            get { return new RelayCommand(OnCopyToCurrentDocumentCommand, () => ApprovedItems.Any() && _manager.ActivePlaylistItem is DocumentCue); }
        }

        public ICommand SaveToSelectedPlaylistCommand
        {
            get { return new RelayCommand(OnSaveToSelectedPlaylistCommand, () => ApprovedItems.Any()); }
        }

        /// <summary>
        /// Handles the logout twitter command by executing the associated logic.
        /// </summary>
        /// <remarks>Called when a logout action is triggered. Resets the search text, clears Twitter search results, and deauthorizes the Twitter consumer from the search provider. 
        /// All related components are updated to reflect the logged-out state.</remarks>
        private void OnLogoutTwitterCommand()
        {
            // Assigning an empty string goes through the setter and skips the search, so the
            // results are cleared on the next line.
            SearchText = string.Empty;
            MasterTwitterColumn.Items.Clear();
            // Deauthorizing raises IsAuthorized. Through the linked properties this refreshes
            // IsTwitterAuthorized, and the linked action does nothing because the consumer is no
            // longer authorized.
            SearchProvider.TwitterConsumer.Deauthorize();
        }

        /// <summary>
        /// Handles the save column command by copying all items from the current social media column to a new Twitter
        /// column with the current search text.
        /// </summary>
        /// <remarks>Use this method to duplicate the current column's settings and content into a new
        /// Twitter column, allowing for further customization or analysis without modifying the original column. This
        /// operation does not alter the original column's contents.</remarks>
        private void OnSaveColumnCommand()
        {
            // The saved column takes the current SearchText as its term, so later refreshes of
            // that column repeat this search.
            var newColumn = new TwitterColumn(_searchText);
            // The items are cloned so the saved column holds its own item instances, apart from
            // the ones in the master column.
            MasterTwitterColumn.Items.ForEach(i => newColumn.Items.Add(i.Clone()));
            Columns.Add(newColumn);
        }

        /// <summary>
        /// Handles the command to remove the specified social media column from the collection.
        /// </summary>
        /// <remarks>If the specified column does not exist in the collection, no action is taken.</remarks>
        /// <param name="column">The social media column to remove from the collection. Cannot be null.</param>
        private void OnRemoveColumnCommand(SocialMediaColumnBase column)
        {
            Columns.Remove(column);
        }

        /// <summary>
        /// Handles the command to add the most recent posts to the specified social media column.
        /// </summary>
        /// <remarks>This method initiates a search for new posts that occurred after the most recent
        /// post currently in the column. If a search for the specified column is already in progress, the request is
        /// ignored. The new results are added to the column when retrieved.</remarks>
        /// <param name="column">The social media column to which the most recent posts will be added. Cannot be null.</param>
        private void OnAddMostRecentPostsCommand(SocialMediaColumnBase column)
        {
            // This pending check is shared with OnAddOlderPostsCommand, so a column can have at
            // most one request in flight of either kind.
            if (_pendingRequests.Contains(column))
            {
                return;
            }

            _pendingRequests.Add(column);

            // The highest ItemID in the column is the bound for a Newer search. An empty string is
            // passed when the column is empty.
            var maxId = column.Items.Any() ? column.Items.Max(i => i.ItemID) : string.Empty;
            var searchTerm = column.SearchTerm;

            // Results arrive through the callback, and the pending flag is cleared only there.
            SearchProvider.GetSearchResults(searchTerm, maxId, SocialConnectionType.Mix, SearchType.Newer, r => AddResults(column, searchTerm, r));
        }

        /// <summary>
        /// Handles the command to add older posts to the specified social media column.
        /// </summary>
        /// <remarks>If a previous request to add older posts for the same column is still in progress,
        /// this method will not initiate another request. This helps prevent duplicate or conflicting operations on the
        /// same column.</remarks>
        /// <param name="column">The social media column to which older posts will be added. Cannot be null.</param>
        private void OnAddOlderPostsCommand(SocialMediaColumnBase column)
        {
            if (_pendingRequests.Contains(column))
            {
                return;
            }

            _pendingRequests.Add(column);

            // The lowest ItemID in the column is the bound for an Older search, used to page back
            // from the oldest post loaded.
            var minId = column.Items.Any() ? column.Items.Min(i => i.ItemID) : string.Empty;
            var searchTerm = column.SearchTerm;

            SearchProvider.GetSearchResults(searchTerm, minId, SocialConnectionType.Mix, SearchType.Older, r => AddResults(column, searchTerm, r));
        }

        /// <summary>
        /// Adds the specified social media items to the given column and marks the request as complete.
        /// </summary>
        /// <remarks>If the collection of results is empty, no items are added.
        /// This method is typically used to asynchronously append search results or feed updates to a column in a
        /// social media aggregation UI.</remarks>
        /// <param name="column">The target social media column to which the results will be added. Cannot be null.</param>
        /// <param name="searchTerm">The search term the results were requested for; they are dropped if the column's term has changed since.</param>
        /// <param name="results">A collection of social media items to add to the column. May be empty, in which case no items are added.</param>
        private void AddResults(SocialMediaColumnBase column, string searchTerm, IEnumerable<SocialMediaItemBase> results)
        {
            // Items are appended in the order the provider returns them. An empty result, or one
            // for a term the column no longer searches, still clears the pending flag.
            if (column.SearchTerm == searchTerm)
            {
                results.ForEach(r => column.Items.Add(r));
            }
            // After this a new refresh of the same column can be requested.
            _pendingRequests.Remove(column);
        }

        /// <summary>
        /// Displays the specified social media item immediately.
        /// </summary>
        /// <param name="item">The social media item to display. Cannot be null.</param>
        private void OnShowNowCommand(SocialMediaItemBase item)
        {
            ShowSocialMedia(item);
        }

        /// <summary>
        /// Displays a social media item by generating a display slide using the provided profile and media images. The
        /// slide is shown once both images have been loaded.
        /// </summary>
        /// <remarks>If either the profile image or media image metadata is not loaded, the display is
        /// deferred until both images are available. After showing, the method may automatically remove the item from
        /// tracked collections if configured.</remarks>
        /// <param name="item">The social media item to display. Must have valid user and media information. Cannot be null.</param>
        private void ShowSocialMedia(SocialMediaItemBase item)
        {
            // AutoPlay can pass a null SelectedApprovedItem, so a null item is ignored here.
            if (item == null)
            {
                return;
            }

            VisualMedia profileImage = null;
            VisualMedia mediaImage = null;

            // A VisualMedia is created only for paths that are present. A missing image stays
            // null, and TriggerSocialMedia counts a null image as ready.
            if (!string.IsNullOrEmpty(item.User.ProfileImageDownloadPath))
            {
                profileImage = (VisualMedia)_factoryProvider.MediaFactory.CreateEmptyFileMedia(item.User.ProfileImageDownloadPath);
            }

            if (item.ItemMedia != null && !string.IsNullOrEmpty(item.ItemMedia.Path))
            {
                mediaImage = (VisualMedia)_factoryProvider.MediaFactory.CreateEmptyFileMedia(item.ItemMedia.Path);
            }

            // The two images can finish loading in either order, so both call TriggerSocialMedia.
            // Only the call made when every present image has loaded generates the slide.
            if (profileImage != null)
            {
                profileImage.MetadataLoadSuccessful += i =>
                    TriggerSocialMedia(item, profileImage, mediaImage);
            }

            if (mediaImage != null)
            {
                mediaImage.MetadataLoadSuccessful += i =>
                    TriggerSocialMedia(item, profileImage, mediaImage);
            }
        }

        /// <summary>
        /// Initiates the display of social media content when both profile and media images are loaded.
        /// </summary>
        /// <remarks>If either image is not yet loaded, the display operation is deferred until all
        /// required images are available. If automatic removal after display is enabled, the item is removed from all
        /// tracked collections after being shown.</remarks>
        /// <param name="item">The social media item to display. Must not be null.</param>
        /// <param name="profileImage">The profile image associated with the social media item. May be null if no profile image is available.</param>
        /// <param name="mediaImage">The media image associated with the social media item. May be null if no media image is available.</param>
        private void TriggerSocialMedia(SocialMediaItemBase item, VisualMedia profileImage, VisualMedia mediaImage)
        {
            // A null image counts as loaded. For example, a post with only a profile image is
            // shown as soon as that one image has loaded.
            if ((profileImage?.MetadataLoaded ?? true) &&
                (mediaImage?.MetadataLoaded ?? true))
            {
                // Uses the templates selected at the moment the images finish loading, not the
                // ones selected when the display was requested.
                SocialMediaHelper.GenerateShowNowSlide(_socialMediaTemplateVM.SelectedTextTemplate, _socialMediaTemplateVM.SelectedMediaTemplate, item, profileImage, mediaImage);

                if (AutoRemoveOnShow)
                {
                    // Removes the item from the search columns only. Approved items are removed
                    // separately in ShowNextApprovedItem.
                    RemoveFromCollections(item);
                }
            }
        }

        /// <summary>
        /// Approves the specified social media item and removes it from the search result columns.
        /// </summary>
        /// <param name="item">The social media item to approve. Cannot be null.</param>
        private void OnApproveItemCommand(SocialMediaItemBase item)
        {
            // The item is added to the approved list before it is taken out of the columns, so it
            // stays reachable throughout.
            ApprovedItems.Add(item);
            RemoveFromCollections(item);
        }

        /// <summary>
        /// Removes the specified social media item from both the shared Twitter column and all saved social media columns.
        /// </summary>
        /// <remarks>No action is taken if the specified item does not exist in any monitored columns.</remarks>
        /// <param name="item">The social media item to remove. Must not be null.</param>
        private void RemoveFromCollections(SocialMediaItemBase item)
        {
            // Removal applies to every saved column and to the master column, since the same post
            // can appear in several of them.
            Columns.ForEach(c => c.Items.Remove(item));
            MasterTwitterColumn.Items.Remove(item);
        }

        /// <summary>
        /// Handles the removal of a single item from Twitter search results.
        /// </summary>
        /// <remarks>This method is typically used to explicitly exclude a specific item from the
        /// current Twitter search results collection. No action is taken if the item does not exist in the collection.</remarks>
        /// <param name="item">The social media item to remove from the current Twitter search results. Must not be null.</param>
        private void OnRemoveSearchResultItemCommand(SocialMediaItemBase item)
        {
            // Only the master search column is affected here, and saved columns keep the item.
            MasterTwitterColumn.Items.Remove(item);
        }

        /// <summary>
        /// Handles the command to clear all items from the current search results column.
        /// </summary>
        /// <remarks>This method should be invoked when the user requests to remove all displayed items
        /// from the search results. After execution, the search results column will be empty.</remarks>
        private void OnClearCurrentSearchResultsCommand()
        {
            MasterTwitterColumn.Items.Clear();
        }

        /// <summary>
        /// Clears all items that have already been displayed, across the search results and all available columns.
        /// </summary>
        /// <remarks>This method removes displayed items from the current search results column and from every
        /// saved column.</remarks>
        private void OnClearAllDisplayedItemsCommand()
        {
            // ClearDisplayed is applied to the master column and to every saved column alike.
            MasterTwitterColumn.Items.ClearDisplayed();
            Columns.ForEach(c => c.Items.ClearDisplayed());
        }

        /// <summary>
        /// Handles the removal of a specific social media item from all managed columns.
        /// </summary>
        /// <remarks>If the specified item does not exist in any column, this method performs no action.
        /// Use this method to keep UI columns synchronized when items are deleted or removed from the data source.</remarks>
        /// <param name="item">The social media item to remove from any or all columns. Cannot be null.</param>
        private void OnRemoveItemCommand(SocialMediaItemBase item)
        {
            // Only saved columns are affected here, and the master column keeps the item.
            Columns.ForEach(c => c.Items.Remove(item));
        }

        /// <summary>
        /// Removes the specified social media item from the collection of approved items.
        /// </summary>
        /// <remarks>No action is taken if the item does not exist in the approved items collection. This
        /// method is typically called in response to removal commands or user actions to update the list of displayed
        /// items.</remarks>
        /// <param name="item">The social media item to remove from the approved items list. Cannot be null.</param>
        private void OnRemoveApprovedItemCommand(SocialMediaItemBase item)
        {
            ApprovedItems.Remove(item);
        }

        /// <summary>
        /// Toggles the automatic playback state of the application.
        /// </summary>
        /// <remarks>Invoke this method to alternate between enabling and disabling automatic playback.
        /// This method is typically used to switch playback modes in response to user interaction.</remarks>
        private void OnAutoPlayCommand()
        {
            // The AutoPlay setter starts or stops the timer.
            AutoPlay = !AutoPlay;
        }

        /// <summary>
        /// Populates the search results for the specified keyword using the Twitter search provider.
        /// </summary>
        /// <remarks>If the keyword is null or empty, no search is performed. The method clears any
        /// existing results in the MasterTwitterColumn before initiating the new search.</remarks>
        /// <param name="keyword">The search term used to query Twitter.</param>
        private void PopulateSearchResults(string keyword)
        {
            if (string.IsNullOrEmpty(keyword))
            {
                return;
            }

            // The term is stored before searching so that a later RequeryColumns repeats this
            // keyword.
            MasterTwitterColumn.SearchTerm = keyword;
            // Old results are cleared before the new search, and a late response for an earlier
            // keyword is dropped, so results from different keywords are never mixed.
            MasterTwitterColumn.Items.Clear();

            // This search does not go through _pendingRequests, so a new keyword can start while a
            // refresh of the master column is still running.
            SearchProvider.GetSearchResults(keyword, string.Empty, SocialConnectionType.Mix, SearchType.Newer, r =>
            {
                if (MasterTwitterColumn.SearchTerm == keyword)
                {
                    MasterTwitterColumn.Items.AddRange(r);
                }
            });
        }

        /// <summary>
        /// Clears the contents of all managed Twitter columns and repopulates them with the latest posts.
        /// </summary>
        /// <remarks>Call this method to update the UI with the most recent Twitter activity after
        /// making changes to column settings or when a full refresh is required. This method should be invoked on the
        /// UI thread if it interacts directly with the user interface.</remarks>
        private void RequeryColumns()
        {
            // Every column is emptied first. The refreshes that follow then start with no ItemID
            // bound and fetch the newest matching posts.
            MasterTwitterColumn.Items.Clear();
            Columns.ForEach(c => c.Items.Clear());

            // A column with a request still in flight is skipped here and stays empty until that
            // earlier request returns.
            OnAddMostRecentPostsCommand(MasterTwitterColumn);
            Columns.ForEach(OnAddMostRecentPostsCommand);
        }

        private void OnSaveAsDocumentCommand()
        {
        }

        /// <summary>
        /// Generates a custom presentation from approved social media items and copies it into the currently selected document cue.
        /// </summary>
        /// <remarks>The operation uses the text and media templates selected in the SocialMediaTemplateVM to render the items. If the currently selected playlist item is not a DocumentCue with a CustomPresentation, no action is taken.</remarks>
        private void OnCopyToCurrentDocumentCommand()
        {
            ((_manager.ActivePlaylistItem as DocumentCue)?.DocumentAction?.Presentation as CustomPresentation)
                                                        ?.InsertCues(GenerateSlides().Select(s => new SlideCue(_factoryProvider, s, _transitionDescriptions)));
        }

        private void OnSaveToSelectedPlaylistCommand()
        {
            // A cancelled dialog produces no presentation and raises no event.
            if (GetImportName(out var importName))
            {
                var socialPres = GeneratePresentation(importName);

                // Nothing happens when no handler is attached to SaveToSelectedPlaylist.
                SaveToSelectedPlaylist?.Invoke(socialPres);
            }
        }

        /// <summary>
        /// Raised when a generated social media presentation is ready to be saved to the caller-selected playlist. The callback receives the generated PresentationBase.
        /// </summary>
        public event Action<PresentationBase> SaveToSelectedPlaylist;

        /// <summary>
        /// Displays a dialog asking the user to enter a name for the social media import.
        /// </summary>
        /// <remarks>Returns false and leaves the name null if the user cancels the dialog. If the user enters an empty name, the localized default name is used.</remarks>
        /// <returns>True if the user confirmed the dialog; otherwise, false.</returns>
        private bool GetImportName(out string importName)
        {
            // Set first because an out parameter must be assigned on every path, including cancel.
            importName = null;

            var naminging = new ImportSocialMediaNameControl();

            if (MessageDialogService.ShowSimpleContent(LocaleStrings.SocialMedia.NAMESETTINGTITLE, naminging))
            {
                importName = naminging.ImportName;

                // An empty entry falls back to the localized default name, so a confirmed dialog
                // always returns a non-empty name.
                if (string.IsNullOrEmpty(importName))
                {
                    importName = LocaleStrings.CommonControl.DEFAULT;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Generates a social media presentation from the collection of approved social media items, naming it as specified.
        /// </summary>
        /// <remarks>The presentation is generated using the currently selected templates for text and
        /// media. If no items are approved, the resulting presentation will contain no slides.</remarks>
        /// <param name="documentName">The name to assign to the generated presentation.</param>
        /// <returns>A <see cref="SocialMediaPresentation"/> instance containing the social media items, formatted according to the
        /// selected templates.</returns>
        private SocialMediaPresentation GeneratePresentation(string documentName)
        {
            return SocialMediaHelper.GeneratePresentation(ApprovedItems, documentName, _socialMediaTemplateVM.SelectedTextTemplate, _socialMediaTemplateVM.SelectedMediaTemplate);
        }

        /// <summary>
        /// Generates an array of custom slides based on the currently approved social media items and the selected templates.
        /// </summary>
        /// <remarks>Each <see cref="CustomSlide"/> corresponds to an item in the set of approved social
        /// media items. The slides are formatted according to the selected text and media templates. This method is
        /// typically used to prepare slides for presentation or display in the application's user interface.</remarks>
        /// <returns>An array of <see cref="CustomSlide"/> objects representing the generated slides for the approved social media
        /// items. The array will be empty if there are no approved items.</returns>
        private CustomSlide[] GenerateSlides()
        {
            return SocialMediaHelper.GenerateSlides(ApprovedItems, _socialMediaTemplateVM.SelectedTextTemplate, _socialMediaTemplateVM.SelectedMediaTemplate).ToArray();
        }

        /// <summary>
        /// Advances to and displays the next approved social media item.
        /// </summary>
        /// <remarks>If AutoPlay is enabled and there are no approved items, AutoPlay is disabled. If an
        /// item is available, it is displayed and set as the selected approved item. When AutoRemoveOnShow is enabled,
        /// the displayed item is removed from the approved items collection after being shown, and the next available
        /// item is selected.</remarks>
        private void ShowNextApprovedItem()
        {
            // Assigning false stops the timer, but the rest of this tick still runs.
            if (!ApprovedItems.Any()) AutoPlay = false;

            // With nothing selected there is nothing to advance from, so the tick ends here.
            if (SelectedApprovedItem == null)
            {
                return;
            }

            // Without auto-remove the selection advances before showing. The item shown when
            // AutoPlay started is therefore not repeated on the first tick.
            if (!AutoRemoveOnShow)
            {
                SelectedApprovedItem = FindNextAvailableItem(SelectedApprovedItem);
            }

            // With auto-remove the current item is shown first and only then replaced.
            ShowSocialMedia(SelectedApprovedItem);

            if (AutoRemoveOnShow)
            {
                // The item is kept so it can be removed after the next one is picked. The order
                // matters because FindNextAvailableItem looks up the item's position in
                // ApprovedItems.
                var removeItem = SelectedApprovedItem;
                SelectedApprovedItem = FindNextAvailableItem(SelectedApprovedItem);

                // Removal comes last so the index lookup above still finds the item in the list.
                ApprovedItems.Remove(removeItem);
            }
        }

        /// <summary>
        /// Returns the next approved social media item in the collection, or the first item if the specified item is the last in the collection.
        /// </summary>
        /// <param name="item">The social media item for which to find the next available approved item. Must not be null.</param>
        /// <returns>The next approved <see cref="SocialMediaItemBase"/> after the specified item, or the first approved item if the specified item is the last in the collection. Returns null if the approved items collection is empty.</returns>
        private SocialMediaItemBase FindNextAvailableItem(SocialMediaItemBase item)
        {
            // The search wraps to the start of the list. With items A, B and C and C selected,
            // IndexOf gives 2, and element 3 does not exist, so A is returned. An item not in the
            // list gives IndexOf -1, which also yields element 0, the first item.
            return ApprovedItems.ElementAtOrDefault(ApprovedItems.IndexOf(item) + 1) ?? ApprovedItems.FirstOrDefault();
        }
        #endregion //Commands   
    }
}
