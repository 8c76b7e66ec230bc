/*
 * Hosts the library's playlist area: a tree of playlists on the left and, on the right, a list of
 * the items in the chosen playlist or playlists. OnApplyTemplate fetches the named template parts
 * and wires their events. Choosing playlists in the tree sets Playlist and Playlists and reloads
 * CollectionView. Selection changes in the list are mirrored into the view model, the editor's
 * selected presentations and the saved visual settings, and are sent out as a master-slave
 * selection command; incoming commands of the same form select the matching playlist and item. The
 * control is also the drag source and drop target for the list, turning dropped files, library
 * items, web addresses, DVD clips or reordered rows into inserts or moves on Playlist, and it
 * handles the context-menu routed commands bound in the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Printing;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.BO.Common.Preferences;
using RVPreferencesAdvanced = ProPresenter.BO.Common.Preferences.RVPreferencesAdvanced;
using ProPresenter.BO.Common;
using ProPresenter.BO.Tools;
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using ProPresenter.UI.PCO;
using ProPresenter.UI.ColorPicker;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.Tools;
using ProPresenter.BO.Plugin.MasterControl;
using ProPresenter.UI.SlideEditor.ViewModel;
using System.Collections.ObjectModel;


namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Main control that contains the Playlist area in the Library.
    /// </summary>
    [TemplatePart(Name = RVLibraryPlayListControl.ContainerName, Type = typeof(Grid))]
    [TemplatePart(Name = RVLibraryPlayListControl.RightViewName, Type = typeof(RVListBox))]
    [TemplatePart(Name = RVLibraryPlayListControl.LeftViewName, Type = typeof(RVPlaylistUserControl))]
    public class RVLibraryPlayListControl: RVBasePanel, IDragSourceAdvisor, IDropTargetAdvisor
    {
        /// <summary>
        /// Network preferences singleton cached in the constructor. LeftView_SelectedItemChanged
        /// reads its CheckPlanUpdatesMode to decide whether an online PCO playlist is checked for
        /// updates when it is selected.
        /// </summary>
        private ProPresenter.BO.Common.Preferences.RVPreferencesNetwork _preferencesNetwork;
        #region Internal Members

        /// <summary>
        /// The name of the Playlist list view.
        /// </summary>
        private const string RightViewName = "PART_RightView";

        /// <summary>
        /// The name of the playlist collection view.
        /// </summary>
        private const string LeftViewName = "PART_LeftView";

        /// <summary>
        /// Name of the template's left ColumnDefinition. GetTemplatedChildren looks it up with an
        /// "as" cast, and AdjustLeftColumn uses the result without a null check, so that method
        /// needs a template that provides this column.
        /// </summary>
        private const string LeftColumnName = "LeftColumn";

        /// <summary>
        /// Name of the template's right ColumnDefinition. AdjustLeftColumn writes its width only in
        /// the case where no playlists are loaded.
        /// </summary>
        private const string RightColumnname = "RightColumn";

        /// <summary>
        /// The name of the root container element.
        /// </summary>
        private const string ContainerName = "PART_Container";

        /// <summary>
        /// Repository manager
        /// </summary>
        private RVMediaRepositoryManager _repositoryManager;

        #endregion

        #region Public Members

        private double LeftWidth
        {
            get;
            set;
        }

        /// <summary>
        /// Left column width remembered while the column is collapsed. SetColumnsWidth fills it
        /// from the saved settings when the column starts hidden, and SaveDimensions writes it back
        /// in place of the collapsed zero width.
        /// </summary>
        private GridLength LeftColumnWidth
        {
            get;
            set;
        }

        /// <summary>
        /// Left column of the container grid, taken from the template. AdjustLeftColumn collapses
        /// it and restores it.
        /// </summary>
        private ColumnDefinition LeftColumn
        {
            get;
            set;
        }

        /// <summary>
        /// Right column of the container grid, taken from the template. It is resized only when the
        /// left column is reset to its default ratio.
        /// </summary>
        private ColumnDefinition RightColumn
        {
            get;
            set;
        }


        /// <summary>
        /// The right view in the Playlist panel.  Displays the Playlist items.
        /// </summary>
        private RVListBox RightView
        {
            get;
            set;
        }

        /// <summary>
        /// The left view in the Playlist panel.  Displays a tree representing name and relative path of the Playlists
        /// </summary>
        private RVPlaylistUserControl LeftView
        {
            get;
            set;
        }

        /// <summary>
        /// The Splitter placed in-between the Playlist list and collection view controls.
        /// </summary>
        private RVGridSplitter Splitter
        {
            get;
            set;
        }

        /// <summary>
        /// The bottom Splitter placed in-between the Playlist list view and preview pane.
        /// </summary>
        private RVGridSplitter BottomSplitter
        {
            get;
            set;
        }

        /// <summary>
        /// The Grid container.
        /// </summary>
        private Grid Container
        {
            get;
            set;
        }

        /// <summary>
        /// The Active Playlist
        /// </summary>
        public RVPlaylist Playlist
        {
            // The playlist that drops, deletes and inserts act on. It is the first of the
            // playlists selected in the tree and is null when nothing is selected, which makes
            // IsValidDataObject refuse every drop.
            get;
            set;
        }

        /// <summary>
        /// Track if the left pane playlist is hidden or not
        /// </summary>
        public bool IsLeftColumnHidden
        {
            // Initialised from the saved visual settings in the constructor. SetColumnsWidth
            // collapses column 0 and disables the splitter while this is true.
            get;
            set;
        }

        private List<RVPlaylist> _playlists;
        /// <summary>
        /// Every playlist currently selected in the tree, in selection order, with Playlist as its
        /// first entry. The getter creates an empty list on first use, so callers never see null
        /// unless null is assigned. LoadPlaylist merges the items of all entries when it holds more
        /// than one playlist.
        /// </summary>
        public List<RVPlaylist> Playlists
        {
            get
            {
                if (_playlists == null)
                {
                    _playlists = new List<RVPlaylist>();
                }
                return _playlists;
            }
            set
            {
                _playlists = value;
            }
        }

        /// <summary>
        /// True only while a DoDragDrop call started from the list is running; the call blocks
        /// until the drag ends, and the flag is reset afterwards.
        /// </summary>
        private bool IsDraggingOn
        {
            get;
            set;
        }

        
        #endregion

        #region Dependency Properties

        /// <summary>
        /// The collection view.
        /// </summary>
        public static readonly DependencyProperty CollectionViewProperty =
            DependencyProperty.Register("CollectionView", typeof(RVObservableCollection<IRVPlaylistItem>), typeof(RVLibraryPlayListControl));

        /// <summary>
        /// The items shown in the playlist list view.
        /// </summary>
        public RVObservableCollection<IRVPlaylistItem> CollectionView
        {
            // LoadPlaylist replaces this with either the active items of the single selected
            // playlist or a new collection that merges the items of several playlists, and sets it
            // to null when no playlist is selected.
            get { return (RVObservableCollection<IRVPlaylistItem>)GetValue(CollectionViewProperty); }
            set { SetValue(CollectionViewProperty, value); }
        }

        #endregion

        #region Public
        public static RoutedCommand SortByCommand = new RoutedCommand();

        /// <summary>
        /// These routed commands are bound to the context-menu handlers in the constructor, so a
        /// menu item inside this control that raises one reaches the matching handler here.
        /// </summary>
        public static RoutedCommand ChangeArrangementCommand = new RoutedCommand();

        public static RoutedCommand RemovePlaylistItemCommand = new RoutedCommand();

        public static RoutedCommand FindTargetCommand = new RoutedCommand();

        public static RoutedCommand RefreshPcoPlaylistCommand = new RoutedCommand();

        public static RoutedCommand ResolveConflictCommand = new RoutedCommand();

        public static RoutedCommand ChangeHeaderColorCommand = new RoutedCommand();

        public static RoutedCommand RefreshPowerPointPresentationCommand = new RoutedCommand();

        public static RoutedCommand UploadPlaylistCommand = new RoutedCommand();

        #endregion
        #region Private
        /// <summary>
        /// The data context cast to the playlist view model when the template is applied. It is
        /// null if the DataContext is of another type, yet several event handlers use it without
        /// checking.
        /// </summary>
        private RVLibraryPlayListViewModel PlaylistVM
        {
            get;
            set;
        }
        #endregion
        #region Constructor

        static RVLibraryPlayListControl()
        {
            // Overriding the default style key makes WPF pick the theme style for this type, and
            // that style supplies the template holding the PART_ elements fetched in
            // GetTemplatedChildren.
            Type type = typeof(RVLibraryPlayListControl);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }  

        /// <summary>
        /// Visuals found by the hit test in RightView_PreviewMouseDoubleClick. MyHitTestResult
        /// appends to this list, and the list is cleared before each test so stale hits from an
        /// earlier click are not scanned.
        /// </summary>
        private List<DependencyObject> hitResultsList = new List<DependencyObject>();
        /// <summary>
        /// Default constructor.
        /// </summary>
        public RVLibraryPlayListControl()
        {
            // Brings the hide-library command state and the local hidden flag in line with the
            // persisted setting before the template is applied, so SetColumnsWidth sees the right
            // state on first layout.
            RVLibraryViewModel.HideLibraryCommand.CommandState = RVProPresenterVisualSettings.GetInstance().IsLibraryHidden;
            IsLeftColumnHidden = RVProPresenterVisualSettings.GetInstance().IsLibraryHidden;
          
            #region Context Menu
            // Command bindings on the control itself catch routed commands raised by the list's
            // context menu and by any other element inside it.
            CommandBindings.Add(new CommandBinding(ChangeArrangementCommand, ChangeArrangement));
            CommandBindings.Add(new CommandBinding(RemovePlaylistItemCommand, RemovePlaylistItem));
            CommandBindings.Add(new CommandBinding(FindTargetCommand, FindTargetPlaylistItem));
            CommandBindings.Add(new CommandBinding(RefreshPcoPlaylistCommand, RefreshPcoPlaylist));
            CommandBindings.Add(new CommandBinding(ResolveConflictCommand, ResolveConflict));
            CommandBindings.Add(new CommandBinding(UploadPlaylistCommand, UploadPlaylist));
            CommandBindings.Add(new CommandBinding(ChangeHeaderColorCommand, ChangeHeaderColor));
            #endregion

            _preferencesNetwork = RVPreferencesNetwork.GetInstance();
            // Removing before adding keeps this instance subscribed once to each singleton event,
            // even if this code runs again. The singletons keep a reference to the control through
            // these handlers.
            RVMasterSlaveManager.GetInstance().CommandReceived -= MasterSlaveController_CommandReceived;
            RVMasterSlaveManager.GetInstance().CommandReceived += MasterSlaveController_CommandReceived;

            RVPCOFileDownloadUploadHandler objPCOFileDownloadUploadHandler = RVPCOFileDownloadUploadHandler.GetInstance();
            objPCOFileDownloadUploadHandler.PCOFileDownloaderStatusChanged -= RVLibraryPlayListControl_PCOFileDownloaderStatus;
            objPCOFileDownloadUploadHandler.PCOFileDownloaderStatusChanged += RVLibraryPlayListControl_PCOFileDownloaderStatus;
        }
        #endregion
        /// <summary>
        /// Copies the PCO download/upload status onto the view model. It depends on PlaylistVM,
        /// which is assigned in AttachEvents and is null until the template has been applied.
        /// </summary>
        private void RVLibraryPlayListControl_PCOFileDownloaderStatus(object sender, EventArgs e)
        {
                RVPCOFileDownloadUploadHandler pcoFileDownloaderObject = sender as RVPCOFileDownloadUploadHandler;
                PlaylistVM.PCOFileDownloadingUploadStatus = pcoFileDownloaderObject.Status;
        }

        /// <summary>
        /// This function is triggered by application whenever it receives event when node action command is sent by the motherTopic
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MasterSlaveController_CommandReceived(object sender, ProPresenter.BO.Tools.RVMasterSlaveEventArgs e)
        {
            // Handles a select-presentation command from the master-slave link. The location has
            // the form "playlistIndexPath:itemIndex", as produced by
            // PrepareMasterSlavePresentationSelectionCommand. For example "1.0:3" splits into
            // "1.0" and "3", which selects the tree node at indices 1 then 0 and then list row 3.
            // Locations with a .pro6 extension, or with other than exactly one colon, are ignored.
            if (e.Command != null)
            {
                Type objType = e.Command.GetType();
                if (objType.Equals(typeof(RVNodeActionSelectPresentation)))
                {
                    RVNodeActionSelectPresentation selectPresentationCommand = e.Command as RVNodeActionSelectPresentation;
                    if (!RVFilePath.ExtensionMatches(selectPresentationCommand.PresentationLocation, RVFileExtensions.PRO6))
                    {
                        string itemLocation = (e.Command as RVNodeActionSelectPresentation).PresentationLocation;
                        string[] itemLocations = itemLocation.Split(new[] { ':' });
                        if (itemLocations.Length == 2)
                        {
                            var dp = this.Dispatcher;
                            // The selection is posted to the control's dispatcher, so it runs
                            // later and on the UI thread that owns the views.
                            dp.BeginInvoke(new Action(delegate {
                                // Empty segments are dropped, so "1..2" gives the index path 1, 2.
                                string[] playlistIndecies =  itemLocations[0].Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                                LeftView.SelectSingleItemAtIndex(playlistIndecies);
                                int itemIndex = 0;
                                // A non-numeric item index still selects the playlist but leaves
                                // the list selection as it is.
                                if (Int32.TryParse(itemLocations[1], out itemIndex))
                                {
                                    RightView.SelectedIndex = itemIndex;
                                }
                            }));
                        }
                    }
                }
            }
        }

        #region Select all custom commands handlers

        /// <summary>
        /// Event handler for 'SelectAll' routed command for the Playlists list view.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void LeftViewSelectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Selects only tree items whose containers exist and that can be reached through
            // expanded nodes; children of collapsed nodes stay unselected.
            foreach (RVTreeViewItem treeviewitem in GetExpandedTreeViewItems(LeftView.PART_TreeView))
            {
                treeviewitem.IsSelected = true;
            }
        }

        /// <summary>
        /// Event handler for 'SelectAll' routed command for the Library list view.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RightViewSelectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RightView.SelectAll();
        }
        #endregion

        #region Deselect all custom commands handlers

        /// <summary>
        /// Event handler for 'Deselectall' routed command for the List items.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void LeftViewDeselectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (RVTreeViewItem treeviewitem in GetExpandedTreeViewItems(LeftView.PART_TreeView))
            {
                treeviewitem.IsSelected = false;
            }
        }

        /// <summary>
        /// Event handler for 'DeselectAll' routed command for the List items.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RightViewDeselectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RightView.UnselectAll();
        }
        /// <summary>
        /// Walks the tree depth-first and yields each generated container and then, if that
        /// container is expanded, its descendants. Items without a generated container (null from
        /// the generator) and the whole subtree of a collapsed node are skipped. The recursion
        /// works because each tree item is itself an ItemsControl.
        /// </summary>
        IEnumerable<RVTreeViewItem> GetExpandedTreeViewItems(ItemsControl tree)
        {
            for (int i = 0; i < tree.Items.Count; i++)
            {
                RVTreeViewItem item = (RVTreeViewItem)tree.ItemContainerGenerator.ContainerFromIndex(i);
                if (null != item)
                {
                    yield return item;

                    if (item.IsExpanded)
                    {
                        foreach (RVTreeViewItem it in GetExpandedTreeViewItems(item))
                        {
                            yield return it;
                        }
                    }
                }
            }
        }

        #endregion


        

        public override void OnApplyTemplate()
        {
            // The template parts have to be fetched before AttachEvents runs, because AttachEvents
            // subscribes to the left and right views and sizes the container columns.
            base.OnApplyTemplate();

            GetTemplatedChildren();

            AttachEvents();
        }

        /// <summary>
        /// Writes a new two-element column-width array to the visual settings. When column 0 is
        /// collapsed to zero, the remembered LeftColumnWidth is saved instead, so the next start
        /// restores the width the user had before hiding it; for example a hidden left column
        /// remembered at 200 with a right column of 600 is saved as [200, 600]. Container must
        /// already be set.
        /// </summary>
        public void SaveDimensions()
        {
            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            settings.PlaylistColumnsWidthArray = new double[2];
            GridLength columnWidth = Container.ColumnDefinitions[0].Width;
            if (columnWidth.Value != 0)
            {
                settings.PlaylistColumnsWidthArray[0] = Container.ColumnDefinitions[0].Width.Value;
                settings.PlaylistColumnsWidthArray[1] = Container.ColumnDefinitions[1].Width.Value;
            }
            else
            {
                settings.PlaylistColumnsWidthArray[0] = LeftColumnWidth.Value;
                settings.PlaylistColumnsWidthArray[1] = Container.ColumnDefinitions[1].Width.Value;
            }
        }

        /// <summary>
        /// Each part is fetched with an "as" cast, so a missing or mistyped part leaves its
        /// property null. AttachEvents checks the two views for null, but most event handlers do
        /// not.
        /// </summary>
        private void GetTemplatedChildren()
        {
            // Get the templated right view.
            RightView = base.GetTemplateChild(RightViewName) as RVListBox;

            // Get the templated left view.
            LeftView = base.GetTemplateChild(LeftViewName) as RVPlaylistUserControl;

            // Get the templated root element.
            Container = base.GetTemplateChild(ContainerName) as Grid;

            LeftColumn = base.GetTemplateChild(LeftColumnName) as ColumnDefinition;
            RightColumn = base.GetTemplateChild(RightColumnname) as ColumnDefinition;
        }

        public double LeftColumnWidthPreserved
        {
            get;
            set;
        }

        /// <summary>
        /// Applies the hide-library command state to the left column. When hiding, the column's
        /// current ActualWidth is stored and the column collapses to zero. When showing with
        /// playlists present, the stored value is used as a star weight with a floor of 110; a
        /// stored 80, for example, becomes 110. With no playlists, both columns are reset to a
        /// 153:230 star ratio.
        /// </summary>
        public void AdjustLeftColumn()
        {
            if (RVLibraryViewModel.HideLibraryCommand.CommandState == true)
            {
                LeftColumnWidthPreserved = LeftColumn.ActualWidth;
                LeftColumn.MinWidth = 0;
                LeftColumn.Width = new GridLength(0, GridUnitType.Star);
            }
            else
            {
                if (Playlists.Count > 0)
                {
                    LeftColumn.MinWidth = 0;
                    if (LeftColumnWidthPreserved < 110)
                    {
                        LeftColumnWidthPreserved = 110;
                    }
                    LeftColumn.Width = new GridLength(LeftColumnWidthPreserved, GridUnitType.Star);
                }
                else
                {
                    LeftColumn.Width = new GridLength(153, GridUnitType.Star);
                    RightColumn.Width = new GridLength(230, GridUnitType.Star);
                }
            }      

        }

        /// <summary>
        /// Sets both columns width based on user's settings.  Left column could be hidden.
        /// </summary>
        private void SetColumnsWidth()
        {
            // Applies the saved column widths as star weights. When the left column starts hidden,
            // column 0 is collapsed, its saved width goes into LeftColumnWidth for later restoring
            // and saving, and the right column gets its saved weight. Without saved settings, the
            // template's own widths are left in place.
            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            if (IsLeftColumnHidden)
            {
                Container.ColumnDefinitions[0].MinWidth = 0;
                Container.ColumnDefinitions[0].Width = new GridLength(0, GridUnitType.Star);
                if (settings.PlaylistColumnsWidthArray != null)
                {
                    LeftColumnWidth = new GridLength(settings.PlaylistColumnsWidthArray[0], GridUnitType.Star);
                    Container.ColumnDefinitions[1].Width = new GridLength(settings.PlaylistColumnsWidthArray[1], GridUnitType.Star);
                }

                if (Splitter != null)
                {
                    Splitter.IsEnabled = false;
                }
            }
            else
            {
                if (settings.PlaylistColumnsWidthArray != null)
                {
                    Container.ColumnDefinitions[0].Width = new GridLength(settings.PlaylistColumnsWidthArray[0], GridUnitType.Star);
                    Container.ColumnDefinitions[1].Width = new GridLength(settings.PlaylistColumnsWidthArray[1], GridUnitType.Star);
                }

                if (Splitter != null)
                {
                    Splitter.IsEnabled = true;
                }
            }
        }

        #region Event Attach

        /// <summary>
        /// Called from OnApplyTemplate once the parts have been fetched. It sizes the columns,
        /// subscribes to both views and sets PlaylistVM from the current DataContext.
        /// </summary>
        private void AttachEvents()
        {
            Loaded += RVLibraryPlayListControl_Loaded;
            
            SetColumnsWidth();

            //Playlists
            if (LeftView != null)
            {                
                // The two handlers are called in the order they were added.
                // LeftView_SelectedItemChanged therefore loads the playlist and updates the view
                // model before LeftView_SelectedPlaylistAvailable reads
                // PlaylistVM.SelectedPlaylist to restore the saved item.
                LeftView.SelectedPlaylistItemChanged += LeftView_SelectedItemChanged;
                LeftView.SelectedPlaylistItemChanged += LeftView_SelectedPlaylistAvailable;
                LeftView.addFolderData += LeftView_addFolderData;
                LeftView.addUpdates += LeftView_AddUpdates;
                LeftView.PlaylistBackgroundColor = (SolidColorBrush)(new BrushConverter().ConvertFrom("#d6d6d6"));
                LeftView.PlaylistTextColor = Brushes.Black;
                LeftView.GroupFolderIcon = new Uri("/ProPresenter.UI.Plugin;component/Images/RVIcon_GroupFolder_Gray.png", UriKind.Relative);
            }

            //Playlist
            if (RightView != null)
            {
                RightView.KeyDown += RightView_KeyDown;
                RightView.KeyUp += RightView_KeyUp;
                RightView.MouseDown += RightView_MouseDown;
                RightView.SelectionChanged += RightView_SelectionChanged;
                RightView.PreviewKeyDown += RightView_PreviewKeyDown;
                RightView.PreviewMouseDown += RightView_PreviewMouseDown;
                RightView.PreviewMouseDoubleClick += RightView_PreviewMouseDoubleClick;
                RightView.MouseLeftButtonUp += RightView_MouseLeftButtonUp;
               
                // The drop behaviour tracks the list index under the pointer during a drag;
                // ProcessIfFileDrop and MovePlayListItems read its Index. Registering this control
                // as both advisors routes drag data, drop validation and drop completion to the
                // advisor methods at the end of the class.
                RVMediaPlaylistBoxBehaviour behaviour = new RVMediaPlaylistBoxBehaviour();
                DragDropManager.SetDropTargetBehavior(RightView, behaviour);
                DragDropManager.SetDragSourceAdvisor(RightView, this);
                DragDropManager.SetDropTargetAdvisor(RightView, this);
            }

            // The view model is read from DataContext only here. A DataContext set after the
            // template is applied is not picked up by PlaylistVM, although handlers that cast
            // DataContext themselves will see it.
            PlaylistVM = DataContext as RVLibraryPlayListViewModel;
            if (PlaylistVM != null) { PlaylistVM.PropertyChanged += playListVM_PropertyChanged; }
        }

        /// <summary>
        /// When the network preference to build arrangements from the PCO sequence is on, every
        /// left-button release in the list triggers a sequence check.
        /// </summary>
        private void RightView_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RVPreferencesNetwork network = RVPreferencesNetwork.GetInstance();
            if (network.MakeArrangementsFromSeq == true)
            {
                RVSlideViewerServices.CheckPCOsequence();
            }
        }

        /// <summary>
        /// Raised by the tree after it checks PCO plans for changes. It copies the update and
        /// conflict flags to the view model and stops the tree's match-songs progress bar.
        /// </summary>
        void LeftView_AddUpdates(bool hasUpdates, bool hasConflict)
        {
            PlaylistVM.HasUpdates = hasUpdates;
            PlaylistVM.HasConflict = hasConflict;
            LeftView.StopMatchSongsProgressBar();
        }

        /// <summary>
        /// Handles a file dropped onto a playlist in the tree. A new repository manager is created
        /// first because ProcessSingleFileDuringFileDrop uses it for media files. The item goes to
        /// the target playlist, which may differ from Playlist, and the list then shows that
        /// playlist's full PlaylistItems.
        /// </summary>
        private void LeftView_addFolderData(string path, RVPlaylist targetPlaylist)
        {
            _repositoryManager = new RVMediaRepositoryManager();
            IRVPlaylistItem item = ProcessSingleFileDuringFileDrop(path);
            if(item != null)
            {
                targetPlaylist.AddItem(item); //Add to playlist
                CollectionView = targetPlaylist.PlaylistItems;
            }
        }

        /// <summary>
        /// Runs once: it unsubscribes itself on the first selection event, so the saved item is
        /// restored only for the first playlist chosen after the template is applied.
        /// </summary>
        private void LeftView_SelectedPlaylistAvailable(object sender, EventArgs e)
        {
            LeftView.SelectedPlaylistItemChanged -= LeftView_SelectedPlaylistAvailable;
            RVProPresenterVisualSettings prefs = RVProPresenterVisualSettings.GetInstance();
            if (prefs.IsLibraryPlaylistItemSelected == true)
            {
                var prevItemIndex = prefs.SelectedLibraryPlaylistItemIndex;
                RVPlaylist currentPlaylist = PlaylistVM.SelectedPlaylist;
                // The saved index is used only if it is within the current playlist; for example a
                // saved index of 5 against a playlist of 3 items restores nothing.
                if (currentPlaylist != null && prevItemIndex >= 0 && prevItemIndex < currentPlaylist.PlaylistItems.Count)
                {
                    SelectItem(currentPlaylist.PlaylistItems[prevItemIndex]);
                }
            }
        }

        private void RVLibraryPlayListControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Hooks focus on the inner tree so the view model knows when the library playlist tree
            // has keyboard focus.
            LeftView.Focusable = true;
            LeftView.PART_TreeView.GotFocus += PART_TreeView_GotFocus;
            LeftView.PART_TreeView.LostFocus += PART_TreeView_LostFocus;
            
            //Playlists - 'SelectAll' command and binding
            RightView.CommandBindings.Add(new CommandBinding(ApplicationCommands.SelectAll, RightViewSelectAll_Executed));
            // SelectAll and DeselectAll are bound on each view separately, so the command acts on
            // whichever view has focus.
            LeftView.CommandBindings.Add(new CommandBinding(ApplicationCommands.SelectAll, LeftViewSelectAll_Executed));

            //Playlists - 'DeselectAll' command and binding
            RightView.CommandBindings.Add(new CommandBinding(RVApplicationCommands.DeselectAll, RightViewDeselectAll_Executed));
            LeftView.CommandBindings.Add(new CommandBinding(RVApplicationCommands.DeselectAll, LeftViewDeselectAll_Executed));

            //Change presentation properties
            CommandBindings.Add(new CommandBinding(RVLibraryViewModel.ChangePresentationSizeCommand, RVLayoutViewModel.GetLayoutViewModel().ChangeSelectedPresentationsSize));
            // The change-size and change-category commands are handled by the layout view model's
            // methods, which act on its own selected presentations.
            CommandBindings.Add(new CommandBinding(RVLibraryViewModel.ChangePresentationCategoryCommand, RVLayoutViewModel.GetLayoutViewModel().ChangeCategorySelectedPresentations));
        }

        /// <summary>
        /// Assumes DataContext is the playlist view model; any other type gives a null reference
        /// here.
        /// </summary>
        private void PART_TreeView_GotFocus(object sender, RoutedEventArgs e)
        {
            RVLibraryPlayListViewModel playlistViewModel = DataContext as RVLibraryPlayListViewModel;
            playlistViewModel.LibraryPlaylistInFocus = true;
        }

        private void PART_TreeView_LostFocus(object sender, RoutedEventArgs e)
        {
            RVLibraryPlayListViewModel playlistViewModel = DataContext as RVLibraryPlayListViewModel;
            playlistViewModel.LibraryPlaylistInFocus = false;
        }

        private void RightView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            ProcessKeyDown(e);
        }

        /// <summary>
        /// Expects a string array such as { "1.0", "3" }: a dotted tree index path and a list
        /// index. Unlike the master-slave handler, empty path segments are kept, and int.Parse
        /// throws on a non-numeric index. An index of -1 leaves the list selection unchanged.
        /// </summary>
        public void SelectPlayListCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            string[] indexes = e.Parameter as string[];
            LeftView.SelectSingleItemAtIndex(indexes[0].Split('.'));
            int currentPresIndex = int.Parse(indexes[1].ToString());
            if (currentPresIndex > -1)
            {
                RightView.SelectedIndex = currentPresIndex;
            }
            // The command then runs pending dispatcher work at Render priority through
            // RVHelper.DoEvents before returning.
            RVHelper.DoEvents(Dispatcher, System.Windows.Threading.DispatcherPriority.Render);
        }

        /// <summary>
        /// Moves the list selection with the arrow keys, taken from the list's PreviewKeyDown. Keys
        /// typed into a TextBox, such as the header name editor, are passed on untouched. Marking
        /// the event handled stops the list's own arrow navigation, which would otherwise move the
        /// selection a second time.
        /// </summary>
        public void ProcessKeyDown(KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Down:
                    if (e.OriginalSource is TextBox) return;

                    // Adds one to SelectedIndex; with no selection (-1) this selects the first
                    // row.
                    RightView.SelectedIndex = RightView.SelectedIndex += 1;
                    RightView.Focus();
                    RightView.ScrollIntoView(RightView.SelectedItem);
                    e.Handled = true;
                    break;
                case Key.Up:
                    if (e.OriginalSource is TextBox) return;

                    // Up at the first row keeps the selection at 0 instead of moving to -1.
                    if (RightView.SelectedIndex > 0)
                    {
                        RightView.SelectedIndex = RightView.SelectedIndex -= 1;
                    }
                    RightView.ScrollIntoView(RightView.SelectedItem);
                    RightView.Focus();
                    e.Handled = true;

                    break;

            }

        }
    
       

        /// <summary>
        /// After an arrow key is released, the item it moved to is opened in the editor. Only
        /// presentation, media, plan item and plan song items do this; any other type returns
        /// without changing the editor.
        /// </summary>
        private void RightView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                ListBox list = sender as ListBox;
                var selectedItem = list.SelectedItem as IRVPlaylistItem; //'Selected'
                RVLayoutViewModel layoutViewModel = RVLayoutViewModel.GetLayoutViewModel();

                if (selectedItem != null)
                {
                    switch (selectedItem.ItemType)
                    {
                        case RVPlaylistItemType.Presentation:
                            break;						
                        case RVPlaylistItemType.Media:
                            break;
                        case RVPlaylistItemType.PlanItem:
                            break;
                        case RVPlaylistItemType.PlanSong:
                            break;
                        default:
                            return;                            
                    }
                    {
                        IRVPresentation presentation = selectedItem.GetPresentationView();
                        layoutViewModel.EditorVM.ActivePresentation = presentation;
                    }
                }
            }
        }

        /// <summary>
        /// When the view model signals that nothing should be selected, the list selection is
        /// cleared so that it agrees with the view model.
        /// </summary>
        private void playListVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "NoSelection")
            {
                if (PlaylistVM != null && PlaylistVM.NoSelection && RightView != null)
                {
                    RightView.UnselectAll();
                }
            }
        }

        /// <summary>
        /// Keeps the view model, the editor and the saved settings in step with the list selection.
        /// Added rows are appended to SelectedPlaylistItems and removed rows are taken out of both
        /// it and the editor's selected presentations. The last selected item is then saved as the
        /// item to restore, and the active item's group arrangement is looked up again.
        /// </summary>
        private void RightView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RVLibraryPlayListViewModel playlistViewModel = DataContext as RVLibraryPlayListViewModel;
            if (RightView != null && playlistViewModel != null)
            {
                RVLayoutViewModel layoutVM = RVLayoutViewModel.GetLayoutViewModel();
                int lastSelectedIndex;
                // With more than one row selected, LastSelectedIndex is the list position of the
                // last entry in SelectedItems; with exactly one, it is SelectedIndex.
                if (RightView.SelectedItems != null && RightView.SelectedItems.Count > 1)
                {
                    lastSelectedIndex = RightView.Items.IndexOf(RightView.SelectedItems[RightView.SelectedItems.Count - 1]);
                    playlistViewModel.LastSelectedIndex = lastSelectedIndex;
                }
                else if (RightView.SelectedItem != null)
                {
                    playlistViewModel.LastSelectedIndex = RightView.SelectedIndex;
                }
                List<IRVPlaylistItem> selectedItems = new List<IRVPlaylistItem>();
                foreach (IRVPlaylistItem item in e.AddedItems)
                {
                    // Rows already in the view model's list are skipped, so duplicates are not
                    // added. For a presentation row, or a PCO plan row that wraps a presentation,
                    // the presentation's name is saved as the last selected presentation unless
                    // the editor already has it selected.
                    if ((playlistViewModel.SelectedPlaylistItems != null) && (!playlistViewModel.SelectedPlaylistItems.Contains(item)))
                    {
                        selectedItems.Add(item);

                        RVPresentationInfo itemInfo = null;
                        RVPresentationPlaylistItem presentationItem = item as RVPresentationPlaylistItem;
                        if (presentationItem != null)
                        {
                            itemInfo = presentationItem.PresentationDocumentInfo;
                        }
                        else
                        {
                            RVPCOPlanItem planItem = item as RVPCOPlanItem;
                            if (planItem != null && planItem.PresentationPlaylistItem != null && planItem.PresentationPlaylistItem.PresentationDocumentInfo != null)
                            {
                                itemInfo = planItem.PresentationPlaylistItem.PresentationDocumentInfo;
                            } 
                        }
                        if (itemInfo != null && !layoutVM.EditorVM.SelectedPresentations.Contains(itemInfo))
                        {
                            RVPreferences preferences = RVPreferences.GetInstance();
                            preferences.General.LastSelectedPresentationName = itemInfo.Name;
                        }
                    }
                }
                if (selectedItems.Count > 0)
                {
                    // New rows are added in one batch after the loop rather than one at a time.
                    playlistViewModel.SelectedPlaylistItems.AddRange(selectedItems);
                }

                foreach (IRVPlaylistItem item in e.RemovedItems)
                {
                    // For removed rows, the matching presentation info, taken directly or through
                    // a PCO plan item, is also removed from the editor's selected presentations.
                    if (playlistViewModel.SelectedPlaylistItems.Contains(item))
                    {
                        playlistViewModel.SelectedPlaylistItems.Remove(item);
                        RVPresentationInfo itemInfo = null;
                        RVPresentationPlaylistItem presentationItem = item as RVPresentationPlaylistItem;
                        if (presentationItem != null)
                        {
                            itemInfo = presentationItem.PresentationDocumentInfo;
                        }
                        else
                        {
                            RVPCOPlanItem planItem = item as RVPCOPlanItem;
                            if (planItem != null && planItem.PresentationPlaylistItem != null && planItem.PresentationPlaylistItem.PresentationDocumentInfo != null)
                            {
                                itemInfo = planItem.PresentationPlaylistItem.PresentationDocumentInfo;
                            }
                        }

                        if (itemInfo != null)
                        {
                            layoutVM.EditorVM.SelectedPresentations.Remove(itemInfo);
                        }
                    }
                }

                if (RightView.SelectedItems != null && RightView.SelectedItems.Count > 0)
                {
                    // Any remaining selection clears the view model's no-selection and
                    // select-on-scroll flags.
                    playlistViewModel.SelectOnScroll = false;
                    playlistViewModel.NoSelection = false;
                }
            }
            RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
            IRVPlaylistItem displayedItem = null;
            if ((playlistViewModel.SelectedPlaylistItems != null) && (playlistViewModel.SelectedPlaylistItems.Count > 0) && playlistViewModel.SelectedPlaylist != null)
            {
                // The last item in the view model's list is the one saved for restoring. Its index
                // is looked up in the selected playlist, so when several playlists are merged an
                // item from another playlist saves -1, which LeftView_SelectedPlaylistAvailable
                // ignores.
                displayedItem = playlistViewModel.SelectedPlaylistItems.Last();
                settings.IsLibraryPlaylistItemSelected = true;
                settings.SelectedLibraryPlaylistItemIndex = playlistViewModel.SelectedPlaylist.PlaylistItems.IndexOf(displayedItem);
                // Only presentation rows are sent to the master-slave link; the enum value is
                // compared by its name.
                if (displayedItem.ItemType.ToString() == "Presentation")
                {
                    PrepareMasterSlavePresentationSelectionCommand(displayedItem);
                }                
            }
            else
            {
                settings.IsLibraryPlaylistItemSelected = false;
            }
            if (playlistViewModel.ActivePlaylistItem != null)
            {
                // Looks the active item's stored arrangement ID up among its group arrangements
                // again, starting at index 1 so the first entry is never matched. For example, if
                // the ID equals that of entry 2, entry 2 is assigned; if no entry from index 1 on
                // matches, the arrangement is set to null.
                Guid groupArrangementId = playlistViewModel.ActivePlaylistItem.GroupArrangementId;

                var list = playlistViewModel.ActivePlaylistItem.GroupArrangements as List<RVGroupArrangement>;
                bool hasNoMatch = true;
                for (int i = 1; i < list.Count; i++ )
                {
                    if (list[i].ID == groupArrangementId)
                    {
                        playlistViewModel.ActivePlaylistItem.GroupArrangement = list[i];
                        hasNoMatch = false;
                    }
                }
                if (hasNoMatch)
                {
                    playlistViewModel.ActivePlaylistItem.GroupArrangement = null;
                }
            }

        }

        /// <summary>
        /// Ctrl or Shift with the left button on a row that is already selected marks the event
        /// handled, so the list does not toggle that row off and the selection stays intact.
        /// Because of the cast, only media rows qualify: any other row becomes null, which the
        /// selection does not contain.
        /// </summary>
        void RightView_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            IRVPlaylistItem selectedItem = GetItemAtLocation(e.GetPosition(sender as UIElement));
            if (selectedItem != null)
            {                
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl) || Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
                {
                    if (e.LeftButton == MouseButtonState.Pressed)
                    {
                        RVMediaPlaylistItem item = selectedItem as RVMediaPlaylistItem;
                        if (RightView.SelectedItems.Contains(item))
                        {
                            e.Handled = true;
                        }
                    }
                }
                // Populate resize options on right click.
                if (e.ChangedButton == MouseButton.Right)
                {
                    // The custom resize options are built just before the context menu opens on a
                    // right click over a row.
                    RVLibraryViewModel.PopulateCustomResizeOptions();                    
                }
            }

        }
        /// <summary>
        /// Double-clicking a header row's text opens an inline editor for it. The hit test collects
        /// every visual under the point, and the first TextBlock whose DataContext is a header item
        /// is used. The DisplayTextEdit TextBox in that row's template is shown, focused and fully
        /// selected, and hides again when it loses focus. Double clicks elsewhere are not marked
        /// handled.
        /// </summary>
        private void RightView_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Point p = e.GetPosition((UIElement)sender);
            hitResultsList.Clear();
            VisualTreeHelper.HitTest(RightView, null, new HitTestResultCallback(MyHitTestResult), new PointHitTestParameters(p));
            foreach (DependencyObject hitVisual in hitResultsList)
            {
                if (hitVisual.DependencyObjectType.Name == "TextBlock")
                {
                    FrameworkElement textBlock = hitVisual as FrameworkElement;
                    if(textBlock != null)
                    {
                        RVHeaderPlaylistItem item = textBlock.DataContext as RVHeaderPlaylistItem;
                        if (item != null)
                        {
                            RVListBoxItem listBoxItem = RightView.ItemContainerGenerator.ContainerFromItem(item) as RVListBoxItem;
                            if (listBoxItem != null)
                            {
                                ContentPresenter contentPresenter = this.FindVisualChild<ContentPresenter>(listBoxItem);       
                                if(contentPresenter != null && contentPresenter.ContentTemplate != null)
                                {
                                    DataTemplate dataTemplate = contentPresenter.ContentTemplate;
                                    var textBlockEditor = dataTemplate.FindName("DisplayTextEdit", contentPresenter) as TextBox;
                                    textBlockEditor.Visibility = System.Windows.Visibility.Visible;
                                    textBlockEditor.Focus();
                                    textBlockEditor.SelectAll();
                                    textBlockEditor.LostFocus -= itemNameEdit_LostFocus;
                                    // Removing before adding keeps one LostFocus handler on the
                                    // editor, even across repeated double clicks on the same row.
                                    textBlockEditor.LostFocus += itemNameEdit_LostFocus;
                                }                                     
                            }
                            e.Handled = true;
                            break;
                        }
                    }
                    
                }
            }
        }
        /// <summary>
        /// Hidden rather than Collapsed, so the row keeps its layout size while the editor is not
        /// shown.
        /// </summary>
        private void itemNameEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            var itemNameEdit = sender as TextBox;
            itemNameEdit.Visibility = System.Windows.Visibility.Hidden;            
        }

        /// <summary>
        /// Depth-first search that checks each child before searching inside it, and returns the
        /// first descendant of the requested type, or null if there is none.
        /// </summary>
        private childItem FindVisualChild<childItem>(DependencyObject obj)
       where childItem : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                if (child != null && child is childItem)
                {
                    return (childItem)child;

                }
                else
                {
                    childItem childOfChild = FindVisualChild<childItem>(child);
                    if (childOfChild != null)
                        return childOfChild;
                }
            }
            return null;
        }
        /// <summary>
        /// Returning Continue collects every visual under the point, not just the topmost one, so a
        /// TextBlock below other hit visuals is still found.
        /// </summary>
        public HitTestResultBehavior MyHitTestResult(HitTestResult result)
        {
            hitResultsList.Add(result.VisualHit);
            return HitTestResultBehavior.Continue;
        }
        /// <summary>
        /// Builds the location sent to other nodes as the parent playlist's indexed path, a colon,
        /// and the item's index. PCO plan cues are replaced by their plan items so the index counts
        /// the rows the user sees. For example, with items [A, cue of P, B] and P selected, the
        /// list becomes [A, P, B] and the location ends in ":1". An item not found is sent as index
        /// 0, and items without a parent playlist send nothing.
        /// </summary>
        private void PrepareMasterSlavePresentationSelectionCommand(IRVPlaylistItem playlistItem)
        {
            if (playlistItem.ParentPlaylist != null)
            {
                string path = playlistItem.ParentPlaylist.GetIndexedPath();
                List<IRVPlaylistItem> cues = new List<IRVPlaylistItem>();
                foreach (IRVPlaylistItem item in playlistItem.ParentPlaylist.PlaylistItems)
                {
                    if (item is RVPCOPlanItemsCue)
                    {
                        cues.Add((item as RVPCOPlanItemsCue).PcoPlanItem);
                    }
                    else
                    {
                        cues.Add(item);
                    }
                }
                
                int itemIndex = cues.IndexOf(playlistItem);
                var itemRelativePath = path + ":" + (itemIndex >= 0 ? itemIndex.ToString() : "0");
                RVNodeActionSelectPresentation command = new RVNodeActionSelectPresentation(); 
                command.PresentationLocation = itemRelativePath;
                // The command object is passed through CommandState before Execute, which is
                // called with no parameter.
                RVMasterSlaveCommands.MasterSlavePresentationSelectionCommand.CommandState = command;
                RVMasterSlaveCommands.MasterSlavePresentationSelectionCommand.Execute(null, null);
            }
        }

        private void RightView_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Starts a copy drag of the current selection when the left button is down, unless the
        /// move comes from a Thumb such as a scroll bar.
        /// </summary>
        private void RightView_MouseMove(object sender, MouseEventArgs e)
        {
            // Handle Drag
            if (e.LeftButton == MouseButtonState.Pressed && !(e.OriginalSource is Thumb))
            {
                if (RightView.SelectedItems != null && RightView.SelectedItems.Count > 0)
                {
                    IsDraggingOn = true;
                    DragDrop.DoDragDrop(RightView, RightView.SelectedItems, DragDropEffects.Copy);
                    IsDraggingOn = false;
                }
            }
        }

        #endregion

        #region Edit Menu
        /// <summary>
        /// Deletes the selected playlist items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RightView_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete and Backspace both remove the selected items; PreviewKeyDown has already
            // handled the arrow keys.
            switch (e.Key)
            {
                case Key.Delete:
                case Key.Back:
                    DeletePlaylistItem();
                    break;
            }
        }

        /// <summary>
        /// Part of the function used both by the keydown and the right click menu
        /// to delete selected items
        /// </summary>
        private void DeletePlaylistItem()
        {
            // Removes the selected rows from Playlist. PCO playlists are never edited here, online
            // or offline. The selection is copied first because removing items changes
            // SelectedItems during the loop. For each row the cue that wraps it is removed if one
            // exists, otherwise the row itself. Rows not in Playlist, such as rows from another
            // merged playlist, are skipped.
            if (RightView.SelectedItems != null && RightView.SelectedItems.Count > 0)
            {
                RVPCOPlaylist pcoPlaylist = Playlist as RVPCOPlaylist;
                if (pcoPlaylist != null)
                {
                    return;
                }
                List<IRVPlaylistItem> removedItems = new List<IRVPlaylistItem>();
                foreach (IRVPlaylistItem obj in RightView.SelectedItems)
                {
                    removedItems.Add(obj);
                }
                foreach (IRVPlaylistItem item in removedItems)
                {
                    if (Playlist.Contains(item))
                    {
                        IRVPlaylistItem cue = Playlist.FindItemCue(item);
                        Playlist.PlaylistItems.Remove((cue == null) ? item : cue);
                    }
                }
                UpdateViewModel();
            }
        }


        #endregion

        #region Drop Items
        /// <summary>
        /// Handles intra-Playlist item Movement.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RightView_Drop(object sender, DragEventArgs e)
        {
            // Drops reach DropItems both from here and from OnDropCompleted.
            DropItems(sender, e);
        }


        /// <summary>
        /// Puts the dropped items in the list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DropItems(object sender, DragEventArgs e)
        {
            // Handles every drop on the list. Online PCO playlists take no drops. Rows dragged
            // within the list carry the SelectedItemCollection format and can also carry the file
            // paths that GetDraggedData adds. Checking that format first sends such drags to the
            // data path, so they are not added again as files. Other drops try files first and
            // fall back to the data formats when no file is handled.
            if (e.Data != null)
            {
                RVPCOPlaylist pcoPlaylist = Playlist as RVPCOPlaylist;
                if (pcoPlaylist != null && !pcoPlaylist.IsOffline)
                {
                    return;
                }
                if (e.Data.GetDataPresent("System.Windows.Controls.SelectedItemCollection") || !ProcessIfFileDrop(sender, e))
                {
                    ProcessIfDataDrop(sender, e);
                }
            }
        }

        /// <summary>
        /// Turns each dropped file into a playlist item and inserts it at the drop behaviour's
        /// index. If no file could be converted, the first file decides the fallback: a PowerPoint
        /// extension opens the import dialog for all dropped files, and anything else sets the drop
        /// effect to None. Returns true when something was handled, which keeps DropItems from also
        /// trying the data formats.
        /// </summary>
        private bool ProcessIfFileDrop(object sender, DragEventArgs e)
        {
            RVMediaPlaylistBoxBehaviour playlistBoxBehaviour = DragDropManager.GetDropTargetBehavior(RightView) as RVMediaPlaylistBoxBehaviour;
            bool isDataPresent = false;
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                IRVPlaylistItem playlistItem = null;
                string[] droppedFiles = e.Data.GetData(DataFormats.FileDrop) as string[];
                if (droppedFiles != null && droppedFiles.Length > 0)
                {
                    // A new repository manager for each drop; ProcessSingleFileDuringFileDrop uses
                    // it for media files.
                    _repositoryManager = new RVMediaRepositoryManager();
                    foreach (var path in droppedFiles)
                    {
                        playlistItem = ProcessSingleFileDuringFileDrop(path);
                        if (playlistItem != null)
                        {
                            AddItem(playlistItem, playlistBoxBehaviour.Index);
                            isDataPresent = true;
                        }
                    }

                    if (!isDataPresent)
                    {
                        // The file name is taken after the last backslash; a path without one
                        // gives -1 + 1 = 0, so the whole string is used.
                        int index = droppedFiles[0].LastIndexOf("\\");
                        string docName = droppedFiles[0].Substring(index + 1);
                        if (docName.EndsWith(".ppt", StringComparison.OrdinalIgnoreCase) ||
                            docName.EndsWith(".pptx", StringComparison.OrdinalIgnoreCase) ||
                             docName.EndsWith(".pps", StringComparison.OrdinalIgnoreCase) ||
                              docName.EndsWith(".ppsx", StringComparison.OrdinalIgnoreCase))
                        {
                            RVImportPPTPresentationDialog.ShowImportPPTPresentationsDialog(droppedFiles, this.Playlist, playlistBoxBehaviour.Index);
                            isDataPresent = true;
                        }
                        else
                        {
                            e.Effects = DragDropEffects.None;
                        }
                        
                    }
                }
            }
            return isDataPresent;
        }

        /// <summary>
        /// Converts one file path into a playlist item, or returns null for file types it does not
        /// handle. A .pro6 or .pro5 file inside the library folder is referenced where it is. One
        /// outside is imported, the first imported document is added to the library, and the item
        /// points to that document's path. Media and audio files go through the repository manager,
        /// which may give back a different file location. The caller must set _repositoryManager
        /// first.
        /// </summary>
        private IRVPlaylistItem ProcessSingleFileDuringFileDrop(string strPath)
        {
            IRVPlaylistItem playlistItem = null;
            if (RVFilePath.ExtensionMatches(strPath, RVFileExtensions.PRO6) ||
                        RVFilePath.ExtensionMatches(strPath, RVFileExtensions.PRO5))
            {
                RVPreferencesGeneral preferences = RVPreferencesGeneral.GetInstance();
                // The library check is a case-insensitive prefix comparison of the path with the
                // selected library folder's location.
                if (strPath.StartsWith(preferences.SelectedLibraryFolder.Location, StringComparison.OrdinalIgnoreCase))
                {
                    playlistItem = new RVPresentationPlaylistItem(strPath, true);
                }
                else
                {
                    List<string> argumentsList = null;
                    var docs = RVPresentationDocument.Import(strPath, RVImportExportMode.ProFormat, argumentsList, false, null);
                    if (docs.Count > 0)
                    {
                        var doc = docs[0];
                        RVPresentationDocument.AddPresentation(doc, false);

                        playlistItem = new RVPresentationPlaylistItem(doc.PresentationPath, true);
                    }
                }
                
            }
            else if (true == RVFilterString.IsMediaFile(strPath) || true == RVFilterString.IsAudioFile(strPath))
            {
                string MediaPath = strPath;
                _repositoryManager.ManageMediaItem(strPath, false);
                // When the repository manager moved or copied the media, the new item points to
                // the repository path instead of the dropped path.
                if (_repositoryManager.IsMediaLocationChanged)
                {
                    MediaPath = _repositoryManager.MediaRepositoryFilePath;
                }
                playlistItem = new RVMediaPlaylistItem(MediaPath);
                var mediaItem = playlistItem as RVMediaPlaylistItem;
                // Dropped media always starts as a foreground cue and takes the foreground scale
                // behaviour from the advanced preferences.
                mediaItem.MediaCueItem.PlaybackBehavior = RVMediaPlaylistItemType.Foreground;
                if (mediaItem.MediaCueItem.PlaybackBehavior == RVMediaPlaylistItemType.Foreground)
                {
                    mediaItem.MediaCueItem.ScaleType = RVPreferencesAdvanced.GetInstance().ForegroundScaleBehavior;
                }
                else if (mediaItem.MediaCueItem.PlaybackBehavior == RVMediaPlaylistItemType.Background)
                {
                    mediaItem.MediaCueItem.ScaleType = RVPreferencesAdvanced.GetInstance().BackgroundScaleBehavior;
                }
            }
            return playlistItem;
        }


        /// <summary>
        /// Puts the playlist items in the list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private void ProcessIfDataDrop(object sender, DragEventArgs e)
        {
            IRVPlaylistItem playlistItem = null;

            IList dataList;
            if (e.Data.GetDataPresent("ProPresenter.UI.Tools.MediaData"))
            {
                dataList = ((MediaData)e.Data.GetData("ProPresenter.UI.Tools.MediaData")).Collection;
                InsertPlayListItems(sender, dataList, e);
            }
            else if (e.Data.GetDataPresent("System.Windows.Controls.SelectedItemCollection"))
            {
                dataList = e.Data.GetData("System.Windows.Controls.SelectedItemCollection") as IList;

                if (!InsertPlayListItems(sender, dataList, e))
                {
                    MovePlayListItems(sender, e);
                }
            }
            else if (e.Data.GetDataPresent("System.String"))
            {
                string strData = (string)e.Data.GetData("System.String");
                string url = strData;
                if (!url.ToLower().StartsWith("http") && !url.ToLower().StartsWith("ftp"))
                {
                    url = @"http://" + url;
                }
                
                bool validWebAddress = false;
                try
                {
                    if (System.Uri.IsWellFormedUriString(url, UriKind.Absolute))
                    {
                        Uri uriResult = new Uri(url);
                        validWebAddress = true;
                    }
                    
                }
                catch (System.UriFormatException)
                { }
                
                if(validWebAddress)
                {           
                    playlistItem = new RVWebPlaylistItem(url);

                    int index = -1;
                    IRVPlaylistItem playlistItemAtLocation = GetItemAtLocation(e.GetPosition(sender as UIElement));
                    // A web item goes before the row under the pointer. Over empty space, or over
                    // a row from another merged playlist, the index stays -1 and the item is
                    // appended.
                    if (playlistItemAtLocation != null && Playlist.PlaylistItems.Contains(playlistItemAtLocation))
                    {
                        index = Playlist.PlaylistItems.IndexOf(playlistItemAtLocation);
                    }

                    if (playlistItem != null)
                    {
                        if (Playlist.PlaylistItems.Count > index && index >= 0)
                        {
                            AddItem(playlistItem, index);
                        }
                        else
                        {
                            AddItem(playlistItem, - 1);
                        }
                    }
                }
                
            }
            else if (e.Data.GetDataPresent(RVDataFormats.DVDClipsList))
            {
                // from the RVDVDMenu in the library 
                var dvdCueList = e.Data.GetData(RVDataFormats.DVDClipsList) as List<RVDVDCue>;
                // Each DVD clip becomes its own item, appended in the order given.
                foreach (var cue in dvdCueList)
	            {                    
                    playlistItem = new RVDVDCuePlaylistItem(cue);
                    AddItem(playlistItem, -1);
		        }
            }
            
        }

        /// <summary>
        /// takes the selected items from the Library and puts them in the playlist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="collection"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool InsertPlayListItems(object sender, IList collection, DragEventArgs e )
        {
            bool itemsAdded = false;

            if (collection != null && collection.Count > 0)
            {
                IRVPlaylistItem playlistItem = null;
                foreach (object data in collection)
                {
                    playlistItem = null;
                    if (data is RVPresentation)
                    {
                        RVPresentation presentation = data as RVPresentation;
                        playlistItem = new RVPresentationPlaylistItem(presentation);
                        playlistItem.Name = presentation.Name;
                    }
                    else if (data is IRVPlaylistItem)
                    {
                        playlistItem = data as IRVPlaylistItem;
                        if (Playlist.Contains(playlistItem))
                        {
                            playlistItem = null;
                        }
                        else
                        {
                            //Clone the media item if this is a batch push
                            RVMediaPlaylistItem mediaItem = data as RVMediaPlaylistItem;
                            if (mediaItem != null && mediaItem.MediaCueItem != null)
                            {
                                RVMediaCue mediaCue = mediaItem.MediaCueItem.Clone() as RVMediaCue;
                                if (mediaCue.PlaybackBehavior == RVMediaPlaylistItemType.Background)
                                {
                                    mediaCue.PlaybackBehavior = RVMediaPlaylistItemType.Foreground;
                                }
                                playlistItem = new RVMediaPlaylistItem(mediaCue);
                            }
                        }                        
                    }
                    
                    if (playlistItem != null)
                    {
                        int index = -1;
                        IRVPlaylistItem playlistItemAtLocation = GetItemAtLocation(e.GetPosition(sender as UIElement));
                        if (playlistItemAtLocation != null && Playlist.Contains(playlistItemAtLocation))
                        {
                            index = Playlist.ActivePlaylistItems.IndexOf(playlistItemAtLocation);
                        }
                        IRVPlaylistItem playlistItemCue = Playlist.FindItemCue(playlistItemAtLocation);
                        // The index comes from ActivePlaylistItems and is used only if it is
                        // within that list; for example, an index of 4 with three active items, or
                        // no row under the pointer, appends instead.
                        int addIndex = Playlist.ActivePlaylistItems.Count > index && index >= 0 ? index : -1;
                        if (playlistItemCue != null && playlistItemCue is RVPCOPlanItemsCue)
                        {
                            AddItem(playlistItem, addIndex);
                        }
                        else
                        {
                            AddItem(playlistItem, addIndex);
                        }
                        itemsAdded = true;
                    }
                    else
                    {
                        e.Effects = DragDropEffects.None;
                    }
                }
                
            }
            return itemsAdded;
        }

        /// <summary>
        /// takes the selected items from the playlist and puts them in the position where the mouse is released
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private bool MovePlayListItems(object sender, DragEventArgs e)
        {
            //status bool for rearrangement event
            bool isPlaylistRearranged = false;
            IList movedItems = e.Data.GetData("System.Windows.Controls.SelectedItemCollection") as IList;
            List<IRVPlaylistItem> rearrangedItems = new List<IRVPlaylistItem>();
            if (movedItems != null)
            {
                ArrayList movedItemsSList = new ArrayList(movedItems);

                IRVPlaylistItem playlistItem = null;
                RVMediaPlaylistBoxBehaviour playlistBoxBehaviour = DragDropManager.GetDropTargetBehavior(RightView) as RVMediaPlaylistBoxBehaviour;
                if (Playlist != null && Playlist.PlaylistItems != null && playlistBoxBehaviour != null &&
                    playlistBoxBehaviour.Index >= 0 && playlistBoxBehaviour.Index < Playlist.PlaylistItems.Count())
                {
                    playlistItem = Playlist.PlaylistItems[playlistBoxBehaviour.Index];
                }

                if (movedItemsSList != null && movedItemsSList.Count > 0)
                {
                    if (!movedItemsSList.Contains(playlistItem))
                    {
                        foreach (IRVPlaylistItem item in movedItemsSList)
                        {
                            Playlist.MoveItem(item, playlistItem);
                            isPlaylistRearranged = true;
                        }
                    }
                }
            }
            return isPlaylistRearranged;
        }

        /// <summary>
        /// Returns the item to where the mouse is dropped
        /// </summary>
        /// <param name="location"></param>
        /// <returns></returns>
        private IRVPlaylistItem GetItemAtLocation(Point location)
        {
            IRVPlaylistItem hitItem = null;

            HitTestResult result = VisualTreeHelper.HitTest(RightView, location);

            if (result != null && result.VisualHit is FrameworkElement)
            {
                object draggedItem = (result.VisualHit as FrameworkElement).DataContext;

                if (draggedItem is IRVPlaylistItem)
                {
                    hitItem = (IRVPlaylistItem)draggedItem;
                }
            }
            else
            {
                hitItem = null;
            }

            return hitItem;
        }

        /// <summary>
        /// Adds Item to PlaylistModel
        /// </summary>
        /// <param name="item"></param>
        private void AddItem(IRVPlaylistItem item, int position)
        {
            if (item != null && Playlist != null)
            {
                if (Playlist.IsLeaf)
                {
                    if (position == -1 )
                    {
                        Playlist.AddItem(item);
                    }
                    else
                    {
                        Playlist.InsertItemAt(item, position);
                    }
                }
                else
                {
                    if (Playlist.ParentPlaylistDocument.DefaultPlaylist != null)
                    {
                        Playlist.ParentPlaylistDocument.DefaultPlaylist.AddItem(item);
                    }
                    
                }
                UpdateViewModel();
            }
        }

        /// <summary>
        /// Selects item, and scrolls to view it in the list box.
        /// </summary>
        /// <param name="item"></param>
        public void SelectItem(IRVPlaylistItem item)
        {
            if (item != null && Playlist != null && RightView != null)
            {
                RightView.UnselectAll();
                RightView.SelectedItem = item;
                RightView.ScrollIntoView(item);
            }
        }

        #endregion

        #region Playlist/s
        /// <summary>
        /// 	Handle's the Playlist view's selection change event, and updates the Playlist list view's items selection accordingly.
        /// </summary>
        private void LeftView_SelectedItemChanged(object sender, EventArgs e)
        {
            SelectedPlaylistChangedEventArgs selectedPlaylistChangedEventArg = e as SelectedPlaylistChangedEventArgs;
            if (selectedPlaylistChangedEventArg != null)
            {
                List<RVPlaylist> selectedPlaylists = selectedPlaylistChangedEventArg.NewValue;
                if (selectedPlaylists.Count > 0)
                {
                    RVPlaylist selectedPlaylist = selectedPlaylists[0];
                    // Selecting the same playlists again does nothing, so the
                    // update and conflict flags stay as they are.
                    if (selectedPlaylist != Playlist || !selectedPlaylists.SequenceEqual(Playlists))
                    {
                        // Choosing a different playlist clears the update and conflict flags. An
                        // online PCO playlist is checked for changes at once when the network
                        // preference is set to automatic, and the check's result arrives later
                        // through LeftView_AddUpdates.
                        PlaylistVM.HasUpdates = false;
                        PlaylistVM.HasConflict = false;
                        Playlist = selectedPlaylist;
                        
                        RVPCOPlaylist pcoPlaylist = Playlist as RVPCOPlaylist;
                        if (pcoPlaylist != null &&!pcoPlaylist.IsOffline && _preferencesNetwork.CheckPlanUpdatesMode == RVUpdateMode.Auto)
                        {
                            LeftView.CheckForUpdate(); 
                        }
                        
                        this.Playlists = new List<RVPlaylist>(selectedPlaylists);
                        LoadPlaylist();
                    }
                }
                else
                {
                    Playlist = null;
                    Playlists.Clear();
                    LoadPlaylist();
                }
            }
        }

        /// <summary>
        /// Asks the tree to reload its playlist data, passing true.
        /// </summary>
        public void RefreshPlaylists()
        {
            LeftView.LoadData(true);
        }

        /// <summary>
        /// 	Loads the active playlist into the playlist list view, and updates the collection view.
        /// </summary>
        public void LoadPlaylist()
        {
            if (Playlist != null)
            {
                if (Playlists.Count > 1)
                {
                    RVObservableCollection<IRVPlaylistItem> itemsList = new RVObservableCollection<IRVPlaylistItem>();
                    foreach (RVPlaylist foundPlaylist in this.Playlists)
                    {
                        if (foundPlaylist.PlaylistItems.Count > 0)
                        {
                            itemsList.AddRange(foundPlaylist.ActivePlaylistItems);
                        }
                    }
                    CollectionView = itemsList;
                }
                else
                {
                    CollectionView = Playlist.ActivePlaylistItems;
                    
                }
                UpdateViewModel();
            }
            else
            {
                CollectionView = null;
            }

        }

        /// <summary>
        /// 	Updates the RVLibiraryViewModel's 'SelectedPlaylist' and 'SelectedPlaylistItems'
        /// </summary>
        private void UpdateViewModel()
        {
            RVLibraryPlayListViewModel playlistViewModel = DataContext as RVLibraryPlayListViewModel;
            if (playlistViewModel != null)
            {
                playlistViewModel.SelectedPlaylist = Playlist;
                var y = playlistViewModel.SelectedPlaylist.ActivePlaylistItems.Where(x => {return x.IsActive;});
                IRVPlaylistItem selItem = y.FirstOrDefault();
                if(selItem == null)
                {
                    IRVPlaylistItem item = playlistViewModel.SelectedPlaylist.ActivePlaylistItems.Where(x => {return x.IsSelected;}).FirstOrDefault();
                    if (item == null && RightView.Items != null && RightView.Items.Count > 0)
                    {              
                        RightView.SelectedIndex = 0;
                    }
                }                
            }
        }
        #endregion

        #region Context Menu Operations

        /// <summary>
        /// The parameter is the group arrangement picked from the menu. Any other value, including
        /// null, resets the active item to the master arrangement and sets two flags on the editor
        /// layout view model.
        /// </summary>
        private void ChangeArrangement(object sender, ExecutedRoutedEventArgs e)
        {
            RVLibraryPlayListViewModel playlistViewModel = DataContext as RVLibraryPlayListViewModel;
            RVGroupArrangement arrToSet = e.Parameter as RVGroupArrangement;
            if (arrToSet != null)
            {
                playlistViewModel.ActivePlaylistItem.GroupArrangement = arrToSet;
            }
            else
            {
                playlistViewModel.ActivePlaylistItem.GroupArrangement = null;
                RVEditorLayoutViewModel.GetInstance().IsMasterArrangementCalled = true;
                RVEditorLayoutViewModel.GetInstance().SelectedGroupArrangementChanged = true;
            }           
        }

        private void RemovePlaylistItem(object sender, ExecutedRoutedEventArgs e)
        {
            DeletePlaylistItem();
            e.Handled = true;
        }

        private void FindTargetPlaylistItem(object sender, ExecutedRoutedEventArgs e)
        {
            FindTarget();
            e.Handled = true;
        }

        /// <summary>
        /// After the tree refreshes the PCO plan, the update flag is cleared and the conflict flag
        /// is taken from the playlist. Playlist is cast without a null check, so this expects a PCO
        /// playlist to be active.
        /// </summary>
        private void RefreshPcoPlaylist(object sender, ExecutedRoutedEventArgs e)
        {
            LeftView.RefreshPcoPlaylist();
            PlaylistVM.HasUpdates = false;
            RVPCOPlaylist pcoPlaylist = Playlist as RVPCOPlaylist;
            PlaylistVM.HasConflict = pcoPlaylist.HasConflicts;
        }

        private void ResolveConflict(object sender, ExecutedRoutedEventArgs e)
        {
            ResolvedConflict();
        }

        /// <summary>
        /// Opens the conflict dialog for the active PCO playlist and clears the conflict flag only
        /// if the dialog returns true.
        /// </summary>
        private void ResolvedConflict()
        {
            var playlist = Playlist as RVPCOPlaylist;
            if( RVPCOManager.GetInstance().ResolveConflictDialog(playlist) )
            {
                PlaylistVM.HasConflict = false;
            }
        }

        /// <summary>
        /// Changes the item's heading color to selected color on playlist
        /// </summary>
        private void ChangeHeaderColor(object sender, ExecutedRoutedEventArgs e)
        {
            // The picker is a shared instance; removing before adding keeps one subscription from
            // this control however often the menu item is used.
            ColorPickerWindow objcolorPicker = ColorPickerWindow.GetInstance();
            objcolorPicker.SelectedColorChanged -= OnSelectedHeaderChanged;
            objcolorPicker.SelectedColorChanged += OnSelectedHeaderChanged;
            RVWindow.SetupOwnerToMainWindow(objcolorPicker);
            objcolorPicker.ShowColorpickerWindow();
        }

        /// <summary>
        /// Sets the Heading cue color to that selected in the playlist.
        /// </summary>        
        private void OnSelectedHeaderChanged(object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color> e)
        {
            System.Windows.Media.Color selectedColor = e.NewValue;
            System.Drawing.Color selColor = System.Drawing.Color.FromArgb(selectedColor.A, selectedColor.R, selectedColor.G, selectedColor.B);
            if (RightView != null)
            {
                RVHeaderPlaylistItem hdrItem = null;
                RVPCOPlanHeaderPlaylistItem pcoItem = null;
                if (RightView.SelectedItem is RVHeaderPlaylistItem)
                {
                    hdrItem = RightView.SelectedItem as RVHeaderPlaylistItem;
                }
                else if (RightView.SelectedItem is RVPCOPlanHeaderPlaylistItem)
                {
                    pcoItem = RightView.SelectedItem as RVPCOPlanHeaderPlaylistItem;
                }
                if (hdrItem != null && hdrItem.HeaderCue != null)
                {
                    RVUndoRedoManager.StartNestedActionRecord("Apply Color");
                    hdrItem.HeaderCue.Color = selColor;
                    RVUndoRedoManager.StopNestedActionRecord("Apply Color");
                }
                if (pcoItem != null && pcoItem.HeaderCue != null)
                {
                    RVUndoRedoManager.StartNestedActionRecord("Apply Color");
                    pcoItem.HeaderCue.Color = selColor;
                    RVUndoRedoManager.StopNestedActionRecord("Apply Color");
                }
            }
        }
        
        /// <summary>
        /// Shows the file of the last selected playlist item in Windows Explorer. Explorer's
        /// "/select," switch opens the containing folder with the file highlighted, and the path is
        /// quoted so spaces survive. If that item has no path, nothing happens, even if other
        /// selected items have one.
        /// </summary>
        private void FindTarget()
        {
            if (RightView.SelectedItems != null && RightView.SelectedItems.Count > 0 && Playlist != null)
            {
                var itemList = RightView.SelectedItems.OfType<IRVPlaylistItem>();
                int itemCount = itemList.Count();
                if (itemCount > 0)
                {
                    IRVPlaylistItem playlistItem = itemList.ElementAt(--itemCount);
                    if (!String.IsNullOrEmpty(playlistItem.Path))
                    {
                        StringBuilder argument = new StringBuilder();
                        argument.Append("/select,");
                        argument.Append(@"""" + playlistItem.Path + @"""");
                        Process.Start(new ProcessStartInfo("explorer.exe", argument.ToString()) { WindowStyle = ProcessWindowStyle.Normal });
                    }
                }
            }
        }
        #region PCO FILEUPLOAD
        /// <summary>
        /// Only PCO plan items in the selection are sent for upload; any other rows are filtered
        /// out. The manager is called with true as its second argument.
        /// </summary>
        private void UploadPlaylist(object sender, ExecutedRoutedEventArgs e)
        {
            var items = RightView.SelectedItems;
            if (items != null)
            {
                RVPCOManager.GetInstance().UploadDocumentRequest(RightView.SelectedItems.OfType<RVPCOPlanItem>().ToList(), true);
            }
        }
        #endregion
        #endregion
        #region Drag source advisor

        public void FinishDrag(FrameworkElement sender, DragDropEffects finalEffects)
        {
        }

        /// <summary>
        /// Builds the drag data from the list selection. The row under the pointer is added first;
        /// see the comment below. For each presentation item, and each PCO plan song, media or item
        /// row that wraps a presentation, the presentation's path is also added as FileDrop data,
        /// so targets that take files can accept the drag. Types are compared exactly, so
        /// subclasses of these types add no path.
        /// </summary>
        public RVDataObject GetDraggedData(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            RVDataObject dataObj = null;
            IRVPlaylistItem playlistItem = GetItemAtLocation(e.GetPosition(sender));
            // The item under the pointer is added to the selection so that dragging an unselected
            // row carries it too. A null hit adds nothing.
            if (playlistItem != null && !RightView.SelectedItems.Contains(playlistItem))
            {
                RightView.SelectedItems.Add(playlistItem);
            }
            
            dataObj = new RVDataObject(RightView.SelectedItems);
            dataObj.ItemCount = RightView.SelectedItems.Count;
            List<string> dragedPathsList = new List<string>();
            foreach (Object obj in RightView.SelectedItems)
            {
                Type type = obj.GetType();
                if (type.Equals(typeof(RVPresentationPlaylistItem)))
                {
                    RVPresentationPlaylistItem presentationPLItem = obj as RVPresentationPlaylistItem;
                    dragedPathsList.Add(presentationPLItem.Path);
                }
                else if (type.Equals(typeof(RVPCOPlanSongPlaylistItem)) || type.Equals(typeof(RVPCOPlanMediaPlaylistItem)) || type.Equals(typeof(RVPCOPlanItemPlaylistItem)))
                {
                    RVPresentationPlaylistItem PreoPresentationPLItem = (obj as RVPCOPlanItem).PresentationPlaylistItem;
                    if (PreoPresentationPLItem != null)
                    {
                        dragedPathsList.Add(PreoPresentationPLItem.Path);
                    }
                }
            }
            if (dragedPathsList.Count > 0)
            {
                dataObj.DraggedData.SetData(DataFormats.FileDrop, dragedPathsList.ToArray());
            }
            return dataObj;
        }

        /// <summary>
        /// Drags from the list offer only Copy, even though drops onto the list accept Move as
        /// well.
        /// </summary>
        public DragDropEffects GetSupportedEffects(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            return DragDropEffects.Copy;
        }

        public void StartDrag(FrameworkElement sender, System.Windows.DataObject data, System.Windows.DragDropEffects allowedEffects)
        {
        }

        #endregion

        #region DropTarget Advisor

        /// <summary>
        /// Any drop over the list offers both Move and Copy; IsValidDataObject decides whether the
        /// data is accepted.
        /// </summary>
        public DragDropEffects GetEffects(FrameworkElement sender, System.Windows.IDataObject obj)
        {
            return DragDropEffects.Move | DragDropEffects.Copy;
        }

        /// <summary>
        /// Accepts a drag only when a playlist is loaded and it is not an online PCO playlist. The
        /// data must contain a file list, library media data, list rows, text or DVD clips. Any
        /// bundle file in a file list rejects the whole drop, and data carrying the playlist
        /// collection format is always rejected.
        /// </summary>
        public bool IsValidDataObject(FrameworkElement sender, System.Windows.IDataObject obj)
        {
            bool isValid = false;

            if (Playlist == null)
            {
                return isValid;
            }

            RVPCOPlaylist pcoPlaylist = Playlist as RVPCOPlaylist;
            if (pcoPlaylist != null && !pcoPlaylist.IsOffline)
            {
                return false;
            }

            if (obj.GetDataPresent(DataFormats.FileDrop) || obj.GetDataPresent("ProPresenter.UI.Tools.MediaData") || obj.GetDataPresent("System.Windows.Controls.SelectedItemCollection") || obj.GetDataPresent("System.String") || obj.GetDataPresent(RVDataFormats.DVDClipsList))
            {
                isValid = true;
            }
            if(obj.GetDataPresent(DataFormats.FileDrop))
            {
                // One bundle is enough; for example a .pro6 file dropped together with a bundle
                // rejects both.
                string[] droppedFiles = obj.GetData(DataFormats.FileDrop) as string[];

                foreach (var item in droppedFiles) 
                {
                    // Disallow Bundles from being dropped on the playlist
                    if (RVFilePath.ExtensionMatches(item, RVFileExtensions.PRO6_BUNDLE) || RVFilePath.ExtensionMatches(item, RVFileExtensions.PRO6PL_BUNDLE))
                    {
                        isValid = false;
                        break;
                    }
                }
            }

            if(obj.GetDataPresent(RVDataFormats.RVPlayListCollection))
            { 
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Called by the drag-drop framework when a drop on the list completes; it goes through the
        /// same DropItems path as RightView_Drop.
        /// </summary>
        public void OnDropCompleted(FrameworkElement sender, System.Windows.DragEventArgs e)
        {
            DropItems(sender, e);
        }

        #endregion

    }
}
