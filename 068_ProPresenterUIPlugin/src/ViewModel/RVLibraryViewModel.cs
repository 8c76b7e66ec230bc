/*
 * Backs the presentation library view. It keeps the full presentation collection from
 * RVPresentationDocument, a filtered copy exposed read-only for binding, and the user's selection,
 * and it carries out the library commands: delete, duplicate, category and size changes,
 * arrangement selection and image export. Changing the search text, category, sort mode or search
 * options calls UpdateFilter, which runs a cancellable BackgroundWorker; that worker tests each
 * presentation and adds matches to the filtered copy on the UI thread, and a cancelled run
 * restarts so the newest settings win. Sorting and grouping live on the default collection view of
 * FilteredPresentations, not in the list itself. Document collection changes are mirrored into the
 * filtered copy one by one, and SongSelect results are fetched at most once per timer tick while
 * the search text changes and are appended to the same copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Plugin.SongSelectSearch;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;
using ProPresenter.DO.DBEngine;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.ViewModelHelper;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.SlideEditor.Resources;
using ProPresenter.UI.SlideEditor.ViewModel;
using ProPresenter.UI.Tools;
using RichTextBox = System.Windows.Forms.RichTextBox;
using Timer = System.Timers.Timer;

namespace ProPresenter.UI.Plugin.ViewModel
{
    /// <summary>
    /// Implements ICommandSink by forwarding to an inner CommandSink, so the routed Delete command
    /// reaches DeleteCommand_CanExecute and DeleteCommand_Executed. Bindable state is announced
    /// through INotifyPropertyChanged.
    /// </summary>
    public class RVLibraryViewModel: INotifyPropertyChanged, ICommandSink
    {
        /// <summary>
        /// Receives the presentations considered selected. RaiseSelectionChanged passes its
        /// argument directly, so handlers get the live list unless the caller copied it first, as
        /// the NoSelection setter does.
        /// </summary>
        public delegate void SelectionChangedHandler(List<RVPresentationInfo> selectedItems);
        public delegate void LibrarySelectionChangedHandler(IList addedItems, IList removedItems);

        private RVPreferencesDialogViewModel _preferencesVM;
        private CommandSink _commandSink;
        /// <summary>
        /// The constructor replaces this initial instance with
        /// RVPresentationDocument.PresentationInfoCollection. Both then share one collection, and
        /// its CollectionChanged events drive SyncFilteredPresentations.
        /// </summary>
        private RVObservableCollection<RVPresentationInfo> _presentations = new RVObservableCollection<RVPresentationInfo>();
        /// <summary>
        /// Mutable store behind FilteredPresentations; each filter run clears and refills it.
        /// Entries added through AddFilteredPresentation or ResetFilteredPresentations carry
        /// presentationInfo_PropertyChanged, so renames, category changes or last-used changes
        /// re-sort the view.
        /// </summary>
        private RVObservableCollection<RVPresentationInfo> _filteredCopyOfPresentations;
        private ReadOnlyObservableCollection<RVPresentationInfo> _filteredPresentations;
        /// <summary>
        /// Selection as reported by UpdateSelection and by collection Add events. The delete,
        /// duplicate, export and arrangement commands act on it.
        /// </summary>
        private List<RVPresentationInfo> _selectedPresentations = new List<RVPresentationInfo>();
        /// <summary>
        /// Rebuilt by FilterApplied from the snapshot taken before the last filter run, then
        /// published through SelectionChanged.
        /// </summary>
        private List<RVPresentationInfo> _selectedFilteredPresentations = new List<RVPresentationInfo>();
        private bool _isBusy;
        private string _searchText;
        private bool _searchInTitle;
        private bool _searchInContents;
        private int _libraryCount;
        /// <summary>
        /// The literal "All" means no category filter throughout this class; ApplyFilter,
        /// UpdateLibraryCount, AddNewPresentation and DeletePresentation all compare against it.
        /// </summary>
        private string _selectedCategory = "All";
        private bool _noSelection;
        /// <summary>
        /// RunFilterWorker replaces this with a fresh RVBackgroundWorker on every call, and
        /// ResetWorker sets it to null; UpdateFilter treats null as idle.
        /// </summary>
        private BackgroundWorker _filterWorker = new BackgroundWorker();
        /// <summary>
        /// Positions in Presentations of the selected items, recorded by RunFilterWorker and
        /// cleared by DeletePresentation.
        /// </summary>
        private List<int> _selectedPresentationIndexes = new List<int>();
        /// <summary>
        /// UpdateFilter takes this snapshot of SelectedPresentations before the filtered copy is
        /// cleared, so that FilterApplied can mark those items selected again after the run.
        /// </summary>
        private List<RVPresentationInfo> _previouslySelectedPresentations = new List<RVPresentationInfo>();
        private bool _includeSongSelectResults;
        private bool _showDetailedBoxes = true;
        private bool _includeContentsInSearch = true;
        private RVLibrarySortMode _sortMode;
        /// <summary>
        /// Static, so every instance shares it. PopulateResizeOptions rebuilds it whenever SizeList
        /// is read or the screen size preference changes.
        /// </summary>
        private static RVObservableCollection<Size> _sizeList = new RVObservableCollection<Size>();
        /// <summary>
        /// Holds at most one size: the active presentation's size, when it is not one of the
        /// standard sizes.
        /// </summary>
        private static RVObservableCollection<Size> _customSizeList = new RVObservableCollection<Size>();

        public static RoutedCommand DuplicatePresentationCommand = new RoutedCommand();
        public static RoutedCommand ChangePresentationCategoryCommand = new RoutedCommand();
        public static RoutedCommand ChangePresentationSizeCommand = new RoutedCommand();
        public static RoutedCommand SelectPresentationCommand = new RoutedCommand();
        public static RVRoutedCommand<bool> HideLibraryCommand = new RVRoutedCommand<bool>();
        public static RoutedCommand ExportSlidesAsImagesCommand = new RoutedCommand();
        public static RoutedCommand SelectArrangementCommand = new RoutedCommand();
        public static RoutedCommand LoginSongSelectCommand = new RoutedCommand();

        /// <summary>
        /// Set false when a filter run starts and true only after a run finishes without being
        /// cancelled, so observers can tell when the filtered list has settled.
        /// </summary>
        private bool _isFilterWorkCompleted;
        public bool IsFilterWorkCompleted
        {
            get { return _isFilterWorkCompleted; }
            set
            {
                _isFilterWorkCompleted = value;
                this.OnPropertyChanged("IsFilterWorkCompleted");
            }
        }

        /// <summary>
        /// Set false by both AddNewPresentation overloads and true at the end of UpdateSelection.
        /// It marks the window between adding a presentation and recording the next selection
        /// change.
        /// </summary>
        private bool _isUpdateSelectionCompleted;
        public bool IsUpdateSelectionCompleted
        {
            get { return _isUpdateSelectionCompleted; }
            set
            {
                _isUpdateSelectionCompleted = value;
                this.OnPropertyChanged("IsUpdateSelectionCompleted");
            }
        }

        private Timer _songSelectSearchMetronome;
        /// <summary>
        /// Throttles SongSelect searches. The SearchText setter starts it after a fetch, and each
        /// one-second Elapsed tick either fetches again for changed text or stops the timer.
        /// </summary>
        public Timer SongSelectSearchMetronome
        {
            get;
            set;
        }

        /// <summary>
        /// Order matters here: preferences are read before ResetFilteredPresentations so the first
        /// filter sees them. CollectionChanged is subscribed only after the filtered copy exists,
        /// because SyncFilteredPresentations writes into that copy.
        /// </summary>
        public RVLibraryViewModel()
        {
            this._preferencesVM = new RVPreferencesDialogViewModel();
            this._commandSink = new CommandSink();
            // Routes ApplicationCommands.Delete to the delete handlers; it is enabled only while
            // something is selected.
            this._commandSink.RegisterCommand(ApplicationCommands.Delete, param => this.DeleteCommand_CanExecute(), param => this.DeleteCommand_Executed());

            this._presentations = RVPresentationDocument.PresentationInfoCollection;

            RVProPresenterVisualSettings visualPreference = RVProPresenterVisualSettings.GetInstance();
            // Starts unfiltered by category even though the settings store a SelectedCategory.
            // Later settings changes update the field through
            // RVProPresenterVisualSettings_PropertyChanged.
            this._selectedCategory = "All";
            // The fields are written directly here, bypassing the SearchInTitle and
            // SearchInContents setters. Those setters would start a filter run and write the
            // values straight back to the settings.
            this._searchInContents = visualPreference.SearchInContents;
            this._searchInTitle = visualPreference.SearchInTitle;
            // An empty or unparsable stored sort mode falls back to Title. For example, a stored
            // "LastUsed" parses to RVLibrarySortMode.LastUsed, while an unknown name leaves Title.
            if (string.IsNullOrWhiteSpace(visualPreference.LibrarySortMode) ||
               !Enum.TryParse<RVLibrarySortMode>(visualPreference.LibrarySortMode, out this._sortMode))
            {
                this._sortMode = RVLibrarySortMode.Title;
            }

            // These go through the setters, which persist the values back.
            // IncludeSongSelectResults and IncludeContentsInSearch refilter only when SearchText
            // is non-blank; it is still null here, so no filter run starts yet.
            this.ShowDetailedBoxes = visualPreference.LibraryShowDetailedBoxes;
            this.IncludeSongSelectResults = visualPreference.LibraryIncludeSongSelectResults;
            this.IncludeContentsInSearch = visualPreference.LibraryIncludeContentsInSearch;

            // Keeps this instance in step when the same settings are changed elsewhere.
            visualPreference.PropertyChanged += this.RVProPresenterVisualSettings_PropertyChanged;

            this.ResetFilteredPresentations();
            this.Presentations.CollectionChanged += this.Presentations_CollectionChanged;
            RVPreferencesDisplay displayPreference = RVPreferencesDisplay.GetInstance();

            // A System.Timers.Timer raises Elapsed on a thread-pool thread.
            // SongSelectSearchMetronome_Elapsed therefore runs off the UI thread, and its results
            // reach the UI only through the dispatch in FetchSongsCallBack.
            this.SongSelectSearchMetronome = new Timer();
            this.SongSelectSearchMetronome.Interval = 1000;
            this.SongSelectSearchMetronome.Elapsed += SongSelectSearchMetronome_Elapsed;
        }

        /// <summary>
        /// Mirrors settings changes into this instance. Title and contents go through the setters,
        /// whose equality check ends the echo when this instance made the change itself. The
        /// category is written to the field only, so no refilter happens.
        /// LibraryItemDeleteRearranged runs the delete flow, confirmation prompt included.
        /// </summary>
        private void RVProPresenterVisualSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SearchInTitle":
                    this.SearchInTitle = RVProPresenterVisualSettings.GetInstance().SearchInTitle;
                    break;
                case "SearchInContents":
                    this.SearchInContents = RVProPresenterVisualSettings.GetInstance().SearchInContents;
                    break;
                case "SelectedCategory":
                    this._selectedCategory = RVProPresenterVisualSettings.GetInstance().SelectedCategory;
                    break;
                case "LibraryItemDeleteRearranged":
                    DeleteCommand_Executed();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs once for the type before first use and hooks display preference changes, so the
        /// shared size list follows the screen size.
        /// </summary>
        static RVLibraryViewModel()
        {
            AddInputGestures();
            RVPreferencesDisplay.GetInstance().PropertyChanged += RVLibraryViewModel_PropertyChanged;
        }

        /// <summary>
        /// Only ScreenWidth or ScreenHeight changes rebuild the size list; other display preference
        /// changes are ignored.
        /// </summary>
        private static void RVLibraryViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ScreenWidth" || e.PropertyName == "ScreenHeight")
            {
                PopulateResizeOptions();
            }
        }

        /// <summary>
        /// Rebuilds the shared list with four standard sizes and appends the current screen
        /// resolution when it is not already one of them. A 1366 by 768 screen adds a fifth entry,
        /// 1366x768, while a 1920 by 1080 screen adds nothing. Clearing first stops repeated calls
        /// from piling up entries.
        /// </summary>
        private static void PopulateResizeOptions()
        {
            _sizeList.Clear();
            _sizeList.Add(new Size(800, 600));
            _sizeList.Add(new Size(1024, 768));
            _sizeList.Add(new Size(1280, 720));
            _sizeList.Add(new Size(1920, 1080));

            var prefs = RVPreferencesDisplay.GetInstance();
            Size currentResolution = new Size(prefs.ScreenWidth, prefs.ScreenHeight);

            if (_sizeList.Where(x => x.Equals(currentResolution)).Count() == 0)
            {
                _sizeList.Add(currentResolution);
            }
        }

        /// <summary>
        /// Offers the active presentation's own size as an extra option only when it differs from
        /// every standard entry; with no active presentation the list stays empty. The comparison
        /// uses _sizeList in whatever state the last PopulateResizeOptions call left it.
        /// </summary>
        public static void PopulateCustomResizeOptions()
        {
            _customSizeList.Clear();

            var layoutVM = RVLayoutViewModel.GetLayoutViewModel();
            if (layoutVM.ActivePresentation != null)
            {
                var prefs = RVPreferencesDisplay.GetInstance();

                Size previousResolution = new Size(RVLayoutViewModel.GetLayoutViewModel().ActivePresentation.Width, RVLayoutViewModel.GetLayoutViewModel().ActivePresentation.Height);
                Size currentResolution = new Size(prefs.ScreenWidth, prefs.ScreenHeight);

                if (_sizeList.Where(x => x.Equals(previousResolution)).Count() == 0)
                {
                    _customSizeList.Add(previousResolution);
                }
            }
        }

        /// <summary>
        /// Setting the mode refilters, persists the mode name to the settings and reapplies the
        /// collection view sort before notifying, so bindings see the new order.
        /// </summary>
        public RVLibrarySortMode SortMode
        {
            get { return _sortMode; }
            set
            {
                _sortMode = value;
                UpdateFilter();
                RVProPresenterVisualSettings.GetInstance().LibrarySortMode = _sortMode.ToString();
                SetSorting();
                OnPropertyChanged("SortMode");
            }
        }

        /// <summary>
        /// Sorts the default view of FilteredPresentations on the UI thread, not the list itself.
        /// CustomSort and SortDescriptions are both cleared first so modes never stack. Title sorts
        /// by Name, Category sorts by Category then Name, LastUsed uses
        /// RVPresentationInfoLastDateUsedSorter newest first, and any other mode leaves the view
        /// unsorted.
        /// </summary>
        public void SetSorting()
        {
            RVBOHelper.DispatchIfRequired(() =>
            {
                // Without a ListCollectionView nothing is sorted.
                var collectionView = CollectionViewSource.GetDefaultView(this.FilteredPresentations) as ListCollectionView;

                if (collectionView != null)
                {
                    collectionView.CustomSort = null;
                    collectionView.SortDescriptions.Clear();
                    switch (this.SortMode)
                    {
                        case RVLibrarySortMode.Title:
                            collectionView.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
                            break;
                        case RVLibrarySortMode.Category:
                            collectionView.SortDescriptions.Add(new SortDescription("Category", ListSortDirection.Ascending));
                            collectionView.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
                            break;
                        case RVLibrarySortMode.LastUsed:
                            collectionView.CustomSort = new RVPresentationInfoLastDateUsedSorter(ListSortDirection.Descending);
                            break;
                        default:
                            break;
                    }
                }
            });
        }

        /// <summary>
        /// Detailed boxes are forced on whenever search text is present, so matches show their
        /// details even if the user turned them off. SearchText and ShowDetailedBoxes both raise
        /// this property name.
        /// </summary>
        public bool ActiveShowDetailedBoxes
        {
            get { return ShowDetailedBoxes || !string.IsNullOrEmpty(SearchText); }
        }

        /// <summary>
        /// Unlike the other option setters this one has no equality check, so every assignment
        /// persists and notifies.
        /// </summary>
        public bool ShowDetailedBoxes
        {
            get { return _showDetailedBoxes; }
            set
            {
                _showDetailedBoxes = value;
                RVProPresenterVisualSettings.GetInstance().LibraryShowDetailedBoxes = _showDetailedBoxes;
                this.OnPropertyChanged("ShowDetailedBoxes");
                this.OnPropertyChanged("ActiveShowDetailedBoxes");
            }
        }

        /// <summary>
        /// Only a real change is stored and persisted. The refilter is queued on the current
        /// dispatcher rather than run inline, and only while a search is active, since SongSelect
        /// results are never shown without search text.
        /// </summary>
        public bool IncludeSongSelectResults
        {
            get { return _includeSongSelectResults; }
            set
            {
                var lastValue = _includeSongSelectResults;
                if (lastValue != value)
                {
                    this._includeSongSelectResults = value;
                    RVProPresenterVisualSettings.GetInstance().LibraryIncludeSongSelectResults = _includeSongSelectResults;
                    this.OnPropertyChanged("IncludeSongSelectResults");
                    if (!string.IsNullOrWhiteSpace(SearchText))
                    {
                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                        {
                            UpdateFilter();
                        }), DispatcherPriority.Normal);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as IncludeSongSelectResults. ApplyFilter reads this flag to decide whether
        /// to open presentation files and scan their slide text after the metadata fields miss.
        /// </summary>
        public bool IncludeContentsInSearch
        {
            get { return _includeContentsInSearch; }
            set
            {
                var lastValue = _includeContentsInSearch;
                if (lastValue != value)
                {
                    this._includeContentsInSearch = value;
                    RVProPresenterVisualSettings.GetInstance().LibraryIncludeContentsInSearch = _includeContentsInSearch;
                    this.OnPropertyChanged("IncludeContentsInSearch");
                    if (!string.IsNullOrWhiteSpace(SearchText))
                    {
                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                        {
                            UpdateFilter();
                        }), DispatcherPriority.Normal);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the categories from the session attached to the current thread's principal. This
        /// requires Thread.CurrentPrincipal to be an IRVSession.
        /// </summary>
        public static RVObservableCollection<RVLibraryCategory> Categories
        {
            get
            {
                var session = Thread.CurrentPrincipal as IRVSession;
                return session.ProPreferences.Labels.LibraryCategories;
            }
        }

        /// <summary>
        /// Rebuilds the list on every read, so a binding gets the current screen resolution
        /// appended when needed. The same instance is returned each time, so existing bindings see
        /// the changes through collection notifications.
        /// </summary>
        public static RVObservableCollection<Size> SizeList
        {
            get
            {
                PopulateResizeOptions();
                return _sizeList;
            }
        }

        /// <summary>
        /// Rebuilt on each read from the layout's active presentation, returning the same shared
        /// instance.
        /// </summary>
        public static RVObservableCollection<Size> CustomSizeList
        {
            get
            {
                PopulateCustomResizeOptions();
                return _customSizeList;
            }
        }

        public RVObservableCollection<RVPresentationInfo> Presentations
        {
            get { return this._presentations; }
        }

        /// <summary>
        /// True from RunFilterWorker until the worker completes. A cancelled run sets it false and
        /// at once starts another run that sets it true again.
        /// </summary>
        public bool IsBusy
        {
            get { return this._isBusy; }
            private set
            {
                this._isBusy = value;
                this.OnPropertyChanged("IsBusy");
            }
        }

        /// <summary>
        /// A read-only wrapper over _filteredCopyOfPresentations that reflects the copy's changes.
        /// A new wrapper is created only by ResetFilteredPresentations, which also raises the
        /// property change.
        /// </summary>
        public ReadOnlyObservableCollection<RVPresentationInfo> FilteredPresentations
        {
            get
            {
                return this._filteredPresentations;
            }
            private set
            {
                this._filteredPresentations = value;
                this.OnPropertyChanged("FilteredPresentations");
            }
        }

        /// <summary>
        /// Returns the live list, not a copy; loops that can trigger selection changes, such as
        /// DuplicatePresentation, take a snapshot first.
        /// </summary>
        public List<RVPresentationInfo> SelectedPresentations
        {
            get { return _selectedPresentations; }
        }

        /// <summary>
        /// Each change notifies and then starts SongSelect work. If the throttle timer is idle and
        /// the user is authorized, one fetch starts at once and the timer handles further changes.
        /// The library filter itself is queued on the dispatcher rather than run inline.
        /// </summary>
        public string SearchText
        {
            get
            {
                return this._searchText;
            }
            set
            {
                this._searchText = value;
                this.OnPropertyChanged("SearchText");
                this.OnPropertyChanged("ActiveShowDetailedBoxes");

                if (!SongSelectSearchMetronome.Enabled && RVSongSelectSearchManager.GetInstance().IsUserAuthorized)
                {
                    RVSongSelectSearchManager.GetInstance().FetchSongs(SearchText, 0, 10, FetchSongsCallBack);
                    // Remembered so the timer tick can tell whether the text changed after this
                    // fetch.
                    oldSearchText = value;
                    SongSelectSearchMetronome.Start();
                }

                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                {
                    UpdateFilter();
                }), DispatcherPriority.Normal);
            }
        }

        /// <summary>
        /// Title and contents searching are never both off. Turning title off is accepted only
        /// while contents is on; otherwise the assignment is ignored. The notification is queued on
        /// the dispatcher, while the refilter starts immediately and the new value is then
        /// persisted.
        /// </summary>
        public bool SearchInTitle
        {
            get { return _searchInTitle; }
            set
            {
                if (this._searchInTitle != value)
                {
                    if (value || (!value && _searchInContents))
                    {
                        this._searchInTitle = value;

                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action<string>(this.OnPropertyChanged), "SearchInTitle");

                        UpdateFilter();
                        RVProPresenterVisualSettings.GetInstance().SearchInTitle = _searchInTitle;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of SearchInTitle. For example, with title searching already off, assigning false
        /// here is ignored and contents searching stays on.
        /// </summary>
        public bool SearchInContents
        {
            get { return _searchInContents; }
            set
            {
                if (this._searchInContents != value)
                {
                    if (value || (!value && _searchInTitle))
                    {
                        this._searchInContents = value;

                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action<string>(this.OnPropertyChanged), "SearchInContents");

                        UpdateFilter();
                        RVProPresenterVisualSettings.GetInstance().SearchInContents = _searchInContents;
                    }
                }
            }
        }

        /// <summary>
        /// No equality check, so reassigning the same category still refilters. The field is set
        /// and announced before UpdateFilter so that the run reads the new category.
        /// </summary>
        public string SelectedCategory
        {
            get
            {
                return this._selectedCategory;
            }
            set
            {
                _selectedCategory = value;
                this.OnPropertyChanged("SelectedCategory");
                UpdateFilter();
                RVProPresenterVisualSettings.GetInstance().SelectedCategory = value;
            }
        }

        /// <summary>
        /// Written directly from the filtered count when no filter is active, otherwise by
        /// FilterApplied once a run ends.
        /// </summary>
        public int LibraryCount
        {
            get { return this._libraryCount; }
            private set
            {
                this._libraryCount = value;
                this.OnPropertyChanged("LibraryCount");
            }
        }

        /// <summary>
        /// Setting false republishes the current selection to SelectionChanged as a copy, so
        /// handlers cannot alter _selectedPresentations. Setting true suppresses the reselection
        /// that FilterApplied would otherwise perform.
        /// </summary>
        public bool NoSelection
        {
            get
            {
                return this._noSelection;
            }
            set
            {
                this._noSelection = value;

                if (!this.NoSelection && this.SelectionChanged != null)
                {
                    List<RVPresentationInfo> selectedItems = new List<RVPresentationInfo>();
                    selectedItems.AddRange(this._selectedPresentations);
                    RaiseSelectionChanged(selectedItems);
                }

                this.OnPropertyChanged("NoSelection");
            }
        }

        public List<RVPresentationInfo> CopiedPresentations { get; set; }

        private bool _libraryIsInFocus;
        public bool LibraryIsInFocus { get => _libraryIsInFocus; set => _libraryIsInFocus = value; }

        #region Public Functions

        /// <summary>
        /// Creates an untitled one-slide presentation and adds it to the document. Its category
        /// comes from the current filter, or stays at the presentation's default when the filter is
        /// "All". Adding raises CollectionChanged and so reaches SyncFilteredPresentations.
        /// LastDateUsed is cleared after adding, so the LastUsed sort treats the entry as never
        /// used.
        /// </summary>
        public IRVPresentation AddNewPresentation()
        {
            this.IsUpdateSelectionCompleted = false;
            IRVPresentation presentation = new RVPresentation(RVLibraryResources.UNTITLED_PRESENTATION);
            if (this.SelectedCategory != "All")
            {
                presentation.Category = this.SelectedCategory;
            }

            presentation.AddSlide(RVDisplaySlide.CreateSlide(true));

            RVPresentationDocument.AddPresentation(presentation);
            presentation.LastDateUsed = null;
            return presentation;
        }

        /// <summary>
        /// The template is stored globally on RVTemplateDocument before the first slide is created.
        /// PostCreateProcessing runs only once the presentation is already in the document.
        /// </summary>
        public IRVPresentation AddNewPresentation(NewPresentationParameters presentationParams)
        {
            this.IsUpdateSelectionCompleted = false;
            RVPresentation presentation = new RVPresentation(presentationParams.FileName, (float)presentationParams.Height, (float)presentationParams.Width);
            presentation.Category = presentationParams.SelectedCategory;
            RVTemplateDocument.SelectedPresentationTemplate = presentationParams.SelectedTemplate;

            presentation.AddSlide(RVDisplaySlide.CreateSlide(true));

            RVPresentationDocument.AddPresentation(presentation);
            presentation.LastDateUsed = null;

            presentation.PostCreateProcessing();

            return presentation;
        }

        public void Save()
        {
            RVPresentationDocument.SaveAll();
        }

        /// <summary>
        /// Applies a list control's selection delta: removals first, then additions, skipping
        /// duplicates. Each added item's name is written to the general preferences, so in a
        /// multi-item add the last one wins. Either list may be empty but must not be null.
        /// </summary>
        public void UpdateSelection(IList addedItems, IList removedItems)
        {
            foreach (RVPresentationInfo presetationInfo in removedItems)
            {
                if (_selectedPresentations.Contains(presetationInfo))
                {
                    _selectedPresentations.Remove(presetationInfo);
                }
            }

            foreach (RVPresentationInfo presetationInfo in addedItems)
            {
                RVPreferences preferences = RVPreferences.GetInstance();
                preferences.General.LastSelectedPresentationName = presetationInfo.Name;

                if (!_selectedPresentations.Contains(presetationInfo))
                {
                    _selectedPresentations.Add(presetationInfo);
                }
            }

            this.IsUpdateSelectionCompleted = true;
           
        }

        /// <summary>
        /// Finds the first presentation whose Name exactly equals the stored last-selected name and
        /// asks the library service to select it. When the stored name is blank or matches nothing,
        /// nothing happens.
        /// </summary>
        public void BringActivePresentationToView()
        {
            RVPresentationInfo presentationInfo = null;

            RVPreferencesGeneral preferences = RVPreferencesGeneral.GetInstance();
            if (!string.IsNullOrWhiteSpace(preferences.LastSelectedPresentationName))
            {
                foreach (var info in this.Presentations)
                {
                    if (preferences.LastSelectedPresentationName == info.Name)
                    {
                        presentationInfo = info;
                        break;
                    }
                }
            }

            if (presentationInfo != null)
            {
                RVLibraryServices libraryService = RVLibraryServices.GetInstance();
                libraryService.SelectInLibrary(presentationInfo, true);
            }
        }

        #endregion Public Functions

        #region Private Functions
        /// <summary>
        /// Replaces the filtered copy with an unfiltered copy of the whole document collection and
        /// wraps it anew. Detaching before attaching keeps each entry at one handler even if it was
        /// already subscribed. UpdateLibraryCount then either counts directly or, when a search or
        /// category is active, starts a run that narrows the new copy.
        /// </summary>
        private void ResetFilteredPresentations()
        {
            this._filteredCopyOfPresentations = new RVObservableCollection<RVPresentationInfo>(RVPresentationDocument.PresentationInfoCollection);
            foreach (var p in _filteredCopyOfPresentations)
            {
                p.PropertyChanged -= presentationInfo_PropertyChanged;
                p.PropertyChanged += presentationInfo_PropertyChanged;
            }
            this.FilteredPresentations = new ReadOnlyObservableCollection<RVPresentationInfo>(this._filteredCopyOfPresentations);
            UpdateLibraryCount();
        }

        /// <summary>
        /// With no search text and no category filter, the filtered copy already holds everything,
        /// so its count is the answer. Otherwise the count is known only after a filter run, and
        /// FilterApplied sets it.
        /// </summary>
        private void UpdateLibraryCount()
        {
            if (string.IsNullOrEmpty(this.SearchText) && (string.IsNullOrEmpty(this.SelectedCategory) || this.SelectedCategory == "All"))
            {
                this.LibraryCount = this.FilteredPresentations.Count;
            }
            else
            {
                this.UpdateFilter();
            }
        }

        /// <summary>
        /// Keeps at most one filter run active. A busy run is only asked to cancel; its completion
        /// handler sees the cancellation and calls ResetWorker, which starts a fresh run that reads
        /// the latest settings. The selection is snapshotted first so it can be restored after the
        /// copy is cleared.
        /// </summary>
        private void UpdateFilter()
        {
            _previouslySelectedPresentations = new List<RVPresentationInfo>(this.SelectedPresentations);

            if (null == _filterWorker)
            {
                RunFilterWorker();
            }
            else
            {
                if (_filterWorker.IsBusy)
                {
                    _filterWorker.CancelAsync();
                }
                else
                {
                    _filterWorker.Dispose();
                    RunFilterWorker();
                }
            }
        }

        /// <summary>
        /// Clears the bound filtered copy directly rather than through a dispatch. Each selected
        /// item that is no longer in Presentations clears the library selection, once per such
        /// item.
        /// </summary>
        private void RunFilterWorker()
        {
            IsBusy = true;
            if (SelectedPresentations.Count > 0)
            {
                _selectedPresentationIndexes.Clear();
                foreach (var p in SelectedPresentations)
                {
                    if (Presentations.Contains(p))
                    {
                        _selectedPresentationIndexes.Add(Presentations.IndexOf(p));
                    }
                    else
                    {
                        RVLibraryServices libraryService = RVLibraryServices.GetInstance();
                        libraryService.SelectInLibrary(null, true); 
                    }
                }
            }

            // Handlers are detached before clearing so removed entries stop triggering re-sorts;
            // AddFilteredPresentation reattaches them for entries that match again.
            foreach (var p in _filteredCopyOfPresentations)
            {
                p.PropertyChanged -= presentationInfo_PropertyChanged;
            }
            IsFilterWorkCompleted = false;
            this._filteredCopyOfPresentations.Clear();
            // Each run gets a new worker, so a cancelled worker's event wiring is never reused.
            // DoWork runs on a thread-pool thread.
            this._filterWorker = new RVBackgroundWorker();

            this._filterWorker.WorkerSupportsCancellation = true;
            this._filterWorker.DoWork += FilterWorker_DoWork;
            this._filterWorker.RunWorkerCompleted += FilterWorker_RunWorkerCompleted;

            this._filterWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Detaching first keeps an entry at exactly one handler even when it is added more than
        /// once. Callers reach this on the UI thread through DispatchIfRequired.
        /// </summary>
        private void AddFilteredPresentation(RVPresentationInfo presentationInfo)
        {
            presentationInfo.PropertyChanged -= presentationInfo_PropertyChanged;
            presentationInfo.PropertyChanged += presentationInfo_PropertyChanged;
            this._filteredCopyOfPresentations.Add(presentationInfo);
        }

        /// <summary>
        /// Only the three properties the sort modes read trigger a re-sort; other property changes
        /// leave the view alone.
        /// </summary>
        private void presentationInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Name" || e.PropertyName == "LastDateUsed" || e.PropertyName == "Category")
            {
                this.SetSorting();
            }
        }

        /// <summary>
        /// Normalises text for matching by replacing each character that is neither a word
        /// character nor whitespace with a space, then trimming the ends. For example, "It's Well!"
        /// becomes "It s Well". Both the query and the searched fields pass through it, so
        /// punctuation differences do not block a match.
        /// </summary>
        private static string ApplySearchTextFilterPattern(string originalText)
        {
            return Regex.Replace(originalText, @"[^\w\s]", " ").Trim();
        }

        /// <summary>
        /// Runs on the worker thread. It filters a snapshot of Presentations so document changes
        /// during the run do not disturb the loop, checks for cancellation before each item, and
        /// adds each match through the UI thread. One RichTextBox is shared by all items for RTF
        /// conversion and is disposed both on cancellation and at the end.
        /// </summary>
        private void FilterWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RichTextBox outputtedText = new RichTextBox();

            BackgroundWorker worker = (sender as BackgroundWorker);
            var presentations = new List<RVPresentationInfo>(this.Presentations);
            foreach (var presentationInfo in presentations)
            {
                if (worker.CancellationPending)
                {
                    outputtedText.Dispose();
                    e.Cancel = true;
                    return;
                }

                if (ApplyFilter(presentationInfo, outputtedText))
                {
                    RVBOHelper.DispatchIfRequired(() => 
                    { 
                        this.AddFilteredPresentation(presentationInfo); 
                    });
                }
            }

            // Grouping is set up only when SongSelect results are included and a search is active.
            // Entries are grouped by InfoType, with the Library group named before Song Select.
            // The description is added only if none exists yet, so repeated runs do not add it
            // twice; otherwise any grouping is removed.
            RVBOHelper.DispatchIfRequired(() => 
            { 
                if (IncludeSongSelectResults && !String.IsNullOrWhiteSpace(SearchText))
                {
                    var collectionView = CollectionViewSource.GetDefaultView(this.FilteredPresentations) as ListCollectionView;

                    if (null != collectionView && collectionView.CanGroup == true && collectionView.GroupDescriptions.Count() == 0)
                    {
                        var groupByInfoType = new PropertyGroupDescription("InfoType");
                        groupByInfoType.GroupNames.Add("Library");
                        groupByInfoType.GroupNames.Add("Song Select");
                        collectionView.GroupDescriptions.Add(groupByInfoType);
                    }
                }
                else
                {
                    var collectionView = CollectionViewSource.GetDefaultView(this.FilteredPresentations) as ListCollectionView;
                    collectionView.GroupDescriptions.Clear();
                }
            }); 

            outputtedText.Dispose();

            // A cancel requested after the last item still marks the run as cancelled, so the
            // completion handler restarts it instead of applying this result.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Called when a SongSelect fetch finishes. On the UI thread, results are appended to the
        /// filtered copy only if SongSelect results are still wanted and search text is still
        /// present. They are never added to Presentations, so the next filter run, which clears the
        /// copy, drops them unless a new fetch adds them back.
        /// </summary>
        private void FetchSongsCallBack(RVSongSelectSearch searchResult)
        {
            RVBOHelper.DispatchIfRequired(() =>
            {
                if (IncludeSongSelectResults && !String.IsNullOrWhiteSpace(SearchText))
                {
                    foreach (RVSongSelectResult presentation in searchResult.Results)
                    {
                        this.AddFilteredPresentation(presentation);
                    }
                }
            });
        }

        /// <summary>
        /// Text used for the last SongSelect fetch, compared on each timer tick.
        /// </summary>
        string oldSearchText = string.Empty;
        /// <summary>
        /// Runs once per second while a search is in progress. If the text changed since the last
        /// fetch and the user is still authorized, it fetches again and leaves the timer running.
        /// If the text is unchanged the timer stops, so a one-second pause in typing ends the
        /// polling. Changed text with an unauthorized user neither fetches nor stops the timer.
        /// </summary>
        void SongSelectSearchMetronome_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (oldSearchText != SearchText)
            {
                if (RVSongSelectSearchManager.GetInstance().IsUserAuthorized)
                {
                    RVSongSelectSearchManager.GetInstance().FetchSongs(SearchText, 0, 10, FetchSongsCallBack);
                    oldSearchText = SearchText;
                    return;
                }
            }
            else
            {
                SongSelectSearchMetronome.Stop();
            }
        }

        /// <summary>
        /// A cancelled run is restarted through ResetWorker instead of being applied; this is how
        /// UpdateFilter's cancel request becomes a fresh run. Only a completed run updates the
        /// count, restores the selection and sets IsFilterWorkCompleted.
        /// </summary>
        private void FilterWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IsBusy = false;
            if (e.Cancelled == true)
            {
                ResetWorker();
                return;
            }

            FilterApplied();
            IsFilterWorkCompleted = true;
        }

        /// <summary>
        /// Disposes and forgets the cancelled worker, then starts a new run at once, so the
        /// settings current at this moment are applied.
        /// </summary>
        private void ResetWorker()
        {
            if (_filterWorker !=null)
            {
                _filterWorker.Dispose();
                _filterWorker = null;
            }

            RunFilterWorker();
        }

        /// <summary>
        /// After a run, the count is taken from the filtered copy. Unless NoSelection is set, the
        /// items selected before the run are marked selected again and published, and the library
        /// selection command runs against the main window. The selection list is rebuilt only when
        /// the filtered copy is non-empty.
        /// </summary>
        private void FilterApplied()
        {
            try
            {
                this.LibraryCount = FilteredPresentations.Count;
                if (!NoSelection)
                {
                    if (FilteredPresentations.Count > 0)
                    {
                        _selectedFilteredPresentations.Clear();
                        foreach (var p in _previouslySelectedPresentations)
                        {
                            p.IsSelected = true;
                            _selectedFilteredPresentations.Add(p);
                        }
                    }
                    RaiseSelectionChanged(_selectedFilteredPresentations);
                    RVActionCommands.ShowLibrarySelectionCommand.Execute(null, Application.Current.MainWindow);
                }
            } catch (System.NullReferenceException nullRefException)
            {
                // Logs the exception with a hint naming which reference was null. It checks the
                // filtered collection, then Presentations, then each entry in Presentations, in
                // that order.
                var refName = string.Empty;
                if (this.FilteredPresentations == null)
                {
                    refName = "this.FilteredPresentations";
                } else if (this.Presentations == null)
                {
                    refName = "this.Presentations";
                } else
                {
                    foreach (var rvInfo in this.Presentations)
                    {
                        if (rvInfo == null)
                        {
                            refName = "RVPresentationInfo";
                            break;
                        }
                    }
                }
                RVUIServices.ShowErrorLogger(nullRefException, string.Format("Null Reference Name : {0}", refName));
            }
        }

        /// <summary>
        /// Decides whether one entry belongs in the filtered list. Null entries never match, a
        /// category other than "All" must match exactly, and with no search text every remaining
        /// entry matches. Otherwise the normalised query is sought case-insensitively in the
        /// normalised name, category, author, artist and publisher, in that order, stopping at the
        /// first hit. Only if all of these miss and content search is on are the slide texts read
        /// from disk.
        /// </summary>
        private bool ApplyFilter(RVPresentationInfo presentationInfo, RichTextBox rtb) 
        {
            if (presentationInfo == null)
            {
                return false;
            }

            if (SelectedCategory != null && SelectedCategory != "All")
            {
                if (presentationInfo.Category.Equals(SelectedCategory) == false)
                {
                    return false;
                }
            }

            if (string.IsNullOrEmpty(this.SearchText))
            {
                return true;
            }

            var hitFound = false;

            // For example, the query "amazing grace!" becomes "amazing grace" and matches the name
            // "Amazing Grace (Live)", which normalises to "Amazing Grace  Live".
            var searchText = ApplySearchTextFilterPattern(this.SearchText);

            if ((presentationInfo.Name != null) &&
                (ApplySearchTextFilterPattern(presentationInfo.Name).IndexOf(searchText, StringComparison.InvariantCultureIgnoreCase) >= 0))
            {
                hitFound = true;
            }
            else if ((presentationInfo.Category != null) &&
                (ApplySearchTextFilterPattern(presentationInfo.Category).IndexOf(searchText, StringComparison.InvariantCultureIgnoreCase) >= 0))
            {
                hitFound = true;
            } 
            else if ((presentationInfo.Author != null) &&
                (ApplySearchTextFilterPattern(presentationInfo.Author).IndexOf(searchText, StringComparison.InvariantCultureIgnoreCase) >= 0))
            {
                hitFound = true;
            }
            else if ((presentationInfo.Artist != null) &&
                (ApplySearchTextFilterPattern(presentationInfo.Artist).IndexOf(searchText, StringComparison.InvariantCultureIgnoreCase) >= 0))
            {
                hitFound = true;
            }
            else if ((presentationInfo.Publisher != null) &&
                (ApplySearchTextFilterPattern(presentationInfo.Publisher).IndexOf(searchText, StringComparison.InvariantCultureIgnoreCase) >= 0))
            {
                hitFound = true;
            }

            if (!hitFound && IncludeContentsInSearch)
            {
                hitFound = SearchContent(presentationInfo, searchText, rtb);
            }

            return hitFound;
        }

        /// <summary>
        /// Opens the presentation file as XML and inspects the NSString children of each
        /// RVTextElement by their rvXMLIvarName attribute. For each element, the scan stops at the
        /// first child named PlainText or RTFData, so at most one of the two is examined per
        /// element. Any exception, such as a missing or unreadable file, is swallowed and counts as
        /// no match.
        /// </summary>
        private bool SearchContent(RVPresentationInfo presentationInfo, string searchText, RichTextBox rtb)
        {
            try
            {
                var xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.Load(presentationInfo.PresentationPath);
                var textElementNodes = xmlDocument.SelectNodes("//RVTextElement");
                if (textElementNodes != null)
                {
                    foreach (System.Xml.XmlNode textElementNode in textElementNodes)
                    {
                        var textElementChildren = textElementNode.SelectNodes("./NSString");
                        if (textElementChildren != null)
                        {
                            System.Xml.XmlNode plainTextNode = null;
                            System.Xml.XmlNode rtfTextNode = null;
                            foreach (System.Xml.XmlNode textElementChild in textElementChildren)
                            {
                                if (textElementChild.Attributes != null)
                                {
                                    var ivarNameNode = textElementChild.Attributes.GetNamedItem("rvXMLIvarName");
                                    if (ivarNameNode != null && ivarNameNode.Value != null)
                                    {
                                        if (ivarNameNode.Value == "PlainText")
                                        {
                                            plainTextNode = textElementChild;
                                            break;
                                        }
                                        if (ivarNameNode.Value == "RTFData")
                                        {
                                            rtfTextNode = textElementChild;
                                            break;
                                        }
                                    }
                                }
                            }

                            if (plainTextNode != null && plainTextNode.InnerText != null)
                            {
                                // Plain text is decoded with RVSerializerHelper.Base64Decode, then
                                // normalised like the query before matching.
                                var displayedText = ApplySearchTextFilterPattern(RVSerializerHelper.Base64Decode(plainTextNode.InnerText));
                                if (!string.IsNullOrEmpty(displayedText))
                                {
                                    if (displayedText.IndexOf(searchText, StringComparison.InvariantCultureIgnoreCase) >= 0)
                                    {
                                        return true;
                                    }
                                }
                            }
                            if (rtfTextNode != null && rtfTextNode.InnerText != null)
                            {
                                // RTF is turned into plain text by loading it into the WinForms
                                // RichTextBox and reading back its Text. The work is marshalled to
                                // the control's thread when the caller is on another thread.
                                var displayedText = RVSerializerHelper.GetDecodedRTF(rtfTextNode.InnerText);

                                if (rtb.InvokeRequired)
                                {
                                    rtb.Invoke((Action)(() =>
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

                                if (ApplySearchTextFilterPattern(displayedText).IndexOf(searchText, StringComparison.InvariantCultureIgnoreCase) >= 0)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            catch { }
            return false;
        }
    

        /// <summary>
        /// The filtered copy is synced before the selection is touched. On Reset the selection is
        /// emptied. On Add, entries that arrive already flagged IsSelected join the selection, and
        /// SelectionChanged is raised even if none did. Removals leave the selection list as it is.
        /// </summary>
        private void Presentations_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SyncFilteredPresentations(e);
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Reset:
                    this.SelectedPresentations.Clear();
                    break;
                case NotifyCollectionChangedAction.Add:
                    foreach (RVPresentationInfo presentation in e.NewItems)
                    {
                        if (presentation != null && presentation.IsSelected)
                        {
                            this.SelectedPresentations.Add(presentation);
                        }
                    }
                    RaiseSelectionChanged(this.SelectedPresentations);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Mirrors document changes into the filtered copy without a full rerun. Added entries are
        /// tested against the current filter on the raising thread, with a throwaway RichTextBox
        /// for RTF. Matches are added on the UI thread, together with their category if it is new.
        /// Removed entries lose their sort handler and leave the copy, Reset rebuilds the copy,
        /// Replace removes and then filters the new items, and Move is ignored because order comes
        /// from the view's sort.
        /// </summary>
        private void SyncFilteredPresentations(NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        RichTextBox rtb = new RichTextBox();
                        foreach (var p in e.NewItems)
                        {
                            var presentationInfo = p as RVPresentationInfo;
                            if (ApplyFilter(presentationInfo, rtb))
                            {
                                RVBOHelper.DispatchIfRequired(() =>
                                {
                                    AddFilteredPresentation(presentationInfo);
                                    // For example, adding a presentation whose category is "Hymns"
                                    // when no such label exists adds one "Hymns" entry; later
                                    // additions in that category find it already present.
                                    var isExistingCategory = RVPreferencesLabels.GetInstance().LibraryCategories.Where(x => x.Category.Equals(presentationInfo.Category)).Any();
                                    if (!isExistingCategory)
                                    {
                                        RVPreferencesLabels.GetInstance().LibraryCategories.Add(new RVLibraryCategory(presentationInfo.Category));
                                    }
                                });
                            }
                        }
                        rtb.Dispose();
                        RVBOHelper.DispatchIfRequired(() =>
                        {
                            // Runs after the matches have been queued. When a search or category
                            // filter is active it starts a full filter run rather than counting
                            // the copy.
                            UpdateLibraryCount();
                        });
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    foreach (var item in e.OldItems)
                    {
                        RVBOHelper.DispatchIfRequired(() =>
                        {
                            var presentationInfo = item as RVPresentationInfo;
                            presentationInfo.PropertyChanged -= presentationInfo_PropertyChanged;
                            this._filteredCopyOfPresentations.Remove(presentationInfo);
                        });
                    }
                    break;

                case NotifyCollectionChangedAction.Reset:
                    RVBOHelper.DispatchIfRequired(() =>
                    {
                        this.ResetFilteredPresentations();
                    });
                    break;

                case NotifyCollectionChangedAction.Replace:
                    {
                        //Remove
                        foreach (var item in e.OldItems)
                        {
                            RVBOHelper.DispatchIfRequired(() =>
                            {
                                var presentationInfo = item as RVPresentationInfo;
                                presentationInfo.PropertyChanged -= presentationInfo_PropertyChanged;
                                this._filteredCopyOfPresentations.Remove(presentationInfo);
                            });
                        }
                        //Add
                        RichTextBox rtb = new RichTextBox();
                        foreach (var p in e.NewItems)
                        {
                            var presentationInfo = p as RVPresentationInfo;
                            if (ApplyFilter(presentationInfo, rtb))
                            {
                                RVBOHelper.DispatchIfRequired(() =>
                                {
                                    this.AddFilteredPresentation(presentationInfo);
                                });
                            }
                        }
                        rtb.Dispose();
                    }
                    break;

                case NotifyCollectionChangedAction.Move:
                default:
                    break;
            }
        }

        #endregion Private Functions

        #region ICommandSink Members

        /// <summary>
        /// Both members forward to the inner CommandSink, where the constructor registered the
        /// Delete command.
        /// </summary>
        public bool CanExecuteCommand(ICommand command, object parameter, out bool handled)
        {
            return this._commandSink.CanExecuteCommand(command, parameter, out handled);
        }

        public void ExecuteCommand(ICommand command, object parameter, out bool handled)
        {
            _commandSink.ExecuteCommand(command, parameter, out handled);
        }

        #endregion

        #region Delete Command

        /// <summary>
        /// Plain Delete asks for confirmation and, on Yes, deletes and refilters. With exactly the
        /// Control modifier held, the deletion happens without asking and without the extra
        /// refilter. Because the check is an equality test, Control combined with another modifier
        /// counts as plain Delete.
        /// </summary>
        private void DeleteCommand_Executed()
        {
            ProPresenterMessageBox customMessageBox = new ProPresenterMessageBox();

            if (System.Windows.Input.Keyboard.Modifiers != ModifierKeys.Control)
            {
                var result = RVMessageBox.Show(RVLibraryResources.MSG_REMOVE_CONFIRMATION, RVMessageButtons.YesNo);

                if (result == RVDialogResults.Yes)
                {
                    DeletePresentation();
                    UpdateFilter();
                }
            }
            else
            {
                DeletePresentation(); 
            }
        }
        /// <summary>
        /// Removes the selected presentations from the document and from disk, chooses what to
        /// select next, and drops categories left with no presentations. Categories still in use
        /// are collected from unselected presentations before anything is removed, so a category
        /// survives if any unselected presentation keeps it.
        /// </summary>
        private void DeletePresentation()
        {
            var categoriesName = new List<string>();

            foreach (var presentation in SelectedPresentations)
            {
                categoriesName.Add(presentation.Category);
            }
            var selectedCategories = categoriesName.Distinct().ToList();
            var Categories = new List<string>();

            for (int index = 0; index < this.Presentations.Count; index++)
            {
                if (!this.Presentations[index].IsSelected)
                {
                    Categories.Add(this.Presentations[index].Category);
                }
            }

            // The next selection is chosen from the view order, sorted and grouped as displayed,
            // not from the order of Presentations.
            ICollectionView groupCollection = CollectionViewSource.GetDefaultView(this.FilteredPresentations);

            if (this.SelectedPresentations.Count > 0)
            {
                int selectedCount = this.SelectedPresentations.Count;
                int selectedIndex = -1;
                // First and last in the order the items were selected, not in view order.
                RVPresentationInfo firstItem = this.SelectedPresentations[0];
                RVPresentationInfo lastItem = this.SelectedPresentations[selectedCount - 1];
                RVPresentationInfo nextSelection = null;
                var groupList = groupCollection.Cast<RVPresentationInfo>().ToList();
                int firstIndex = groupList.IndexOf(firstItem);
                int lastIndex = groupList.IndexOf(lastItem);

                // Picks whichever selected item sits lower in the view: the last-selected one if
                // it is below the first, otherwise the first. Example: with the view A, B, C, D
                // and B then C selected, firstIndex is 1 and lastIndex is 2, so C is used and D
                // becomes the next selection. With D selected alone, the index wraps and A is
                // chosen.
                if (lastIndex > firstIndex)
                {
                    selectedIndex = (selectedCount - 1);
                }
                else
                {
                    selectedIndex = 0;
                }
                int selectedItem = groupList.IndexOf(this.SelectedPresentations[selectedIndex]);
                // When the first and last selected items sit at the two ends of the view, the
                // second row is chosen. Nothing is chosen if everything is selected or the view
                // has one row. For example, with A, B, C, D and A then D selected, B is chosen.
                if ((firstIndex == 0 && lastIndex == groupList.Count - 1) || (lastIndex == 0 && firstIndex == groupList.Count - 1))
                {
                    if (this.SelectedPresentations.Count == groupList.Count)
                    {
                        nextSelection = null;
                    }
                    else
                    {
                        if (groupList.Count == 1)
                        {
                            nextSelection = null;
                        }
                        else
                        {
                            nextSelection = groupList[1];
                        }
                    }
                }
                else
                {
                    if (selectedItem == (groupList.Count - 1))
                    {
                        nextSelection = groupList[0];
                    }
                    else
                    {
                        nextSelection = groupList[selectedItem + 1];
                    }
                }

                this._selectedPresentationIndexes.Clear();
                var presentationList = new List<RVPresentationInfo>();
                // With a category filter active, only the selected presentations in that category
                // are deleted; with "All", every selected presentation is.
                if (_selectedCategory != "All" && _selectedCategory != null)
                {
                    foreach (var presentationInfo in this.SelectedPresentations)
                    {
                        if (presentationInfo.Category == _selectedCategory)
                        {
                            presentationList.Add(presentationInfo);
                        }

                    }
                }
                else
                {
                    presentationList.AddRange(this.SelectedPresentations);
                }

                // Removing from the shared collection raises CollectionChanged, which
                // Presentations_CollectionChanged handles by dropping the entries from the
                // filtered copy.
                foreach (RVPresentationInfo selectedPresentation in presentationList)
                {
                    ((ObservableCollection<RVPresentationInfo>)RVPresentationDocument.PresentationInfoCollection).Remove(selectedPresentation);
                }

                RVLayoutViewModel layoutVM = RVLayoutViewModel.GetLayoutViewModel();
                foreach (RVPresentationInfo presentationInfo in presentationList)
                {
                    try
                    {
                        // A permission failure on one presentation is reported by name and does
                        // not stop the others from being removed.
                        presentationInfo.Remove();
                    }
                    catch (UnauthorizedAccessException)
                    {
                        RVMessageBox.Show(string.Format(LocalizationSettings.CurrentSetting.MessageBoxService.GetResourceString("CANNOT_DELETE_PERMISSIONS_ERROR"), presentationInfo.Name), null);
                    }
                }

                // After deletion, either the chosen next item is selected and the count refreshed,
                // or, when there is none or the filtered list is now empty, the layout's active
                // presentation is cleared. SelectionChanged is raised with the live selection list
                // in every branch.
                if (nextSelection != null && FilteredPresentations.Count > 0)
                {
                    RVLibraryServices libraryService = RVLibraryServices.GetInstance();
                    libraryService.SelectInLibrary(nextSelection, true);
                    LibraryCount = FilteredPresentations.Count;
                    RaiseSelectionChanged(_selectedPresentations);
                }
                else if ((nextSelection == null || FilteredPresentations.Count == 0))
                {
                    layoutVM.ActivePresentation = null;
                    RaiseSelectionChanged(_selectedPresentations);
                }
                else
                {
                    RaiseSelectionChanged(_selectedPresentations);
                }
            }

            // A category is scheduled for removal when no unselected presentation used it.
            // Example: deleting the only two presentations in "Easter" leaves no unselected entry
            // with that category, so "Easter" is removed from the label list.
            List<string> deleteCategoryList = new List<string>();
            for (int i = 0; i < selectedCategories.Count; i++)
            {
                bool inCategories = false;
                for (int j = 0; j < Categories.Count; j++)
                {
                    if (Categories[j] == selectedCategories[i])
                    {
                        inCategories = true;
                    }
                }
                if (!inCategories)
                {
                    deleteCategoryList.Add(selectedCategories[i]);
                }
            }

            RVPreferencesLabels label = RVPreferencesLabels.GetInstance();
            RVObservableCollection<RVLibraryCategory> allCategories = label.LibraryCategories;

            for (int i = 0; i < deleteCategoryList.Count; i++)
            {
                var itemCategories = allCategories.Where(x => x.Category.Equals(deleteCategoryList[i])).ToList();
                var itemscount = itemCategories.Count;

                for (int j = 0; j < allCategories.Count; j++)
                {
                    if (allCategories[j].Category == deleteCategoryList[i])
                    {
                        allCategories.RemoveAt(j);
                        // If the category filter has become null it falls back to "All" through
                        // the setter, which also refilters.
                        if (this.SelectedCategory == null)
                        {
                            this.SelectedCategory = "All";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delete is enabled only while at least one presentation is selected.
        /// </summary>
        private bool DeleteCommand_CanExecute()
        {
            if (this.SelectedPresentations.Count > 0)
            {
                return true;
            }
            return false;
        }

        #endregion Delete Command

        #region Export Slides As Images

        /// <summary>
        /// Exports the library selection; ExportSlidesAsImages lets other callers pass playlist
        /// items instead.
        /// </summary>
        public void ExportSlidesAsImagesCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ExportImageSlides(this.SelectedPresentations);
        }

        /// <summary>
        /// When isPlaylistItem is false, the given list is ignored and the library selection is
        /// exported.
        /// </summary>
        public void ExportSlidesAsImages(List<RVPresentationInfo> activePresentationPlaylistItems = null, bool isPlaylistItem = false)
        {
            var presentations = isPlaylistItem ? activePresentationPlaylistItems : this.SelectedPresentations;
            ExportImageSlides(presentations);
        }
        /// <summary>
        /// Shows the export dialog and, on confirmation, renders each slide of each presentation
        /// whose Presentation is loaded into a JPEG or PNG file. A single presentation is written
        /// straight into the chosen folder; several get one subfolder each, named after the
        /// presentation. Files use the presentation name and a one-based slide number, for example
        /// Welcome_1.jpg and Welcome_2.jpg. An empty list returns before any dialog appears.
        /// </summary>
        private void ExportImageSlides(List<RVPresentationInfo> presentations)
        {
            var selectedPresentations = presentations;

            if (selectedPresentations.Count < 1)
            {
                return;
            }

            var isMultiple = selectedPresentations.Count > 1;

            // The suggested name is "Slide Images" for several presentations, otherwise the single
            // presentation's name.
            RVSlideExportAsImageIDialog fileSaveAsDlg = new RVSlideExportAsImageIDialog(isMultiple ? "Slide Images" : selectedPresentations[0].Name);
            fileSaveAsDlg.ShowDialog();


            if (fileSaveAsDlg.DialogResult == true)
            {
                var imageFormat = fileSaveAsDlg.GetSelectedImageFormat();
                var pathToSaveIn = fileSaveAsDlg.GetSelectedDirectoryName();
                var extractedSelectedPath = fileSaveAsDlg.GetSelectedDirectoryPath();
                var includeBackgroundMediaCues = fileSaveAsDlg.GetIncludeBackgroundMediaCues();

                // Without a directory from the dialog, the current library folder becomes the base
                // path.
                if (extractedSelectedPath == null)
                {
                    extractedSelectedPath = _preferencesVM.GeneralPreferences.SelectedLibraryFolder.Location;
                }

                // A non-blank folder name is appended to the base path. If that folder already
                // exists the user must confirm the overwrite, and answering No cancels the whole
                // export.
                if (!string.IsNullOrWhiteSpace(pathToSaveIn))
                {
                    extractedSelectedPath = Path.Combine(extractedSelectedPath, pathToSaveIn);

                    if (Directory.Exists(extractedSelectedPath))
                    {
                        var result = RVMessageBox.Show(PluginResources.WARNING_OVERWRITE_FILE, RVMessageButtons.YesNo);
                        if (result == RVDialogResults.No)
                        {
                            return;
                        }
                    }
                }


                // Presentations whose Presentation is null are skipped without a message.
                foreach (var presentationInfo in selectedPresentations)
                {
                    if (presentationInfo.Presentation != null)
                    {
                        var slideIndex = 1;
                        foreach (var slide in presentationInfo.Presentation.Slides)
                        {
                            // create a temporary slide canvas for rendering purpose
                            var renderSlideCanvas = new RVSlideRenderingCanvas();

                            // Only JPEG and PNG are handled; for any other format no file is
                            // written, though the slide number still advances.
                            if (imageFormat == ImageFormat.Jpeg)
                            {
                                #region For Jpeg
                                // The background cue is removed from the live slide only for the
                                // duration of the render and then put back, so the presentation is
                                // left unchanged when background media is excluded.
                                var mediaCue = slide.BackgroundMediaCue;
                                if (!includeBackgroundMediaCues)
                                {
                                    slide.BackgroundMediaCue = null;
                                }
                                renderSlideCanvas.Slide = (RVDisplaySlide)slide;

                                // At 96 DPI one device-independent unit is one pixel, so a 1920 by
                                // 1080 slide gives a 1920 by 1080 image; the int casts truncate
                                // fractional sizes.
                                RenderTargetBitmap renderTargetBitmap = new RenderTargetBitmap((int)slide.Width, (int)slide.Height, 96d, 96d, PixelFormats.Pbgra32);
                                // The canvas is never shown on screen, so Measure and Arrange give
                                // it a layout size before Render draws it.
                                renderSlideCanvas.Measure(new Size((int)renderSlideCanvas.Width, (int)renderSlideCanvas.Height));
                                renderSlideCanvas.Arrange(new Rect(new Size((int)renderSlideCanvas.Width, (int)renderSlideCanvas.Height)));
                                try
                                {
                                    renderTargetBitmap.Render(renderSlideCanvas);

                                    FileStream fs;
                                    string directoryPath;
                                    if (isMultiple)
                                    {
                                        directoryPath = Path.Combine(extractedSelectedPath, presentationInfo.Name);
                                    }
                                    else
                                    {
                                        directoryPath = extractedSelectedPath;
                                    }
                                    if (!Directory.Exists(directoryPath))
                                    {
                                        // If directory does not exists, create and copy the file into folder
                                        Directory.CreateDirectory(directoryPath);
                                    }
                                    var filePath = Path.Combine(directoryPath, presentationInfo.Name + "_" + slideIndex + ".jpg");

                                    fs = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write);
                                    // The using block closes the file even if encoding throws.
                                    using (fs)
                                    {
                                        ExportAsJpeg(renderTargetBitmap, fs);
                                    }
                                }
                                catch (Exception ex)
                                {

                                }

                                // Render and write errors are swallowed, so one failing slide does
                                // not stop the export; the cue is restored either way.
                                if (!includeBackgroundMediaCues)
                                {
                                    slide.BackgroundMediaCue = mediaCue;
                                }
                                #endregion For Jpeg
                            }
                            else if (imageFormat == ImageFormat.Png)
                            {
                                #region For Png
                                var mediaCue = slide.BackgroundMediaCue;
                                if (!includeBackgroundMediaCues)
                                {
                                    slide.BackgroundMediaCue = null;
                                }
                                renderSlideCanvas.Slide = (RVDisplaySlide)slide;
                                // For PNG, the canvas Background is set to transparent before
                                // RenderSlideWithoutBackground is called, so uncovered pixels stay
                                // transparent in the output.
                                renderSlideCanvas.Background = Brushes.Transparent;
                                renderSlideCanvas.RenderSlideWithoutBackground();

                                RenderTargetBitmap renderTargetBitmap = new RenderTargetBitmap((int)slide.Width, (int)slide.Height, 96d, 96d, PixelFormats.Pbgra32);
                                renderSlideCanvas.Measure(new Size((int)renderSlideCanvas.Width, (int)renderSlideCanvas.Height));
                                renderSlideCanvas.Arrange(new Rect(new Size((int)renderSlideCanvas.Width, (int)renderSlideCanvas.Height)));

                                try
                                {
                                    renderTargetBitmap.Render(renderSlideCanvas);

                                    FileStream fs;
                                    string directoryPath;
                                    if (isMultiple)
                                    {
                                        directoryPath = Path.Combine(extractedSelectedPath, presentationInfo.Name);
                                    }
                                    else
                                    {
                                        directoryPath = extractedSelectedPath;
                                    }
                                    if (!Directory.Exists(directoryPath))
                                    {
                                        // If directory does not exists, create and copy the file into folder
                                        Directory.CreateDirectory(directoryPath);
                                    }
                                    var filePath = Path.Combine(directoryPath, presentationInfo.Name + "_" + slideIndex + ".png");

                                    fs = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write);
                                    using (fs)
                                    {
                                        ExportAsPng(renderTargetBitmap, fs);
                                    }
                                }
                                catch (Exception ex)
                                {

                                }

                                if (!includeBackgroundMediaCues)
                                {
                                    slide.BackgroundMediaCue = mediaCue;
                                }
                                #endregion For Png
                            }

                            slideIndex++;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Encodes the bitmap as a single-frame JPEG into the given stream; the caller opens and
        /// disposes the stream.
        /// </summary>
        public void ExportAsJpeg(RenderTargetBitmap renderTargetBitmap, FileStream fileStream)
        {
            JpegBitmapEncoder pngImage = new JpegBitmapEncoder
            {
                Frames = { BitmapFrame.Create(renderTargetBitmap) }
            };
            pngImage.Save(fileStream);
        }

        /// <summary>
        /// Encodes the bitmap as a single-frame PNG into the given stream, which the caller owns.
        /// </summary>
        public void ExportAsPng(RenderTargetBitmap renderTargetBitmap, FileStream fileStream)
        {
            PngBitmapEncoder pngImage = new PngBitmapEncoder
            {
                Frames = { BitmapFrame.Create(renderTargetBitmap) }
            };
            pngImage.Save(fileStream);
        }
        #endregion
        #region Login/Logout SongSelect

        /// <summary>
        /// Logs in only when the user is not yet authorized, so running the command while logged in
        /// does nothing instead of toggling to logout.
        /// </summary>
        public void LoginSongSelectCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVSongSelectSearchViewModel songSelectSearchViewModel = RVSongSelectSearchViewModel.GetInstance();
            if (!songSelectSearchViewModel.IsUserAuthorized)
                songSelectSearchViewModel.LoginLogoutCommand_Execute();
        }
        #endregion


        #region Select Arrangement Command

        /// <summary>
        /// A null parameter, or one that is not an RVGroupArrangement, clears the group arrangement
        /// on each selected presentation. Otherwise the arrangement is applied only to selected
        /// presentations whose own arrangement list contains it. Each change flags
        /// SelectedGroupArrangementChanged on the editor layout view model.
        /// </summary>
        public void SelectArrangementCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var requiredArrangement = e.Parameter as RVGroupArrangement;
            if(requiredArrangement == null && SelectedPresentations != null)
            {
                // Unassigning group Arrangement from the Selected Presentations.
                foreach (var presentationInfo in this.SelectedPresentations)
                {
                    presentationInfo.GroupArrangement = null;
                    RVEditorLayoutViewModel.GetInstance().SelectedGroupArrangementChanged = true;
                }
            }
            else
            {
                //Apply ActiveArangement for all the selected Presentation
                foreach (var presentationInfo in this.SelectedPresentations)
                {
                    if (presentationInfo.Presentation.GroupArrangements.Contains(requiredArrangement))
                    {
                        presentationInfo.GroupArrangement = requiredArrangement;
                        RVEditorLayoutViewModel.GetInstance().SelectedGroupArrangementChanged = true;
                    }
                }
            }            
        }

        #endregion
        #region Duplicate Command

        public void DuplicateSelectedPresentations(object sender, ExecutedRoutedEventArgs e)
        {
            DuplicatePresentation();
        }

        /// <summary>
        /// Works on a copy of the selection, because adding a duplicate to the document raises
        /// CollectionChanged, which can add to the live selection list while this loop runs. Each
        /// copy goes into the current library folder under the name returned by
        /// RVPresentationDocument.Validate, replacing any file already at that path.
        /// </summary>
        public void DuplicatePresentation()
        {
            var tempList = new List<RVPresentationInfo>(this._selectedPresentations);
            foreach (var pInfo in tempList)
            {

                string val = RVPresentationDocument.Validate(pInfo.Name);

                RVPreferencesGeneral pref = RVPreferencesGeneral.GetInstance();

                string currentLib = pref.SelectedLibraryFolder.Location;
                string newFilePath = Path.Combine(currentLib, val + RVFileExtensions.PRO6);

                // Library watching is off only around the file operations; the finally block
                // switches it back on even when the copy throws.
                RVPresentationDocument.SwitchLibraryWatch(false);
                try
                {
                    if (File.Exists(newFilePath))
                    {
                        File.Delete(newFilePath);
                    }

                    File.Copy(pInfo.PresentationPath, newFilePath);
                    RVPresentationDocument.CopyPowerpointImagePath(pInfo.Presentation.ResourcesDirectory, val + RVFileExtensions.PRO6, newFilePath);
                }
                catch (System.NullReferenceException ) 
                {
                }
                catch (FileNotFoundException fnf)
                {
                    RVMessageBox.Show(fnf.Message, null);
                }
                finally
                {
                    RVPresentationDocument.SwitchLibraryWatch(true);
                }

                // The duplicate enters the library by loading the new file and adding it to the
                // document collection, which triggers filtering and category registration through
                // SyncFilteredPresentations. If loading returns null, nothing is added.
                RVPresentationInfo newPInfo = RVPresentationInfo.Load(newFilePath);
                if (newPInfo != null)
                {
                    RVPresentationDocument.PresentationInfoCollection.Add(newPInfo);
                }

            }
        }
        #endregion Duplicate Command

        #region Change Category Command

        /// <summary>
        /// Changes and saves the category of each given presentation. A save failure restores the
        /// old category, and all failed file paths are listed in one message at the end.
        /// Afterwards, when a category was given, category entries that no presentation in
        /// Presentations uses are removed from the label list.
        /// </summary>
        public void ChangeCategory(List<RVPresentationInfo> selectedPresentations, string category)
        {
            List<RVPresentationInfo> faileditems = new List<RVPresentationInfo>();

            foreach (RVPresentationInfo p in selectedPresentations)
            {
                string oldCategory = p.Category;
                p.Category = category;
                try
                {
                    RVPresentationHelper.SaveCategory(p.PresentationPath, p.Category);
                }
                catch (Exception)
                {
                    faileditems.Add(p);
                    p.Category = oldCategory;
                }
            }

            if (faileditems.Count > 0)
            {
                StringBuilder sb = new StringBuilder("Failed to change category for the following presentations:" + Environment.NewLine);
                foreach (RVPresentationInfo p in faileditems)
                {
                    sb.Append(Environment.NewLine + p.PresentationPath);
                }
                RVMessageBox.Show(sb.ToString(), null);
            }

            if (selectedPresentations != null && category != null)
            {
                RVPreferencesLabels label = RVPreferencesLabels.GetInstance();
                RVObservableCollection<RVLibraryCategory> allCategories = label.LibraryCategories;
                {
                    for (var j = 0; j < this.Presentations.Count; j++)
                    {
                        for (var k = 0; k < allCategories.Count; k++)
                        {
                            var list = Presentations.Where(x => x.Category.Equals(allCategories[k].Category)).ToList();
                            var count = list.Count;
                            if (count == 0)
                            {
                                allCategories.RemoveAt(k);
                            }
                        }
                    }
                }
            }
        }
        #endregion Change Category Command


        #region Change Size of Presentation
        /// <summary>
        /// Sets width and height on each loaded presentation. Null or unloaded entries are skipped,
        /// and a null list does nothing.
        /// </summary>
        public void ChangePresentationSize(List<RVPresentationInfo> selectedPresentations, Size size)
        {
            if (selectedPresentations != null)
            {
                foreach (var presentationInfo in selectedPresentations)
                {
                    if (presentationInfo != null && presentationInfo.Presentation != null)
                    {
                        presentationInfo.Presentation.Width = (float)size.Width;
                        presentationInfo.Presentation.Height = (float)size.Height;
                    }
                }
            }
        }
        #endregion


        private void RaiseSelectionChanged(List<RVPresentationInfo> selectedItems)
        {
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(selectedItems);
            }
        }

        public event SelectionChangedHandler SelectionChanged;

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
                this.PropertyChanged(this, args);
            }
        }
        #endregion

        #region Private classes

        /// <summary>
        /// Orders presentations by LastDateUsed, treating a missing date as DateTime.MinValue and
        /// breaking ties with StringLogicalComparer on Name, with null names read as empty.
        /// Descending negates the result. For example, an entry used yesterday compared with one
        /// never used gives 1 ascending, so descending gives -1 and the used entry comes first. Two
        /// never-used entries fall back to name order, reversed when descending.
        /// </summary>
        public class RVPresentationInfoLastDateUsedSorter : IComparer
        {
            public RVPresentationInfoLastDateUsedSorter(ListSortDirection sortDirection)
            {
                _sortDirection = sortDirection;
            }

            public int Compare(object x, object y)
            {
                DateTime? time1 = ((RVPresentationInfo)x).LastDateUsed;
                DateTime? time2 = ((RVPresentationInfo)y).LastDateUsed;

                int result = 0;

                if (!time1.HasValue)
                {
                    time1 = DateTime.MinValue;
                }
                if (!time2.HasValue)
                {
                    time2 = DateTime.MinValue;
                }

                if (time1.Value < time2.Value){
                    result = -1;
                }

                if (time1.Value > time2.Value) {
                    result = 1;
                }

                if (result == 0) {
                    result = StringLogicalComparer.Compare(((RVPresentationInfo)x).Name ?? "", ((RVPresentationInfo)y).Name ?? "");
                }

                if (_sortDirection == ListSortDirection.Descending)
                {
                    result = -result;
                }

                return result;
            }


            private ListSortDirection _sortDirection;
        }

        #endregion Private classes

        private static void AddInputGestures()
        {
        }
    }
}
