 /*
  * Hosts the playlist tree of a WPF control and links it to the app's playlist documents, drag and
  * drop, and cloud preferences. The constructor binds the static routed commands to handlers and
  * relays cloud login changes as change notices for IsHotFolderCreationEnabled. On Loaded, the
  * control reads the playlist document for its DocumentType on a BackgroundWorker. For the Library
  * type it waits for the presentation library to finish loading, and it clears and reloads the
  * tree when the selected library folder changes. Static methods keep one shared set of
  * FileSystemWatchers, one per drive root, that report playlist bundle files. These watchers can
  * be created, toggled, or detached.
  */
 namespace ProPresenter.UI.Plugin
{
    #region IMPORTS

    using System;
    using System.Collections;

    #region COLLECTION

    using System.Collections.Generic;

    #endregion

    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    #region BO

    using ProPresenter.BO.Common;
    using ProPresenter.BO.Common.Preferences;
    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.RenderingEngine.Entities.Enum;
    using ProPresenter.BO.Session;
    using ProPresenter.BO.Tools;

    #endregion

    using ProPresenter.Common;
    using ProPresenter.DO.PCO;
    using ProPresenter.UI.Common;
    using ProPresenter.UI.Common.Controls;
    using ProPresenter.UI.Common.DragDropFramework;
    using ProPresenter.UI.PCO;
    using ProPresenter.UI.Tools;

    #endregion

    /// <summary>
    /// Interaction logic for RVPlaylistUserControl.xaml
    /// </summary>
    public partial class RVPlaylistUserControl : UserControl, IDragSourceAdvisor, IDropTargetAdvisor, INotifyPropertyChanged
    {
        #region PRIVATE MEMBERS

        private const string DownloadCompleted = "Completed";
        private const string MediaAlreadyExist = "Media already added.";
        private ArrayList purchaseFilesList = new ArrayList();
        private List<String> _fileNames = new List<string>();
        private BackgroundWorker _bgloader;
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private RVMatchSongsProgressBar matchSongsProgressBar;
        private RVPreferencesCloud _prefsCloud = RVPreferencesCloud.GetInstance();
        private Dictionary<String, ArrayList> dictZipFileColloections = new Dictionary<string, ArrayList>();
        private List<RVPlaylist> _selectedItems;
        private RVPlaylist _selectedItem;
        /// <summary>
        /// Static, so this one value is shared by every instance of the control rather than held
        /// per tree.
        /// </summary>
        private static RVPlaylist _latestSelectedItemInAllTreeViewInstant = null;
        private bool _isAllSelected;
        private RVPlaylist _playList;
        /// <summary>
        /// Static, so a lock taken on this object is shared by all instances of the control.
        /// </summary>
        private static volatile Object _lockobject = new Object();
        #region PURCHASED FILE SYSTEM WATCHER

        private static FileSystemWatcher PurchasedFileWatcher = null;
        /// <summary>
        /// Filled by ActivateFileWatcherOnAllDrives with one watcher per reachable drive root.
        /// DeactivateFileWatcherOnAllDrives clears it and sets it to null, and after that
        /// SetFileWatcherOnAllDrives skips its loop.
        /// </summary>
        private static List<FileSystemWatcher> ListOfAlldriveFilewatcher = new List<FileSystemWatcher>();
        private bool LoadPurchaseList = false;

        #endregion

        #region DRAG SORTER

        private RVPlaylist onMoveItem;
        private int onMoveItemIndex;
        private List<RVPlaylist> _draggedDataList;

        #endregion

        private RVPlaylist _lastShiftSelected = null;

        private RVPreferences pref = RVPreferences.GetInstance();

        private RVPlaylistDocument PlaylistDocument { get; set; }

        private bool IsDraggingOn { get; set; }
        #endregion

        #region PRIVATE PROPERTIES

        /// <summary>
        /// Reads the live keyboard state at the moment of the call and accepts either Ctrl key.
        /// IsShiftPressed reads Keyboard.Modifiers, which also covers both Shift keys.
        /// </summary>
        private bool IsCtrlPressed
        {
            get { return Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl); }
        }

        private bool IsShiftPressed
        {
            get { return Keyboard.Modifiers.HasFlag(ModifierKeys.Shift); }
        }

        #endregion

        #region PUBLIC PROPERTIES

        public RVPlaylist SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        /// <summary>
        /// Created lazily, so callers never get null. The setter is private, so outside code can
        /// change the list's contents but cannot replace the list.
        /// </summary>
        public List<RVPlaylist> SelectedItems
        {
            get
            {
                if (_selectedItems == null)
                {
                    _selectedItems = new List<RVPlaylist>();
                }
                return _selectedItems;
            }
            private set { _selectedItems = value; }
        }

        public RVPlaylistDocumentType DocumentType { get; set; }

        /// <summary>
        /// Worked out again on every read: true only while the cloud preferences report no login.
        /// The change notice for bindings is raised in CloudPreferences_PropertyChanged.
        /// </summary>
        public bool IsHotFolderCreationEnabled
        {
            get { return !_prefsCloud.IsLoggedIn; }
        }
        #endregion

        #region DEPENDENCY PROPERTIES

        public WaitingProgressIndicator WaitingProgress
        {
            get { return (WaitingProgressIndicator)GetValue(WaitingProgressProperty); }
            set { SetValue(WaitingProgressProperty, value); }
        }

        /// <summary>
        /// Treated as a flags value: the PCO status callback below sets or clears one bit and
        /// leaves the others as they are.
        /// </summary>
        public static readonly DependencyProperty WaitingProgressProperty =
            DependencyProperty.Register("WaitingProgress", typeof(WaitingProgressIndicator), typeof(RVPlaylistUserControl));


        public string PCOFileDownloadUploadStatus
        {
            get { return (string)GetValue(PCOFileDownloadUploadStatusProperty); }
            set { SetValue(PCOFileDownloadUploadStatusProperty, value); }
        }

        /// <summary>
        /// A non-blank status string sets the PCOFileDownloadUploadStatus bit, and a null, empty or
        /// whitespace string clears it. For example, with another bit A already set, assigning
        /// "Uploading" gives A plus the PCO bit, and assigning "" afterwards leaves only A.
        /// </summary>
        public static readonly DependencyProperty PCOFileDownloadUploadStatusProperty = 
                        DependencyProperty.Register("PCOFileDownloadUploadStatus", typeof(string), typeof(RVPlaylistUserControl), new UIPropertyMetadata(string.Empty, (sender, e) =>
                        {
                            var playlistcontrol = sender as RVPlaylistUserControl;
                            if (e.NewValue != null && !string.IsNullOrWhiteSpace(e.NewValue.ToString()))
                            {
                                playlistcontrol.WaitingProgress = playlistcontrol.WaitingProgress | WaitingProgressIndicator.PCOFileDownloadUpload;
                            }
                            else
                            {
                                playlistcontrol.WaitingProgress = playlistcontrol.WaitingProgress & ~WaitingProgressIndicator.PCOFileDownloadUpload;
                            }
                        }));


        public RVPlaylistDocumentType PlaylistDocumentType
        {
            get { return (RVPlaylistDocumentType)GetValue(PlaylistDocumentTypeProperty); }
            set { SetValue(PlaylistDocumentTypeProperty, value); }
        }

        /// <summary>
        /// The change callback copies the new value into the plain DocumentType property, which the
        /// loader reads. The round trip through the enum's name gives back the same value. Because
        /// the callback runs only on a change, DocumentType keeps its own default until this
        /// property is set to a new value.
        /// </summary>
        public static readonly DependencyProperty PlaylistDocumentTypeProperty =
            DependencyProperty.Register("PlaylistDocumentType", typeof(RVPlaylistDocumentType), typeof(RVPlaylistUserControl), new PropertyMetadata((sender, e) =>
            {
                var playlistcontrol = sender as RVPlaylistUserControl;
                playlistcontrol.DocumentType = (RVPlaylistDocumentType)Enum.Parse(typeof(RVPlaylistDocumentType), e.NewValue.ToString());
            }));

        public Brush PlaylistBackgroundColor
        {
            get { return (Brush)GetValue(PlaylistBackgroundColorProperty); }
            set { SetValue(PlaylistBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Defaults to transparent, and AffectsRender makes WPF redraw the control when the brush
        /// changes. PlaylistTextColor behaves the same way.
        /// </summary>
        public static readonly DependencyProperty PlaylistBackgroundColorProperty =
            DependencyProperty.Register("PlaylistBackgroundColor", typeof(Brush), typeof(RVPlaylistUserControl), new FrameworkPropertyMetadata(Brushes.Transparent, FrameworkPropertyMetadataOptions.AffectsRender));


        public Uri GroupFolderIcon
        {
            get { return (Uri)GetValue(GroupFolderIconProperty); }
            set { SetValue(GroupFolderIconProperty, value); }
        }

        public static readonly DependencyProperty GroupFolderIconProperty =
            DependencyProperty.Register("GroupFolderIcon", typeof(Uri), typeof(RVPlaylistUserControl));

        public Brush PlaylistTextColor
        {
            get { return (Brush)GetValue(PlaylistTextColorProperty); }
            set { SetValue(PlaylistTextColorProperty, value); }
        }

        public static readonly DependencyProperty PlaylistTextColorProperty =
            DependencyProperty.Register("PlaylistTextColor", typeof(Brush), typeof(RVPlaylistUserControl), new FrameworkPropertyMetadata(Brushes.Transparent, FrameworkPropertyMetadataOptions.AffectsRender));

        #endregion

        #region EVENTS AND COMMANDS
        public event EventHandler SelectedPlaylistItemChanged;

        #region Commands

        /// <summary>
        /// Static commands shared by all instances. Each control binds them to its own handlers in
        /// the constructor, so the binding on the control that contains the command source is the
        /// one that handles the command.
        /// </summary>
        public static RoutedCommand AddNewPlaylistLeaf = new RoutedCommand();
        public static RoutedCommand AddNewPlaylistFolder = new RoutedCommand();
        public static RoutedCommand AddNewHotPlaylistFolder = new RoutedCommand();
        public static RoutedCommand AddNewPcoPlaylistRequest = new RoutedCommand();
        public static RoutedCommand AddNewPlaylistHeader = new RoutedCommand();
        public static RoutedCommand RemovePlaylistCommand = new RoutedCommand();
        public static RoutedCommand RefreshPcoPlaylistCommand = new RoutedCommand();
        public static RoutedCommand FindLibraryMatchesCommand = new RoutedCommand();
        public static RoutedCommand ConvertToNonPCOCommand = new RoutedCommand();
        public static RoutedCommand PrintPlaylistCommand = new RoutedCommand();
        public static RoutedCommand ExportPlaylistCommand = new RoutedCommand();
        public static RoutedCommand RenamePlaylistCommand = new RoutedCommand();
        public static RoutedCommand SetHotPlaylistBehaviorCommand = new RoutedCommand();
        public static RoutedCommand EventsPlaylistCommand = new RoutedCommand();
        #endregion

        #region WRAPPER EVENTS

        internal event AddFolderData addFolderData;

        internal event AddUpdates addUpdates;

        internal event PasteClipboardData pasteClipboardData;

        internal event UpdatePuchasedPlaylist UpdatePurchasePlaylist;
        #endregion

        #endregion

        #region CONSTRUCTOR

        public RVPlaylistUserControl()
        {
            InitializeComponent();
            // handledEventsToo is true, so PART_TreeView_PreviewDragOver still runs after the tree
            // or one of its items has already marked PreviewDragOver as handled.
            PART_TreeView.AddHandler(RVTreeView.PreviewDragOverEvent, new DragEventHandler(PART_TreeView_PreviewDragOver), true);
            CommandBindings.Add(new CommandBinding(RemovePlaylistCommand, RemovePlaylist));
            // Only the Events and Export bindings supply a CanExecute handler. The other commands
            // are bound with an Executed handler alone.
            CommandBindings.Add(new CommandBinding(EventsPlaylistCommand, EventsPlaylist, CanEventsPlaylist));
            CommandBindings.Add(new CommandBinding(ExportPlaylistCommand, ExportPlaylist, CanExportPlaylist));
            CommandBindings.Add(new CommandBinding(RenamePlaylistCommand, RenamePlaylist));
            CommandBindings.Add(new CommandBinding(SetHotPlaylistBehaviorCommand, SetHotPlaylistBehavior));
            CommandBindings.Add(new CommandBinding(AddNewPlaylistFolder, AddNewFolder));
            CommandBindings.Add(new CommandBinding(AddNewHotPlaylistFolder, AddNewHotFolder));
            CommandBindings.Add(new CommandBinding(AddNewPlaylistLeaf, AddNewLeaf));
            CommandBindings.Add(new CommandBinding(AddNewPcoPlaylistRequest, AddPcoPlaylistRequest));
            CommandBindings.Add(new CommandBinding(AddNewPlaylistHeader, AddPlaylistHeader));
            CommandBindings.Add(new CommandBinding(RefreshPcoPlaylistCommand, RefreshPcoPlaylist));
            CommandBindings.Add(new CommandBinding(FindLibraryMatchesCommand, FindLibraryMatches));
            CommandBindings.Add(new CommandBinding(ConvertToNonPCOCommand, ConvertToNonPco));
            CommandBindings.Add(new CommandBinding(PrintPlaylistCommand, PrintPlaylist));
            // The standard Paste and SelectAll commands are handled here too, so they reach this
            // control while focus is inside it.
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, Paste_Executed));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.SelectAll, SelectAll_Executed));

            // Removing before adding keeps exactly one subscription. The cloud preferences
            // singleton keeps a reference to this control through this handler.
            _prefsCloud.PropertyChanged -= CloudPreferences_PropertyChanged;
            _prefsCloud.PropertyChanged += CloudPreferences_PropertyChanged;
            RVPreferences.GetInstance();
        }

        public void ChangeBackGround()
        {

        }

        /// <summary>
        /// Only IsLoggedIn is relayed. It becomes a change notice for IsHotFolderCreationEnabled,
        /// which is computed from that flag, and every other property name is ignored.
        /// </summary>
        private void CloudPreferences_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsLoggedIn":
                    OnPropertyChanged("IsHotFolderCreationEnabled");
                    break;
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        /// <summary>
        /// If GetDrives throws, the method logs a warning and adds no watchers. Otherwise each
        /// drive whose root directory exists gets a watcher covering the whole drive, including
        /// subdirectories. A failure on one drive disposes that drive's watcher and moves on to the
        /// next. Each call appends new watchers without removing any that earlier calls created.
        /// </summary>
        public static void ActivateFileWatcherOnAllDrives()
        {
            Logger.Instance.Info("Entering " + (typeof(RVPlaylistUserControl)).GetType().Name + "::" + MethodInfo.GetCurrentMethod().Name);

            DriveInfo[] drives = null;
            try
            {
                drives = DriveInfo.GetDrives();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Warning(string.Format(CultureInfo.InvariantCulture, "Unable to retrieve information about available drives. Exception {0}.", e.ToString()));
            }

            if (drives != null)
            {
                foreach (DriveInfo driveinfo in drives)
                {
                    FileSystemWatcher purchaseFileWatchOnEachDrives = null;

                    try
                    {
                        if (Directory.Exists(driveinfo.Name))
                        {
                            purchaseFileWatchOnEachDrives = new FileSystemWatcher();
                            purchaseFileWatchOnEachDrives.Path = driveinfo.Name;

                            // The handlers are static methods, so removing and then adding the
                            // same delegate leaves exactly one subscription. All watchers feed the
                            // same two handlers.
                            purchaseFileWatchOnEachDrives.Created -= new FileSystemEventHandler(DesktopFileWatcher_Created);
                            purchaseFileWatchOnEachDrives.Created += new FileSystemEventHandler(DesktopFileWatcher_Created);

                            purchaseFileWatchOnEachDrives.Changed -= new FileSystemEventHandler(DesktopFileWatcher_Changed);
                            purchaseFileWatchOnEachDrives.Changed += new FileSystemEventHandler(DesktopFileWatcher_Changed);
                            purchaseFileWatchOnEachDrives.IncludeSubdirectories = true;

                            // A '*' character joined to the bundle extension string, so only names
                            // ending in that extension anywhere on the drive raise events.
                            purchaseFileWatchOnEachDrives.Filter = '*' + RVFileExtensions.PRO6PL_BUNDLE;
                            // Events can start arriving on worker threads from this point on,
                            // before the watcher has been added to the shared list.
                            purchaseFileWatchOnEachDrives.EnableRaisingEvents = true;

                            ListOfAlldriveFilewatcher.Add(purchaseFileWatchOnEachDrives);
                        }
                    }
                    catch (Exception e)
                    {
                        // Still null when the failure happened before the watcher was created, for
                        // example in Directory.Exists.
                        if (purchaseFileWatchOnEachDrives != null)
                        {
                            purchaseFileWatchOnEachDrives.Dispose();
                        }

                        RVLogManager.Logger.Warning(string.Format(CultureInfo.InvariantCulture, "Unable to set file watcher on drive {0}. Exception {1}.", driveinfo.Name, e.ToString()));
                    }
                }
            }

            Logger.Instance.Info("Exiting " + (typeof(RVPlaylistUserControl)).GetType().Name + "::" + MethodInfo.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Does anything only when the list holds at least one watcher. It detaches both handlers
        /// from each watcher and then drops the list, so a later SetFileWatcherOnAllDrives finds
        /// null and does nothing.
        /// </summary>
        public static void DeactivateFileWatcherOnAllDrives()
        {
            if (ListOfAlldriveFilewatcher != null && ListOfAlldriveFilewatcher.Count > 0)
            {
                foreach (FileSystemWatcher fileWatcher in ListOfAlldriveFilewatcher)
                {
                    if (fileWatcher != null)
                    {
                        fileWatcher.Created -= new FileSystemEventHandler(DesktopFileWatcher_Created);
                        fileWatcher.Changed -= new FileSystemEventHandler(DesktopFileWatcher_Changed);
                    }
                }

                ListOfAlldriveFilewatcher.Clear();
                ListOfAlldriveFilewatcher = null;
            }
        }

        /// <summary>
        /// true attaches the handlers again, removing them first so repeated enable calls do not
        /// make each event fire twice. false detaches them. EnableRaisingEvents is left unchanged
        /// in both cases; only the handlers are added or removed.
        /// </summary>
        public static void SetFileWatcherOnAllDrives(bool enableFileWatcher)
        {
            if (ListOfAlldriveFilewatcher != null)
            {
                foreach (FileSystemWatcher fileWatcher in ListOfAlldriveFilewatcher)
                {
                    if (enableFileWatcher == true)
                    {
                        fileWatcher.Created -= new FileSystemEventHandler(DesktopFileWatcher_Created);
                        fileWatcher.Created += new FileSystemEventHandler(DesktopFileWatcher_Created);

                        fileWatcher.Changed -= new FileSystemEventHandler(DesktopFileWatcher_Changed);
                        fileWatcher.Changed += new FileSystemEventHandler(DesktopFileWatcher_Changed);
                    }
                    else
                    {
                        fileWatcher.Created -= new FileSystemEventHandler(DesktopFileWatcher_Created);
                        fileWatcher.Changed -= new FileSystemEventHandler(DesktopFileWatcher_Changed);
                    }
                }
            }
        }

        /// <summary>
        /// Any mouse press inside the control moves keyboard focus to the tree, so keyboard
        /// commands such as Paste and SelectAll are routed from the tree.
        /// </summary>
        protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
            PART_TreeView.Focus();
        }

        /// <summary>
        /// Runs on the worker thread. It fetches the playlist document for the current DocumentType
        /// and then calls LoadData. Exceptions are shown and logged here, so they do not reach the
        /// worker's completion result as an error.
        /// </summary>
        private void _bgloader_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                PlaylistDocument = RVPlaylistDocument.GetPlaylistDocument(DocumentType, false);
                LoadData();
            }
            catch (Exception ex)
            {
                RVLogManager.ShowMessage(new RVException(ex));
                RVLogManager.Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Unsubscribes itself first, so each library load event starts only one reload. It then
        /// prepares a worker and starts it. RunWorkerAsync throws InvalidOperationException if that
        /// worker is still busy.
        /// </summary>
        private void LibraryLoaded()
        {
            RVPresentationDocument.LibraryLoaded -= LibraryLoaded;

            InitBackgroundLoader();
            _bgloader.RunWorkerAsync();
        }

        /// <summary>
        /// When the library folder changes, the tree is emptied at once. It is filled again by
        /// LibraryLoaded after the new library finishes loading.
        /// </summary>
        private void General_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SelectedLibraryFolder":
                    PART_TreeView.ItemsSource = null;
                    RVPresentationDocument.LibraryLoaded += LibraryLoaded;
                    break;
            }
        }

        /// <summary>
        /// Loaded can fire more than once, so the subscriptions here are removed before they are
        /// added. For the Library type, a library that is currently loading starts a reload at
        /// once, and the LibraryLoaded subscription then catches the next load event. Other
        /// document types load straight away.
        /// </summary>
        private void RVPlaylistUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            IRVSession session = null;

            if (DocumentType == RVPlaylistDocumentType.Library)
            {
                session = Thread.CurrentPrincipal as IRVSession;

                //Add to control library folder change event on Library tab
                session.ProPreferences.General.PropertyChanged -= new PropertyChangedEventHandler(General_PropertyChanged);
                session.ProPreferences.General.PropertyChanged += new PropertyChangedEventHandler(General_PropertyChanged);

                // LibraryLoaded removes its own subscription, so the subscription on the following
                // lines is added back after this direct call.
                if (RVPresentationDocument.LibraryLoaderStatus == RVLibraryLoaderStatus.LoadingLibrary)
                {
                    LibraryLoaded();
                }
                RVPresentationDocument.LibraryLoaded -= LibraryLoaded;
                RVPresentationDocument.LibraryLoaded += LibraryLoaded;
            }
            else
            {
                InitBackgroundLoader();
                _bgloader.RunWorkerAsync();
            }

            PART_AddButtonControl.Focus();
            // Registers this control as both drag source advisor and drop target advisor for the
            // tree. When the source behaviour is a TreeViewBehaviour, it also plugs in this
            // class's IsDragAllowed, IsDropAllowed and OnDragOver callbacks.
            DragDropManager.SetDragSourceAdvisor(PART_TreeView, this);
            DragDropManager.SetDropTargetAdvisor(PART_TreeView, this);

            TreeViewBehaviour behaviour = DragDropManager.GetDragSourceBehaviour(PART_TreeView) as TreeViewBehaviour;
            if (behaviour != null)
            {
                behaviour.IsDragAllowed = IsDragAllowed;
                behaviour.IsDropAllowed = IsDropAllowed;
                behaviour.DragOver = OnDragOver;
            }
        }

        #endregion
    }
}
