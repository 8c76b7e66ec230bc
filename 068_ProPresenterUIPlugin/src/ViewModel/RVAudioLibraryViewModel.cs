/*
 * Keeps an audio library list (AudioItems) and a filtered, sorted copy of it that the UI binds
 * through a read-only wrapper. Items added to or removed from AudioItems flow through
 * Presentations_CollectionChanged into SyncFilteredPresentations, which tests each new item
 * against the search text and inserts matches at their sorted position. Changing SearchText or
 * SortMode calls UpdateFilter, which clears the filtered copy and runs a background worker that
 * re-tests every item and hands matches back for sorted insertion. When the worker completes,
 * FilterApplied restores the selection captured before filtering and raises SelectionChanged.
 * Property setters raise both PropertyChanged and an undo/redo event carrying the old and new
 * values, and the Delete command is routed through a CommandSink.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Data;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.ViewModelHelper;
using ProPresenter.UI.Plugin.Resources;
using Application = System.Windows.Application;
using RichTextBox = System.Windows.Forms.RichTextBox;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// The mutable list _filteredCopyOfPlaylistItems is replaced with new instances by several
    /// methods, so FilteredPlaylistItems must be re-wrapped each time; otherwise bindings keep
    /// showing the old instance.
    /// </summary>
    public class RVAudioLibraryViewModel : INotifyPropertyChanged, ICommandSink, IRVUndoRedoable
    {
        #region Delegates/Events

        public delegate void LibrarySelectionChangedHandler(IList addedItems, IList removedItems);

        /// <summary>
        /// Receivers may get the live _selectedPlaylistItems list rather than a copy, depending on
        /// the caller, so a handler that keeps the list will see later changes to it.
        /// </summary>
        public delegate void SelectionChangedHandler(List<RVMediaPlaylistItem> selectedItems);

        public event SelectionChangedHandler SelectionChanged;

        /// <summary>
        /// Raised after every single insert or move into the filtered list, and once more after a
        /// filter pass completes while selection is enabled.
        /// </summary>
        public event AudioLibraryFilterHandler mAudioLibraryFilterHandler;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by OnPropertyChanged with the old and new values of each property that changes
        /// through it.
        /// </summary>
        public event RVUndoRedoPropertyChangedEventHandler UndoRedoPropertyChanged;

        public event RVCollectionChangedEventHandler UndoCollectionChanged;

        #endregion Delegates/Events

        #region Fields
        /// <summary>
        /// Preferences view model to load global preferences
        /// </summary>
        private RVPreferencesDialogViewModel _preferencesVM;
        /// <summary>
        /// A private object for used in sending commands (eg. RelayCommands) that use the IRVDocumentHost interface.
        /// </summary>
        private CommandSink _commandSink;

        /// <summary>
        /// Source list of every library item; the getter creates it on first use, so AudioItems is
        /// never null.
        /// </summary>
        private RVObservableCollection<RVMediaPlaylistItem> _audioItems;
        /// <summary>
        /// The filtered, sorted list that FilteredPlaylistItems wraps; it is cleared at the start
        /// of each filter pass and refilled one item at a time.
        /// </summary>
        private RVObservableCollection<RVMediaPlaylistItem> _filteredCopyOfPlaylistItems;
        /// <summary>
        /// Snapshot used by ResetFilteredPresentations(RVPlaylist) so the filtered list can be
        /// cleared and refilled in sorted order while it is being read.
        /// </summary>
        private RVObservableCollection<RVMediaPlaylistItem> _workingfilteredCopyOfPlaylistItems;
        private ReadOnlyObservableCollection<RVMediaPlaylistItem> _filteredPlaylistItems;
        private List<RVMediaPlaylistItem> _selectedPlaylistItems = new List<RVMediaPlaylistItem>();
        /// <summary>
        /// Rebuilt by FilterApplied from the pre-filter selection and passed to SelectionChanged.
        /// </summary>
        private List<RVMediaPlaylistItem> _selectedFilteredPlaylistItems = new List<RVMediaPlaylistItem>();
        /// <summary>
        /// Replaced with a new RVBackgroundWorker on each run; after ResetWorker runs it is briefly
        /// null.
        /// </summary>
        private BackgroundWorker _filterWorker = new BackgroundWorker();
        private bool _isBusy;
        private string _searchText;
        private int _libraryCount;
        private bool _noSelection;
        /// <summary>
        /// Positions within AudioItems of the selected items, recorded by RunFilterWorker and
        /// cleared by DeletePresentation.
        /// </summary>
        private List<int> _selectedPresentationIndexes = new List<int>();
        private RVAudioLibrarySortMode _sortMode;

        /// <summary>
        /// Selection captured by UpdateFilter, before the refilter clears the IsSelected flags, so
        /// FilterApplied can select the same items again.
        /// </summary>
        private List<RVMediaPlaylistItem> _previouslySelectedPlaylistItems = new List<RVMediaPlaylistItem>();
        /// <summary>
        /// For tracking the current transition's data
        /// </summary>
        private TransitionData _transitionData;
        #endregion

        #region Command Definintions

        /// <summary>
        /// For duplicating a presentation. Takes one argument of type List[IRVPlaylistItem] as the source of duplicateable presentations
        /// </summary>
        public static RoutedCommand DuplicatePresentationCommand = new RoutedCommand();
        /// <summary>
        /// For changing presenation's category
        /// </summary>
        public static RoutedCommand ChangePresentationCategoryCommand = new RoutedCommand();
        /// <summary>
        /// For changing presentation's size. Needs who parameters the first one is in point the second one is in pixel
        /// </summary>
        public static RoutedCommand ChangePresentationSizeCommand = new RoutedCommand();
        /// <summary>
        /// Selecting a presentation in playlist
        /// </summary>
        public static RoutedCommand SelectPresentationCommand = new RoutedCommand();
        /// <summary>
        /// For expanding/collapsing the library pane.
        /// </summary>
        public static RVRoutedCommand<bool> HideLibraryCommand = new RVRoutedCommand<bool>();
        /// <summary>
        /// Export the selected presentation's slides into selected folder
        /// </summary>
        public static RoutedCommand ExportSlidesAsImagesCommand = new RoutedCommand();
        /// <summary>
        /// Select an arrangement.
        /// </summary>
        public static RoutedCommand SelectArrangementCommand = new RoutedCommand();
        #endregion

        #region Constructor/Initialize

        public RVAudioLibraryViewModel()
        {
            // The settings view model is created here; it is not read anywhere else in this class.
            this._preferencesVM = new RVPreferencesDialogViewModel();
            this._commandSink = new CommandSink();

            // Delete is the only command registered on the sink, so CanExecuteCommand and
            // ExecuteCommand act on Delete alone; it is enabled only while something is selected.
            this._commandSink.RegisterCommand(ApplicationCommands.Delete, param => DeleteCommand_CanExecute(), param => DeleteCommand_Executed());

            // Get the audio sort mode from the preferences.
            RVProPresenterVisualSettings currentSettings = RVProPresenterVisualSettings.GetInstance();
            // On failure TryParse still writes to _sortMode, and the setter below then assigns
            // Name.
            if (string.IsNullOrWhiteSpace(currentSettings.AudioLibrarySortMode) || !System.Enum.TryParse<RVAudioLibrarySortMode>(currentSettings.AudioLibrarySortMode, out this._sortMode))
            {
                this.SortMode = RVAudioLibrarySortMode.Name;
            }

            _transitionData = new TransitionData();

            // The lazy getter creates the list, so the handler must be attached here; the
            // AudioItems setter attaches it again to any replacement list.
            this.AudioItems.CollectionChanged += this.Presentations_CollectionChanged;

            RVUndoRedoManager.Register(this);
        }

        static RVAudioLibraryViewModel()
        {
            RVAudioLibraryViewModel.AddInputGestures();
        }

        #endregion Constructor/Initialize

        #region Properties
        public TransitionData TransitionData
        {
            get { return _transitionData; }
            set { _transitionData = value; }
        }

        /// <summary>
        /// The sort mode for the library presentations.
        /// </summary>
        public RVAudioLibrarySortMode SortMode
        {
            // Setting a new value refilters before the mode is saved and announced. For example,
            // switching from Name to Artist clears the filtered list and inserts each match again
            // at the first position whose Artist compares greater than or equal to its own.
            get { return this._sortMode; }
            set
            {
                if (this._sortMode != value)
                {
                    object oldVal = this._sortMode;
                    this._sortMode = value;

                    this.UpdateFilter();

                    // Store the sort in preferences.
                    RVProPresenterVisualSettings currentSettings = RVProPresenterVisualSettings.GetInstance();
                    // Stored as the enum name, which the constructor parses back on the next
                    // start.
                    currentSettings.AudioLibrarySortMode = _sortMode.ToString();

                    OnPropertyChanged("SortMode", oldVal, this._sortMode);
                }
            }
        }

        /// <summary>
        /// Gets the library categories.
        /// </summary>
        public static RVObservableCollection<RVLibraryCategory> Categories
        {
            get
            {
                // Requires the current thread's principal to be an IRVSession; the categories come
                // from its label preferences.
                IRVSession session = Thread.CurrentPrincipal as IRVSession;
                return session.ProPreferences.Labels.LibraryCategories;
            }
        }

        /// <summary>
        /// List of all presentations in the playlist
        /// </summary>
        public RVObservableCollection<RVMediaPlaylistItem> AudioItems
        {
            get
            {
                if (_audioItems == null)
                {
                    _audioItems = new RVObservableCollection<RVMediaPlaylistItem>();
                }
                return _audioItems;
            }
            set
            {
                // The handler is removed from the old list before the swap so that the old list no
                // longer drives this view model. ResetFilteredPresentations then rebuilds the
                // filtered list from the new one.
                if (this._audioItems != null)
                {
                    this._audioItems.CollectionChanged -= this.Presentations_CollectionChanged;
                }
                this._audioItems = value;
                this.AudioItems.CollectionChanged += this.Presentations_CollectionChanged;
                this.ResetFilteredPresentations();
            }
        }

        /// <summary>
        /// The busy status of the library (for the working gif)
        /// </summary>
        public bool IsBusy
        {
            private set
            {
                // PropertyChanged is raised on every assignment, even when the value does not
                // change.
                object oldVal = this._isBusy;
                this._isBusy = value;
                OnPropertyChanged("IsBusy", oldVal, this._isBusy);
            }
            get
            {
                return this._isBusy;
            }
        }

        /// <summary>
        /// This object contains list of all the filtered presentations
        /// </summary>
        public ReadOnlyObservableCollection<RVMediaPlaylistItem> FilteredPlaylistItems
        {
            get
            {
                return _filteredPlaylistItems;
            }
            set
            {
                // Bindings only see a replaced collection through this notification, so every
                // place that builds a new wrapper assigns it through this setter.
                object oldValue = this._filteredPlaylistItems;
                this._filteredPlaylistItems = value;
                OnPropertyChanged("FilteredPlaylistItems", oldValue, this._filteredPlaylistItems);
            }
        }

        public RVObservableCollection<RVMediaPlaylistItem> FilteredCopyPlaylistItems
        {
            get
            {
                // Returns the same mutable instance that the current FilteredPlaylistItems wraps,
                // until one of the rebuilding methods replaces it.
                return _filteredCopyOfPlaylistItems;
            }
            set
            {
                object oldValue = this._filteredCopyOfPlaylistItems;
                this._filteredCopyOfPlaylistItems = value;
                OnPropertyChanged("FilteredPresentations", oldValue, this._filteredCopyOfPlaylistItems);
            }
        }

        /// <summary>
        /// Gets the selected presentations.
        /// </summary>
        /// <value>The selected presentations.</value>
        public List<RVMediaPlaylistItem> SelectedPlaylistItems
        {
            get
            {
                return this._selectedPlaylistItems;
            }
        }

        /// <summary>
        /// The search text that is in the library's search box.
        /// </summary>
        public string SearchText
        {
            get { return this._searchText; }
            set
            {
                // The refilter is queued on the current dispatcher rather than run inline. Each
                // keystroke queues its own UpdateFilter, and UpdateFilter cancels any pass still
                // running, so the last text entered wins.
                object oldVal = this._searchText;
                this._searchText = value;
                OnPropertyChanged("SearchText", oldVal, this._searchText);
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                                                      {
                                                          this.UpdateFilter();
                                                      }),
                                                      DispatcherPriority.Normal,
                                                      null);
            }
        }

        /// <summary>
        /// The number of presentations in the library that match the filter.
        /// </summary>
        public int LibraryCount
        {
            get { return this._libraryCount; }
            private set
            {
                // Assigned by UpdateLibraryCount, FilterApplied and DeletePresentation; it tracks
                // the filtered list's count at those moments.
                object oldVal = this._libraryCount;
                this._libraryCount = value;
                OnPropertyChanged("LibraryCount", oldVal, this._libraryCount);
            }
        }

        public bool NoSelection
        {
            get
            {
                return this._noSelection;
            }
            set
            {
                // FilterApplied reads this flag to decide whether to restore the selection after a
                // filter pass.
                object oldValue = this._noSelection;
                this._noSelection = value;
                // Only a change to false, with at least one subscriber, re-announces the
                // selection, and it passes a copy of the list. Setting true only raises
                // PropertyChanged.
                if (!NoSelection && SelectionChanged != null)
                {
                    List<RVMediaPlaylistItem> temp = new List<RVMediaPlaylistItem>();
                    temp.AddRange(this._selectedPlaylistItems);
                    RaiseSelectionChanged(temp);
                }
                this.OnPropertyChanged("NoSelection", oldValue, this._noSelection);
            }
        }

        /// <summary>
        /// Gets the copied audio items.
        /// </summary>
        /// <value>
        /// The copied audio items.
        /// </value>
        public List<RVMediaPlaylistItem> CopiedAudioItems { get; set; }
        #endregion Properties

        #region Selection/Filter Methods
        /// <summary>
        /// Updates the selection.
        /// </summary>
        /// <param name="addedItems">The added items.</param>
        /// <param name="removedItems">The removed items.</param>
        public void UpdateSelection(IList addedItems, IList removedItems)
        {
            // Removals run before additions, so an item present in both lists ends up selected.
            // Contains keeps duplicates out of the list.
            foreach (RVMediaPlaylistItem removedItem in removedItems)
            {
                if (this._selectedPlaylistItems.Contains(removedItem))
                {
                    this._selectedPlaylistItems.Remove(removedItem);
                }
            }

            foreach (RVMediaPlaylistItem addedItem in addedItems)
            {
                // The name is written for every added item, so the last one in addedItems is the
                // name kept in preferences.
                RVPreferences preferences = RVPreferences.GetInstance();
                preferences.General.LastSelectedPresentationName = addedItem.Name;
                if (!this._selectedPlaylistItems.Contains(addedItem))
                {
                    this._selectedPlaylistItems.Add(addedItem);
                }
            }
        }

        /// <summary>
        /// Resets the filtered presentations.
        /// </summary>
        public void ResetFilteredPresentations()
        {
            // Copies all of AudioItems with no filter applied; the search text is applied
            // afterwards by UpdateLibraryCount.
            this._filteredCopyOfPlaylistItems = new RVObservableCollection<RVMediaPlaylistItem>(this.AudioItems);
            foreach (RVMediaPlaylistItem presentationInfo in this._filteredCopyOfPlaylistItems)
            {
                // Removing before adding leaves exactly one subscription, even for items that were
                // already subscribed.
                presentationInfo.PropertyChanged -= this.presentationInfo_PropertyChanged;
                presentationInfo.PropertyChanged += this.presentationInfo_PropertyChanged;
            }
            this.FilteredPlaylistItems = new ReadOnlyObservableCollection<RVMediaPlaylistItem>(this._filteredCopyOfPlaylistItems);

            // When search text is present, this starts a full filter pass over the unfiltered copy
            // built above.
            this.UpdateLibraryCount();
        }

        /// <summary>
        /// Resets the filtered presentations.
        /// </summary>
        public void ResetFilteredPresentations(RVPlaylist currentPlaylist)
        {
            // Clearing AudioItems raises a Reset, which SyncFilteredPresentations ignores, so the
            // filtered list has to be cleared here. Presentations_CollectionChanged also empties
            // the selection on that Reset.
            if (FilteredCopyPlaylistItems != null)
            {
                this._filteredCopyOfPlaylistItems.Clear();
            }
            this.AudioItems.Clear();
            // The foreach below casts each active item to RVMediaPlaylistItem; an item of any
            // other type throws InvalidCastException.
            List<IRVPlaylistItem> activePlaylistItems = currentPlaylist.ActivePlaylistItems.ToList();

            foreach (RVMediaPlaylistItem playlistItem in activePlaylistItems)
            {
                // Each Add raises CollectionChanged, so matching items also go into the current
                // filtered list, which is replaced a few lines later.
                this.AudioItems.Add(playlistItem);
            }

            this._filteredCopyOfPlaylistItems = new RVObservableCollection<RVMediaPlaylistItem>(this.AudioItems);

            RVObservableCollection<RVMediaPlaylistItem> activePresentations = new RVObservableCollection<RVMediaPlaylistItem>();
            // Keeps only items whose ParentPlaylist is the playlist passed in.
            foreach (RVMediaPlaylistItem playlistItem in this._filteredCopyOfPlaylistItems)
            {
                if (currentPlaylist == playlistItem.ParentPlaylist)
                {
                    activePresentations.Add(playlistItem);
                }
            }

            this._filteredCopyOfPlaylistItems = activePresentations;
            // The snapshot is a separate collection, so clearing the filtered list does not
            // disturb the loop. Each item is then re-inserted through sorted insertion, which
            // leaves the list in SortMode order.
            this._workingfilteredCopyOfPlaylistItems = new RVObservableCollection<RVMediaPlaylistItem>(this._filteredCopyOfPlaylistItems);
            this._filteredCopyOfPlaylistItems.Clear();
            foreach (RVMediaPlaylistItem presentationInfo in this._workingfilteredCopyOfPlaylistItems)
            {
                this.AddFilteredPlaylistItem(presentationInfo);
            }

            foreach (RVMediaPlaylistItem presentationInfo in this._filteredCopyOfPlaylistItems)
            {
                presentationInfo.PropertyChanged -= this.presentationInfo_PropertyChanged;
                presentationInfo.PropertyChanged += this.presentationInfo_PropertyChanged;
            }
            // Re-wrapped because _filteredCopyOfPlaylistItems is now a different instance from the
            // one the old wrapper held.
            this.FilteredPlaylistItems = new ReadOnlyObservableCollection<RVMediaPlaylistItem>(this._filteredCopyOfPlaylistItems);

            this.UpdateLibraryCount();
        }

        /// <summary>
        /// Updates the library count.
        /// </summary>
        private void UpdateLibraryCount()
        {
            // With no search text the filtered list already holds everything, so its count is used
            // directly. Otherwise a filter pass is started, and FilterApplied sets the count when
            // it completes.
            if (string.IsNullOrEmpty(this.SearchText))
            {
                this.LibraryCount = this.FilteredPlaylistItems.Count;
                return;
            }

            this.UpdateFilter();
        }

        /// <summary>
        /// Updates the filter.
        /// </summary>
        private void UpdateFilter()
        {
            // Store up the previous selected item, because it will be changed during 
            // the filtering.

            this._previouslySelectedPlaylistItems = new List<RVMediaPlaylistItem>(this.SelectedPlaylistItems);

            // A running worker is only asked to cancel. Its completion handler sees Cancelled and
            // ResetWorker starts a fresh pass that uses the latest SearchText and SortMode. An
            // idle worker is disposed and replaced at once.
            if (this._filterWorker != null)
            {
                if (this._filterWorker.IsBusy)
                {
                    this._filterWorker.CancelAsync();
                }
                else
                {
                    this._filterWorker.Dispose();

                    this.RunFilterWorker();
                }
            }
            else
            {
                this.RunFilterWorker();
            }
            
        }

        private void RunFilterWorker()
        {
            // Cleared again in FilterWorker_RunWorkerCompleted.
            this.IsBusy = true;

            if (this._filteredCopyOfPlaylistItems != null)
            {
                if (this.SelectedPlaylistItems.Count > 0)
                {
                    this._selectedPresentationIndexes.Clear();

                    // A selected item that is no longer in AudioItems makes
                    // RVLibraryServices.SelectInLibrary be called with null.
                    foreach (RVMediaPlaylistItem selectedPresentaion in this.SelectedPlaylistItems)
                    {
                        if (this.AudioItems.Contains(selectedPresentaion))
                        {
                            this._selectedPresentationIndexes.Add(this.AudioItems.IndexOf(selectedPresentaion));
                        }
                        else
                        {
                            RVLibraryServices.GetInstance().SelectInLibrary(null, true);
                        }
                    }

                }

                // Handlers are removed before the list is cleared; AddFilteredPlaylistItem
                // attaches them again as matches are re-inserted.
                foreach (RVMediaPlaylistItem item in this._filteredCopyOfPlaylistItems)
                {
                    item.PropertyChanged -= presentationInfo_PropertyChanged;
                }

                // Cleared before the worker starts, so the list fills up gradually as matches
                // arrive.
                this._filteredCopyOfPlaylistItems.Clear();

                // A new worker is built for each pass, and handlers are attached only to that
                // instance, so a disposed worker cannot trigger them again.
                this._filterWorker = new RVBackgroundWorker();
                this._filterWorker.WorkerSupportsCancellation = true;
                this._filterWorker.DoWork += FilterWorker_DoWork;
                this._filterWorker.RunWorkerCompleted += FilterWorker_RunWorkerCompleted;

                this._filterWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Adds the filtered presentation info.
        /// </summary>
        /// <param name="presentationInfo">The presentation info found.</param>
        private void AddFilteredPlaylistItem(RVMediaPlaylistItem playlistItem)
        {          
            // Scans forward for the first item whose key compares greater than or equal to the new
            // item's key, which keeps the list ascending and puts the new item before equal keys.
            // For example, inserting Charlie into [Alpha, Delta] stops at Delta, index 1, giving
            // [Alpha, Charlie, Delta]. In a mode not handled by the switch, insertIndex stays 0
            // and the item goes to the front.
            int insertIndex = 0;
            if (this._filteredCopyOfPlaylistItems != null)
            {
                int currentLibraryCount = this._filteredCopyOfPlaylistItems.Count();
                switch (this.SortMode)
                {
                    case RVAudioLibrarySortMode.Name:
                        //Look for the location where we should insert the presentationInfo.
                        for (insertIndex = 0; insertIndex < currentLibraryCount; insertIndex++)
                        {
                            RVMediaPlaylistItem curPresentationInfo = this._filteredCopyOfPlaylistItems[insertIndex];
                            // If no item compares greater or equal, the loop ends with insertIndex
                            // equal to the count, so the item is appended.
                            if (string.Compare(curPresentationInfo.Name, playlistItem.Name) >= 0)
                            {
                                break;
                            }
                        }
                        break;
                    case RVAudioLibrarySortMode.Artist:
                        for (insertIndex = 0; insertIndex < currentLibraryCount; insertIndex++)
                        {
                            RVMediaPlaylistItem curPresentationInfo = this._filteredCopyOfPlaylistItems[insertIndex];
                            if (string.Compare(curPresentationInfo.Artist, playlistItem.Artist) >= 0)
                            {
                                break;
                            }
                        }
                        break;
                    case RVAudioLibrarySortMode.Duration:
                        for (insertIndex = 0; insertIndex < currentLibraryCount; insertIndex++)
                        {
                            RVMediaPlaylistItem curPresentationInfo = this._filteredCopyOfPlaylistItems[insertIndex];
                            // Compares the DurationAsString text with string.Compare, not a
                            // numeric duration.
                            if (string.Compare(curPresentationInfo.DurationAsString, playlistItem.DurationAsString) >= 0)
                            {
                                break;
                            }
                        }
                        break;
                }
                playlistItem.PropertyChanged -= presentationInfo_PropertyChanged;
                playlistItem.PropertyChanged += presentationInfo_PropertyChanged;

                // The item is appended and then moved into place, so observers see an Add followed
                // by a Move. When the item belongs at the end, no Move is raised.
                this._filteredCopyOfPlaylistItems.Add(playlistItem);
                if (insertIndex != currentLibraryCount)
                {
                    this._filteredCopyOfPlaylistItems.Move(currentLibraryCount, insertIndex);
                }

                if (mAudioLibraryFilterHandler != null)
                {
                    mAudioLibraryFilterHandler();
                }
            }
        }

        /// <summary>
        /// Places the item at an index the caller chooses, with no sorting. The index must lie
        /// between 0 and the current count, or Move rejects it.
        /// </summary>
        public void AddFilteredPlaylistItem(RVMediaPlaylistItem playlistItem, int insertIndex)
        {
            if (this._filteredCopyOfPlaylistItems != null)
            {
                int currentLibraryCount = this._filteredCopyOfPlaylistItems.Count();
                playlistItem.PropertyChanged -= presentationInfo_PropertyChanged;
                    playlistItem.PropertyChanged += presentationInfo_PropertyChanged;

                this._filteredCopyOfPlaylistItems.Add(playlistItem);
                if (insertIndex != currentLibraryCount)
                {
                    this._filteredCopyOfPlaylistItems.Move(currentLibraryCount, insertIndex);
                }

                if (mAudioLibraryFilterHandler != null)
                {
                    mAudioLibraryFilterHandler();
                }
            }
        }

        /// <summary>
        /// Moves an item already in the filtered list from currentIndex to insertIndex. No move
        /// happens when insertIndex equals the list count, but the handler is still raised.
        /// </summary>
        public void MoveFilteredPlayListItem(RVMediaPlaylistItem playlistItem, int currentIndex, int insertIndex)
        {
            if (this._filteredCopyOfPlaylistItems != null)
            {
                int currentLibraryCount = this._filteredCopyOfPlaylistItems.Count();                
                    playlistItem.PropertyChanged -= presentationInfo_PropertyChanged;
                    playlistItem.PropertyChanged += presentationInfo_PropertyChanged;

                if (insertIndex != currentLibraryCount)
                {
                    this._filteredCopyOfPlaylistItems.Move(currentIndex, insertIndex);
                }

                if (mAudioLibraryFilterHandler != null)
                {
                    mAudioLibraryFilterHandler();
                }
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the presentationInfo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void presentationInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to Name, LastDateUsed or Category trigger a rebuild. The rebuild copies
            // the same items, in the same order, into a new collection with a new wrapper, so
            // bound views reload without being re-sorted.
            if (!(sender is RVMediaPlaylistItem))
            {
                return;
            }

            if (e.PropertyName != "Name" && e.PropertyName != "LastDateUsed" && e.PropertyName != "Category")
            {
                return;
            }

            if (this._filteredCopyOfPlaylistItems != null)
            {
                List<RVMediaPlaylistItem> currentFilteredList = this._filteredCopyOfPlaylistItems.ToList();
                this._filteredCopyOfPlaylistItems = new RVObservableCollection<RVMediaPlaylistItem>(currentFilteredList);
                this.FilteredPlaylistItems = new ReadOnlyObservableCollection<RVMediaPlaylistItem>(this._filteredCopyOfPlaylistItems);
            }
        }

        /// <summary>
        /// Sorts the presentations
        /// </summary>
        public void ReSort()
        {
            // Only Name mode reorders the list; every other mode keeps the current order. Both the
            // collection and its wrapper are always replaced.
            List<RVMediaPlaylistItem> sortedList = this._filteredCopyOfPlaylistItems.ToList();
            switch (this._sortMode)
            {
                case RVAudioLibrarySortMode.Name:
                    sortedList.Sort((x, y) => String.Compare(x.Name, y.Name));
                    break;
                case RVAudioLibrarySortMode.Manually:
                    break;
                case RVAudioLibrarySortMode.Artist:
                    break;
                default:
                    break;
            }
            this._filteredCopyOfPlaylistItems = new RVObservableCollection<RVMediaPlaylistItem>(sortedList);

            this.FilteredPlaylistItems = new ReadOnlyObservableCollection<RVMediaPlaylistItem>(this._filteredCopyOfPlaylistItems);
        }

        /// <summary>
        /// Run work of BW filter worker.(Search text)
        /// The search result will not be found if conditions not met
        /// </summary>
        /// <param name="sender">BW sender</param>
        /// <param name="e">BW</param>
        private void FilterWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. AudioItems is copied into a list first, so changes made
            // on the UI thread during the pass do not break the enumeration.
            RichTextBox rtb = new RichTextBox();
            BackgroundWorker bw = sender as BackgroundWorker;
            List<RVMediaPlaylistItem> playlistItems = new List<RVMediaPlaylistItem>(this.AudioItems);
            foreach (RVMediaPlaylistItem playlistItem in playlistItems)
            {
                // Cancellation is checked before each item; setting e.Cancel makes the completion
                // handler see Cancelled and restart.
                if (bw.CancellationPending)
                {
                    // If we've been asked to cancel, signal that we cancelled, then return.
                    e.Cancel = true;
                    break;
                }

                if (this.ApplyFilter(playlistItem, rtb))
                {
                    // Each iteration captures its own foreach variable, so every queued action
                    // inserts the item it was created for. The insert goes through
                    // RVBOHelper.DispatchIfRequired.
                    Action actionDele = () =>
                    {
                        this.AddFilteredPlaylistItem(playlistItem);
                    };
                    RVBOHelper.DispatchIfRequired(actionDele);
                }
            }
            rtb.Dispose();
        }

        /// <summary>
        /// Handle the result of BW filter worker.Will change the filter mode to the result founded 
        /// </summary>
        /// <param name="sender">BW sender</param>
        /// <param name="e">BW</param>
        private void FilterWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // IsBusy is cleared even when the pass is about to restart; RunFilterWorker sets it
            // again at once.
            this.IsBusy = false;

            // Worker was canceled, so run a new one with the latest filter selection.
            if (e.Cancelled)
            {
                this.ResetWorker();
            }
            else
            {
                this.FilterApplied();
            }
        }

        private void ResetWorker()
        {
            // The cancelled worker is disposed and dropped before RunFilterWorker builds its
            // replacement.
            if (this._filterWorker != null)
            {
                this._filterWorker.Dispose();
                this._filterWorker = null;
            }

            this.RunFilterWorker();
        }

        /// <summary>
        /// Failter will reload the presentation list
        /// </summary>
        private void FilterApplied()
        {
            // Update the library count.
            try
            {
                // The count is taken after every match has been inserted, since this runs on
                // completion.
                this.LibraryCount = this.FilteredPlaylistItems.Count;

                // Reselect the presentations if they were selected.
                if (!this.NoSelection)
                {
                    // With results present, every AudioItem is first marked unselected, then each
                    // item captured by UpdateFilter is marked selected again, including items the
                    // new filter left out. With no results, the list from the previous pass is
                    // passed on unchanged.
                    if (this.FilteredPlaylistItems.Count > 0)
                    {
                        this._selectedFilteredPlaylistItems.Clear();

                        this.AudioItems.ToList().ForEach(presentation => { presentation.IsSelected = false; });

                        foreach (RVMediaPlaylistItem presentation in this._previouslySelectedPlaylistItems)
                        {
                            presentation.IsSelected = true;
                            this._selectedFilteredPlaylistItems.Add(presentation);
                        }
                    }
                    this.RaiseSelectionChanged(this._selectedFilteredPlaylistItems);

                    if (mAudioLibraryFilterHandler != null)
                    {
                        mAudioLibraryFilterHandler();
                    }

                    // Make sure the library is visible so that the selection is visible.
                    RVActionCommands.ShowLibrarySelectionCommand.Execute(null, Application.Current.MainWindow);
                }
            }
            catch (NullReferenceException nullEx)
            {
                // Works out which reference was null, testing FilteredPlaylistItems, then
                // AudioItems, then any null entry, and logs that name with the exception. If none
                // of these is null, the name stays empty.
                string nullReferenceName = string.Empty;

                if (this.FilteredPlaylistItems == null)
                {
                    nullReferenceName = "this.FilteredPresentations";
                }
                else if (this.AudioItems == null)
                {
                    nullReferenceName = "this.Presentations";
                }
                else
                {
                    foreach (RVMediaPlaylistItem p in this.AudioItems)
                    {
                        if (p == null)
                        {
                            nullReferenceName = "RVPresentationInfo";
                            break;
                        }
                    }
                }
                RVUIServices.ShowErrorLogger(nullEx, string.Format("Null Reference Name : {0}", nullReferenceName));
            }
        }

        private bool ApplyFilter(RVMediaPlaylistItem playlistItem, RichTextBox rtb)
        {
            // A null item never matches, and with an empty search box every other item matches.
            if (playlistItem == null)
            {
                return false;
            }

            // Text filter filter, if no text is in the search box then don't search.
            if (string.IsNullOrEmpty(this.SearchText))
            {
                return true;
            }

            bool isFound = false;
            
            // Case-insensitive substring match on the name alone. For example, the search text
            // "amaz" matches "Amazing Grace".
            if (playlistItem.Name.IndexOf(this.SearchText, StringComparison.InvariantCultureIgnoreCase) != -1)
            {
                isFound = true;
            }

            return isFound;
        }

        private bool SearchContent(RVMediaPlaylistItem playlistItem, string searchText, RichTextBox rtb)
        {
            bool valueToReturn = false;
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(playlistItem.Path);

                XmlNodeList nodesList = doc.SelectNodes("//RVTextElement");
                string displayedText = string.Empty;
                foreach (XmlNode node in nodesList)
                {
                    displayedText = node.Attributes["RTFData"].Value;
                    displayedText = RVSerializerHelper.GetDecodedRTF(displayedText);

                    if (rtb.InvokeRequired)
                    {
                        rtb.Invoke(new Action(() =>
                        {
                            rtb.Rtf = displayedText;
                            displayedText = rtb.Text;
                        }));
                    }
                    else
                    {
                        rtb.Rtf = displayedText;
                        displayedText = rtb.Text;
                    }
                    if (displayedText.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        valueToReturn = true;
                        break;
                    }
                }
            }

            return valueToReturn;
        }

        /// <summary>
        /// Listens for changes to the Presentations collection to update the filtered presentations and selection.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs" /> instance containing the event data.</param>
        private void Presentations_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The filtered list is synced first, and then the selection is updated for the same
            // change.
            this.SyncFilteredPresentations(e);

            switch (e.Action)
            {
                // Reset empties the selection, and Add picks up new items that already have
                // IsSelected set. Remove, Replace and Move leave the selection as it is.
                case NotifyCollectionChangedAction.Reset:
                    this._selectedPlaylistItems.Clear();
                    break;
                case NotifyCollectionChangedAction.Add:

                    foreach (RVMediaPlaylistItem newItem in e.NewItems)
                    {
                        if (newItem != null && newItem.IsSelected)
                        {
                            this._selectedPlaylistItems.Add(newItem);
                        }
                    }

                    // Passes the live selection list rather than a copy.
                    this.RaiseSelectionChanged(this._selectedPlaylistItems);
                    break;

            }
        }

        private void SyncFilteredPresentations(NotifyCollectionChangedEventArgs e)
        {
            // Add runs each new item through ApplyFilter with the current search text and inserts
            // matches in sorted order. Remove detaches the handler and drops the item. Reset and
            // Move change nothing here, which is why callers that clear AudioItems clear the
            // filtered list themselves.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    RichTextBox rtb = new RichTextBox();
                    foreach (object newItem in e.NewItems)
                    {
                        RVMediaPlaylistItem playlistItem = newItem as RVMediaPlaylistItem;
                        if (this.ApplyFilter(playlistItem, rtb))
                        {
                            this.AddFilteredPlaylistItem(playlistItem);
                        }
                    }
                    rtb.Dispose();
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (Object oldItem in e.OldItems)
                    {
                        RVMediaPlaylistItem playlistItem = oldItem as RVMediaPlaylistItem;
                        playlistItem.PropertyChanged -= presentationInfo_PropertyChanged;
                        this._filteredCopyOfPlaylistItems.Remove(playlistItem);
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    foreach (Object oldItem in e.OldItems)
                    {
                        RVMediaPlaylistItem playlistItem = oldItem as RVMediaPlaylistItem;
                        playlistItem.PropertyChanged -= presentationInfo_PropertyChanged;
                        this._filteredCopyOfPlaylistItems.Remove(playlistItem);
                    }
                    // The new items are then added as the Add case adds them.
                    goto case NotifyCollectionChangedAction.Add;
                case NotifyCollectionChangedAction.Move:
                case NotifyCollectionChangedAction.Reset:
                    break;
            }
        }
 
        #endregion Selection/Filter Methods

        #region ICommandSink Methods

        /// <summary>
        /// Checks to see if a given Command can be executed.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="parameter">The command parameter.</param>
        /// <param name="handled">(out) True if the command was handled (regardless of its return value), false otherwise.</param>
        /// <returns>
        /// True if the Command parameter is non-null and CanExecute() returns True; False otherwise.
        /// </returns>
        public bool CanExecuteCommand(ICommand command, object parameter, out bool handled)
        {
            // Forwards to the CommandSink built in the constructor.
            return this._commandSink.CanExecuteCommand(command, parameter, out handled);
        }

        /// <summary>
        /// Executes a given command.
        /// </summary>
        /// <param name="command">The command to execute.</param>
        /// <param name="parameter">The command parameter.</param>
        /// <param name="handled">(out) True if the command was handled (regardless of its return value), false otherwise.</param>
        public void ExecuteCommand(ICommand command, object parameter, out bool handled)
        {
            this._commandSink.ExecuteCommand(command, parameter, out handled);
        }

        #endregion ICommandSink Methods

        #region Command Implementations

        /// <summary>
        /// Performs the deletion of the presentation.
        /// </summary>
        private void DeleteCommand_Executed()
        {
            ProPresenterMessageBox messageBox = new ProPresenterMessageBox();
            // The confirmation is skipped only when Ctrl is the sole modifier held. Ctrl with
            // Shift still shows the prompt.
            if (Keyboard.Modifiers != ModifierKeys.Control)
            {
                System.Windows.Forms.DialogResult result = messageBox.Show(RVLibraryResources.MSG_REMOVE_CONFIRMATION,
                                               PluginResources.PROPRESENTER_FOR_WINDOWS,
                                               MessageBoxButtons.YesNo);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    this.DeletePresentation();
                }
            }
            else
            {
                this.DeletePresentation();
            }   
        }



        private void DeletePresentation()
        {
            // Moves the selection to the item at the same position as the first selected item,
            // clamped to the last index. For example, with the filtered list [A, B, C] and B
            // selected, the position is 1 and B is selected through RVAudioLibraryServices. With
            // an empty list the index becomes -1, nothing is found, and SelectionChanged is raised
            // instead.
            int selectedIndex = -1;
            ICollectionView view = CollectionViewSource.GetDefaultView(this.FilteredPlaylistItems);
            int count = 0;
            if (this.SelectedPlaylistItems.Count > 0)
            {
                // Walks the default collection view, so the position follows view order. If the
                // selected item is not in the view, count ends equal to the item count and the
                // clamp picks the last item.
                foreach (var curPresentation in view)
                {
                    if (curPresentation.Equals(this.SelectedPlaylistItems[0]))
                    {
                        break;
                    }
                    ++count;
                }
                selectedIndex = count;
                this._selectedPresentationIndexes.Clear();

                // We want the new selected presentation to be the one at the same index as the presentation that was deleted (selectedIndex)
                // and that index should be clamped to the valid index of the filtered presentation list.
                selectedIndex = Math.Min(selectedIndex, this._filteredPlaylistItems.Count - 1);

                // Check if the current index is still valid.
                RVMediaPlaylistItem selectingMedia = null;
                view = CollectionViewSource.GetDefaultView(this.FilteredPlaylistItems);
                foreach (var curPresentation in view)
                {
                    if (selectedIndex == 0)
                    {
                        selectingMedia = curPresentation as RVMediaPlaylistItem;
                        break;
                    }
                    --selectedIndex;
                }

                if (selectingMedia != null)
                {
                    RVAudioLibraryServices.GetInstance().SelectInLibrary(selectingMedia, true);
                    this.LibraryCount = this.FilteredPlaylistItems.Count;
                }
                else
                {
                    RaiseSelectionChanged(this._selectedPlaylistItems);
                }
            }
        }

        /// <summary>
        /// Determines whether this instance can perform the deletion of the presentation.
        /// </summary>
        /// <returns>True if a playlist or presentation is selected; False otherwise.</returns>
        private bool DeleteCommand_CanExecute()
        {
            // True only when at least one item is selected.
            if (this.SelectedPlaylistItems.Count > 0)
            {
                return true;
            }

            return false;
        }
        #endregion Command Implementations

        #region Input Gestures
        /// <summary>
        /// Adds the input gestures.
        /// </summary>
        private static void AddInputGestures()
        {    
        }
        #endregion

        #region Private Methods
        private void RaiseSelectionChanged(List<RVMediaPlaylistItem> selectedItems)
        {
            // The list is passed to handlers as given, with no copy.
            if (SelectionChanged != null)
            {
                SelectionChanged(selectedItems);
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChangedEventArgs arg = new PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, arg);
            }
        }

        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            // The handler is copied to a local so that an unsubscribe between the null check and
            // the call cannot leave it null.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                PropertyChangedEventArgs arg = new PropertyChangedEventArgs(propertyName);
                handler(this, arg);
            }

            // The undo/redo event carries the sender, the old and new values, and the property
            // name.
            if (UndoRedoPropertyChanged != null)
            {
                RVUndoRedoPropertyChangedEventArg arg = new RVUndoRedoPropertyChangedEventArg(this, oldValue, newValue, propertyName);
                UndoRedoPropertyChanged(this, arg);
            }
        }
        #endregion Privte Methods

        #region IRVUndoRedoable Methods

        public void FreezeUndoRedoProperty(string propertyName)
        {
        }


        public void ReleaseUndoRedoPropertyProperty(string propertyName)
        {
        }
        #endregion // IRVUndoRedoble Methods
    }
}
