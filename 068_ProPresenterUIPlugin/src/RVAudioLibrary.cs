/*
 * A WPF control for an audio library: it lists the audio items of a playlist, filters and sorts
 * them, and lets the user import, copy, rename, remove and reorder them. After the template is
 * applied it looks up its named parts, creates the view model and binds the routed commands, then
 * hooks list and drag-and-drop events, and that order is required because later steps use what
 * earlier ones set. Selection in the list is forwarded to the view model, which context-menu,
 * delete, copy and rename handlers read back. Imports run through a background worker whose data
 * list carries files, type and playlist by position, and its completion handler adds the items to
 * the current Playlist.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Tools;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using ProPresenter.UI.Common.WPFToolKit;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Tools;
using ProPresenter.UI.Tools.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Threading;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Each TemplatePart name must match an element in the control template, because
    /// GetTemplatedChildren finds the list, sort button and count text by these names and later
    /// steps use them without a null check.
    /// </summary>
    [TemplatePart(Name = LibraryListName, Type = typeof(RVListBox))]
    [TemplatePart(Name = LibrarySortByButtonName, Type = typeof(RVAudioLibrarySortButton))]
    [TemplatePart(Name = LibraryAudioItemCountName, Type = typeof(TextBlock))]
    [TemplatePart(Name = LibraryAddFilesButtonName, Type = typeof(RVButton))]
    public class RVAudioLibrary : RVBasePanel,
        IDragSourceAdvisor, IDropTargetAdvisor, INotifyPropertyChanged
    {
        #region Constants
        /// <summary>
        /// Template part names shared by the TemplatePart attributes and GetTemplatedChildren.
        /// IsValidDataObject also compares a drop sender's Name with LibraryListName, so renaming
        /// the list part in the template changes which drops are accepted.
        /// </summary>
        private const string LibraryListName = "PART_LibraryList";
        private const string LibrarySortByButtonName = "PART_LibrarySortByButton";
        private const string LibraryAudioItemCountName = "PART_AudioItemsCount";
        private const string LibraryAddFilesButtonName = "PART_AddFolder";

        /// <summary>
        /// Headers for the per-item context menu that SetupAudioLibraryContextMenu builds each time
        /// the menu opens.
        /// </summary>
        private const string AUDIO_LIBRARY_CONTEXT_MENU_OPEN_IN_LOCATION_TEXT = "Open File Location";
        private const string AUDIO_LIBRARY_CONTEXT_MENU_PLAY_BEHAVIOR_TEXT = "Playback Behavior";
        private const string AUDIO_LIBRARY_CONTEXT_MENU_SET_SOUND_EFFECT_TEXT = "Set as Sound Effect Type";
        private const string AUDIO_LIBRARY_CONTEXT_MENU_SET_AUDIO_TRACK_TEXT = "Set as Audio Track Type";
        private const string AUDIO_LIBRARY_CONTEXT_MENU_RENAME_TEXT = "Rename";
        private const string AUDIO_LIBRARY_CONTEXT_MENU_REMOVE_TEXT = "Remove from Playlist";

        /// <summary>
        /// Sub-item headers under Playback Behavior. PlayBehaviorSubMenuItem_Click picks the play
        /// mode by comparing the clicked header with these exact strings, so a changed entry here
        /// needs the matching case changed there too.
        /// </summary>
        private string[] AUDIO_LIBRARY_CONTEXT_MENU_PLAY_BEHAVIOR_SUB_MENU = new string[] {
                    "Loop",
                    "Next",
                    "Stop"
                };

        private const double AUDIO_BIN_HEIGHT_OFFSET = 22.0;
        private const double AUDIO_BIN_ITEM_HEIGHT = 32.0;
        #endregion

        /// <summary>
        /// Backing field for SearchText, kept so the filter predicate can read the current text on
        /// every call.
        /// </summary>
        string _searchText;

        /// <summary>
        /// Setting the text also pushes it to the view model, installs or clears the list filter
        /// and refreshes the count. Any non-empty text, including spaces, installs the filter; null
        /// or "" removes it and shows all items.
        /// </summary>
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                _searchText = value;
                _audioLibraryViewModel.SearchText = _searchText;
                if (!string.IsNullOrEmpty(_searchText))
                {
                    // The predicate matches case-insensitively against Artist and Name, so "love"
                    // keeps an item named "Lovely Day".
                    AudioLibraryList.Items.Filter = item => SearchTextFoundInAudioItem(item);
                }
                else
                {
                    AudioLibraryList.Items.Filter = null;
                }
                // Items.Count follows the filtered view, so after a search the label shows how
                // many items match, not the playlist size.
                UpdateItemCountText();
            }
        }

        /// <summary>
        /// Local copy of the sort mode that SortItems switches on. SortByCommand_Executed writes it
        /// together with the view model's SortMode, which OnDropCompleted and UpdateSortModeText
        /// read instead.
        /// </summary>
        private ViewModel.RVAudioLibrarySortMode _sortMode;
        public ViewModel.RVAudioLibrarySortMode SortMode
        {
            get
            {
                return _sortMode;
            }
            private set
            {
                _sortMode = value;

            }
        }

        /// <summary>
        /// Set from the template in GetTemplatedChildren and null until OnApplyTemplate runs; most
        /// handlers below use it without a null check.
        /// </summary>
        public RVListBox AudioLibraryList { get; set; }
        public RVAudioLibrarySortButton AudioLibrarySortByButton { get; set; }
        public TextBlock AudioItemCount { get; set; }
        private RVSplitButton AddFolderButton { get; set; }
        /// <summary>
        /// Created in BindCommands, so it exists only after the template is applied.
        /// InitializeAudioLibraryViewModel must be called after that to receive its property
        /// changes.
        /// </summary>
        private ViewModel.RVAudioLibraryViewModel _audioLibraryViewModel;
        private TextBlock _audioItemCount;
        /// <summary>
        /// Switching playlists moves the CollectionChanged subscription from the old collection to
        /// the new one, so the control never listens to two playlists at once. For a non-null
        /// playlist it also refreshes the count and fills DurationAsString of each item, which
        /// Duration sorting uses.
        /// </summary>
        public RVPlaylist Playlist
        {
            get { return _playlist; }
            set
            {
                if (_playlist != null)
                {
                    _playlist.PlaylistItems.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(PlaylistItems_CollectionChanged);
                }

                _playlist = value;

                if (_playlist != null)
                {
                    _playlist.PlaylistItems.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(PlaylistItems_CollectionChanged);
                    UpdateItemCountText();
                    foreach (RVMediaPlaylistItem cue in _playlist.PlaylistItems)
                    {
                        // The "hh:mm:ss" form is zero-padded, so sorting these strings as text
                        // orders them by time: "00:03:05" sorts before "00:12:00".
                        cue.DurationAsString = cue.Duration.ToString(@"hh\:mm\:ss");
                    }
                }
            }
        }

        /// <summary>
        /// Created on first use in AddItemFromFile and then reused, so the dialog's last folder and
        /// settings carry over between imports.
        /// </summary>
        private RVOpenFileDialog FileDialog { get; set; }
        /// <summary>
        /// Static, so every instance shares it; the constructor resets it to -1 each time an
        /// instance is built.
        /// </summary>
        private static int _indexfromAdorner = -1;
        /// <summary>
        /// The label of the item being renamed, hidden while its edit box is shown. It is non-null
        /// only between RenameMenuItem_Click and the commit or cancel, and ProcessAudioRename and
        /// the Escape handler both set it back to null so an edit is finished only once.
        /// </summary>
        private TextBlock _itemName;
        private bool _dragStarted = false;
        private RVPlaylist _playlist = null;
        /// <summary>
        /// Declared for a filtered copy of playlist items.
        /// </summary>
        private RVObservableCollection<IRVPlaylistItem> _filteredPlaylistItems = null;
        /// <summary>
        /// Replaced with a freshly built menu every time SetupAudioLibraryContextMenu runs.
        /// </summary>
        ContextMenu _audioLibraryItemContextMenu;

        /// <summary>
        /// The item last reported through ActiveItemChanging; set only when exactly one item is
        /// selected.
        /// </summary>
        private RVMediaPlaylistItem _activeAudio = null;
        private double _transitionDuration;

        //*********************************************
        //PROPERTIES
        //*********************************************
        #region PROPERTIES

        public static readonly DependencyProperty AdditionProperty = DependencyProperty.Register("Addition", typeof(Visibility), typeof(RVAudioLibrary));
        public Visibility Addition
        {
            get { return (Visibility)this.GetValue(AdditionProperty); }
            set { this.SetValue(AdditionProperty, value); }
        }

        /// <summary>
        /// Signature of ActiveItemChanging; the argument is the single selected
        /// RVMediaPlaylistItem.
        /// </summary>
        public delegate void ActiveItemChangingHandler(Object activeItem);

        public event EventHandler ItemAdded;
        /// <summary>
        /// Raised by ActiveItemChangingCall after a plain click or an arrow key leaves exactly one
        /// item selected.
        /// </summary>
        public event ActiveItemChangingHandler ActiveItemChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        ////*********************************************
        //Commands
        //*********************************************
        #region Commands

        public static RoutedCommand AddFilesCommand = new RoutedCommand();
        /// <summary>
        /// Static routed commands bound in BindCommands to AddFolder and ToggleAudioShuffle, so any
        /// element inside this control can invoke them by command.
        /// </summary>
        public static RoutedCommand AddFolderCommand = new RoutedCommand();
        public static RoutedCommand ToggleAudioShuffleCommand = new RoutedCommand();

        #endregion
        #region Constructors
        /// <summary>
        /// Points the default style key at this type so WPF looks up this control's own style and
        /// template rather than the base panel's.
        /// </summary>
        static RVAudioLibrary()
        {
            Type type = typeof(RVAudioLibrary);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        /// <summary>
        /// Registers SelectAudioItem with the shared library services so other code can ask this
        /// control to select and reveal an item. DataContext is set to the control itself, so
        /// template bindings resolve against its properties.
        /// </summary>
        public RVAudioLibrary()
            : base()
        {
            _audioItemCount = new TextBlock();
            RegisterLibraryServices();
            _indexfromAdorner = -1;
            _audioLibraryItemContextMenu = new ContextMenu();
            _activeAudio = (RVMediaPlaylistItem)null;

            this.DataContext = this;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The three steps must run in this order: BindCommands adds bindings to AudioLibraryList
        /// and sets the sort button title, and AttachEvents hooks the list, so both need the parts
        /// that GetTemplatedChildren looks up first.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            GetTemplatedChildren();
            BindCommands();
            AttachEvents();
        }
        #endregion


        #region Protected Method
        protected override void OnTemplateChanged(System.Windows.Controls.ControlTemplate oldTemplate, System.Windows.Controls.ControlTemplate newTemplate)
        {
            base.OnTemplateChanged(oldTemplate, newTemplate);
        }

        #endregion
        /// <summary>
        /// Each lookup yields null if the template lacks the part or it has another type; no step
        /// here checks that.
        /// </summary>
        private void GetTemplatedChildren()
        {
            AudioLibraryList = GetTemplateChild(RVAudioLibrary.LibraryListName) as RVListBox;
            AudioLibrarySortByButton = GetTemplateChild(RVAudioLibrary.LibrarySortByButtonName) as RVAudioLibrarySortButton;
            AudioItemCount = GetTemplateChild(RVAudioLibrary.LibraryAudioItemCountName) as TextBlock;
        }

        /// <summary>
        /// Hands SelectAudioItem to the services singleton as the way to select library items.
        /// </summary>
        void RegisterLibraryServices()
        {
            var services = RVAudioLibraryServices.GetInstance();
            services.RegisterLibrarySelectionProvider(SelectAudioItem);
        }

        /// <summary>
        /// With selectItem false the item is only scrolled into view, not selected. UpdateLayout
        /// runs first so item containers exist before the list tries to scroll to the item; a null
        /// item does nothing.
        /// </summary>
        void SelectAudioItem(RVMediaPlaylistItem playlistItem, bool selectItem = true)
        {
            if (selectItem && playlistItem != null)
            {
                AudioLibraryList.SelectedItem = playlistItem;
            }

            if (playlistItem != null)
            {
                AudioLibraryList.UpdateLayout();
                AudioLibraryList.DispatchScrollIntoView(playlistItem, selectItem);
            }
        }
        /// <summary>
        /// Enumerates Items, the list's view, so the result follows the current filter and sort
        /// order rather than the playlist's stored order.
        /// </summary>
        public List<RVMediaPlaylistItem> RemoteLibraryRequestCmdExecute()
        {
            List<RVMediaPlaylistItem> retAudioItems = new List<RVMediaPlaylistItem>();

            foreach (RVMediaPlaylistItem playlistItem in AudioLibraryList.Items)
            {
                retAudioItems.Add(playlistItem);
            }

            return retAudioItems;
        }

        /// <summary>
        /// Holds a presentation path that could not be matched yet; LibraryLoaded passes it to
        /// ProcessSelectionCommand again once the library finishes loading.
        /// </summary>
        private string _audioLocationRxFromMaster = string.Empty;
        /// <summary>
        /// Only paths with the PRO6 extension are handled. The match compares each view-model
        /// item's Name with the file name without extension, so "C:\x\Song.pro6" matches an item
        /// named "Song"; with no match the path is kept for a later retry.
        /// </summary>
        void ProcessSelectionCommand(String presentationLocation)
        {
            if (!presentationLocation.ExtensionMatches(RVFileExtensions.PRO6))
                return;

            var existingPresentationItem = (from item in _audioLibraryViewModel.AudioItems.AsParallel()
                                            where item.Name.Equals(Path.GetFileNameWithoutExtension(presentationLocation))
                                            select item).FirstOrDefault();

            if (existingPresentationItem != null)
            {
                // Runs the select command with the main window as target, then clears NoSelection
                // so the selection is not cleared by the NoSelection handler.
                RVAudioLibraryViewModel.SelectPresentationCommand.Execute(existingPresentationItem, System.Windows.Application.Current.MainWindow);
                _audioLibraryViewModel.NoSelection = false;
            }
            else
            {
                _audioLocationRxFromMaster = presentationLocation;
            }
        }

        /// <summary>
        /// Subscribes to the playlist-loaded notification, then, when the list part exists, wires
        /// selection, key, mouse and context-menu handlers and registers this control as both drag
        /// source and drop target advisor for the list.
        /// </summary>
        private void AttachEvents()
        {
            var services = RVAudioLibraryServices.GetInstance();
            services.LibraryPlaylistLoaded += LibraryServices_LibraryPlaylistLoaded;

            if (AudioLibraryList != null)
            {
                AudioLibraryList.SelectionChanged += new SelectionChangedEventHandler(LibraryList_SelectionChanged);
                AudioLibraryList.PreviewKeyDown += LibraryList_PreviewKeyDown;
                AudioLibraryList.PreviewMouseMove += LibraryList_PreviewMouseMove;

                // One behaviour object serves as both drag source and drop target, and its
                // IsDragAllowed callback defers to this control so drag permission is decided
                // here.
                RVMediaPlaylistBoxBehaviour libraryDragAndDropBehaviour = new RVMediaPlaylistBoxBehaviour();
                libraryDragAndDropBehaviour.IsDragAllowed = () => this.IsDragAllowed();
                DragDropManager.SetDragSourceBehaviour(AudioLibraryList, libraryDragAndDropBehaviour);
                DragDropManager.SetDropTargetBehavior(AudioLibraryList, libraryDragAndDropBehaviour);
                DragDropManager.SetDragSourceAdvisor(AudioLibraryList, this);
                DragDropManager.SetDropTargetAdvisor(AudioLibraryList, this);

                AudioLibraryList.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(AudioLibraryList_PreviewMouseLeftButtonUp);
                AudioLibraryList.MouseLeftButtonUp += new MouseButtonEventHandler(OnMouseLeftButtonUp);
                AudioLibraryList.PreviewMouseDown += LibraryList_PreviewMouseDown;

                //Update context-menu
                AudioLibraryList.ContextMenuOpening += AudioLibraryList_ContextMenuOpening;

            }
        }
        /// <summary>
        /// Toggles on every press of the gear button; while it is true the next press does not open
        /// the settings menu. The menu's Closed event resets it to false.
        /// </summary>
        bool _avoidLibrarySettingsMenu = false;
        /// <summary>
        /// Resets the flag when the settings menu closes, so a later press opens it again.
        /// </summary>
        private void LibraryGearButton_ContextMenu_Closed(object sender, RoutedEventArgs e)
        {
            _avoidLibrarySettingsMenu = false;
        }
        private void LibraryGearButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            //This is a workaround to handle issue.
            //Issue is to stop non responsiveness while opening context-menu.
            RVHelper.DoEvents(this.Dispatcher, DispatcherPriority.Input);
            // On a press that opens the menu the flag flips to true below, and Closed sets it back
            // to false.
            if (_avoidLibrarySettingsMenu == false)
            {
                var button = sender as Button;
              
                // The menu gets the view model as its data context so its items bind to library
                // settings rather than to this control.
                button.ContextMenu.DataContext = _audioLibraryViewModel;

                // Removing before adding keeps exactly one Closed subscription however often the
                // menu is opened.
                button.ContextMenu.Closed -= LibraryGearButton_ContextMenu_Closed;
                button.ContextMenu.Closed += LibraryGearButton_ContextMenu_Closed;
                var header = GetTemplateChild("PART_LibraryHeader");
                button.ContextMenu.PlacementTarget = button;
                button.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Right;
                button.ContextMenu.HorizontalOffset = 4;
                // Places the menu beside the button, shifted up by 40 pixels less half the button
                // height: a 24-pixel button gives -40 + 12 = -28.
                button.ContextMenu.VerticalOffset = -40 + button.ActualHeight * 0.5;
                button.ContextMenu.IsOpen = true;
                
            }
            // Flips after every press, including presses that did not open the menu.
            _avoidLibrarySettingsMenu = !_avoidLibrarySettingsMenu;
        }

        /// <summary>
        /// Right-click first selects the row under the pointer, then builds a new menu for the
        /// first selected item's audio type and opens it. With no selected items nothing is opened.
        /// </summary>
        private void AudioLibraryList_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            //Select the item
            DataGridRow row = RVDataGrid.FindVisualParent<DataGridRow>(e.OriginalSource as FrameworkElement);
            if (row != null)
                row.IsSelected = true;
            if (_audioLibraryViewModel != null) { _audioLibraryViewModel.NoSelection = false; }
            if (_audioLibraryViewModel.SelectedPlaylistItems.Count() > 0)
            {
                SetupAudioLibraryContextMenu(_audioLibraryViewModel.SelectedPlaylistItems[0].MediaCueItem.AudioType);
                ContextMenu = _audioLibraryItemContextMenu;
                _audioLibraryItemContextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// Builds a new menu on each call, so headers and items always reflect the audio type
        /// passed in. Order is: open location, playback behavior (left out for BackgroundTrack
        /// items), type toggle, a separator, rename, remove.
        /// </summary>
        private void SetupAudioLibraryContextMenu(AudioType audioType)
        { 
            _audioLibraryItemContextMenu = null;
            _audioLibraryItemContextMenu = new System.Windows.Controls.ContextMenu();

            var openInMenuItem = new System.Windows.Controls.MenuItem();

            var playBehaviorMenuItem = new System.Windows.Controls.MenuItem();
            var changeSoundEffectMenuItem = new System.Windows.Controls.MenuItem();

            var renameMenuItem = new System.Windows.Controls.MenuItem();

            var removeMenuItem = new System.Windows.Controls.MenuItem();

            openInMenuItem.Header = AUDIO_LIBRARY_CONTEXT_MENU_OPEN_IN_LOCATION_TEXT;
            openInMenuItem.Click += new RoutedEventHandler(OpenMenuItem_Click);

            playBehaviorMenuItem.Header = AUDIO_LIBRARY_CONTEXT_MENU_PLAY_BEHAVIOR_TEXT;


            // The toggle item's header depends on the current type; SetSoundEffectMenuItem_Click
            // flips the type whichever header is shown.
            if (audioType == AudioType.SoundEffect)
            {
                changeSoundEffectMenuItem.Header = AUDIO_LIBRARY_CONTEXT_MENU_SET_SOUND_EFFECT_TEXT;

            }
            else
            {
                changeSoundEffectMenuItem.Header = AUDIO_LIBRARY_CONTEXT_MENU_SET_AUDIO_TRACK_TEXT;
            }

            changeSoundEffectMenuItem.Click += new RoutedEventHandler(SetSoundEffectMenuItem_Click);

            renameMenuItem.Header = AUDIO_LIBRARY_CONTEXT_MENU_RENAME_TEXT;
            renameMenuItem.Click += new RoutedEventHandler(RenameMenuItem_Click);

            removeMenuItem.Header = AUDIO_LIBRARY_CONTEXT_MENU_REMOVE_TEXT;
            removeMenuItem.Click += new RoutedEventHandler(RemoveMenuItem_Click);

            // Each sub-item shares one click handler, which tells them apart by their header text.
            foreach (string str in AUDIO_LIBRARY_CONTEXT_MENU_PLAY_BEHAVIOR_SUB_MENU)
            {
                MenuItem playBehaviorSubMenu = new MenuItem();
                playBehaviorSubMenu.Header = str;
                playBehaviorMenuItem.Items.Add(playBehaviorSubMenu);
                playBehaviorSubMenu.Click += PlayBehaviorSubMenuItem_Click;
            }

            _audioLibraryItemContextMenu.Items.Add(openInMenuItem);
            // Background tracks get no playback-behavior submenu.
            if (audioType != AudioType.BackgroundTrack)
                _audioLibraryItemContextMenu.Items.Add(playBehaviorMenuItem);

            _audioLibraryItemContextMenu.Items.Add(changeSoundEffectMenuItem);

            _audioLibraryItemContextMenu.Items.Add(new Separator());
            _audioLibraryItemContextMenu.Items.Add(renameMenuItem);
            _audioLibraryItemContextMenu.Items.Add(removeMenuItem);
        }

        /// <summary>
        /// Uses only the first selected item's path and hands its folder to the shell to open. Any
        /// failure to start the process is swallowed, so nothing is shown to the user.
        /// </summary>
        private void OpenMenuItem_Click(object sender, EventArgs e) // AUDIO LIBRARY
        {
            if (_audioLibraryViewModel != null && _audioLibraryViewModel.SelectedPlaylistItems != null && _audioLibraryViewModel.SelectedPlaylistItems.Count > 0)
            {
                String filepath = _audioLibraryViewModel.SelectedPlaylistItems[0].Path;
                String fileDir = System.IO.Path.GetDirectoryName(filepath);
                try
                {
                    System.Diagnostics.Process.Start(fileDir);
                }
                catch (Exception) { };
            }
        }

        /// <summary>
        /// The first selected item's type decides the direction for the whole selection: with a
        /// SoundEffect first, a mixed selection of one SoundEffect and one BackgroundTrack both
        /// become BackgroundTrack. Each item's type icon is swapped to match and its playback icon
        /// refreshed.
        /// </summary>
        private void SetSoundEffectMenuItem_Click(object sender, EventArgs e)
        {
            var currentAudioType = _audioLibraryViewModel.SelectedPlaylistItems[0].MediaCueItem.AudioType;
            foreach (var audioItem in _audioLibraryViewModel.SelectedPlaylistItems)
            {
                if (currentAudioType == AudioType.SoundEffect)
                {
                    audioItem.MediaCueItem.AudioType = AudioType.BackgroundTrack;
                    audioItem.AudioSoundEffectIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_Volume_2.png";
                }
                else
                {
                    audioItem.MediaCueItem.AudioType = AudioType.SoundEffect;
                    audioItem.AudioSoundEffectIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_Audio_32x32.png";
                }
                audioItem.SetMediaPlaybackIcon();
            }
        }

        /// <summary>
        /// Starts an in-place rename of the selected item by finding its container, then the
        /// ContentPresenter inside it, and the template's "itemNameEdit" box and "itemName" label.
        /// The edit box is shown, focused and fully selected while the label is hidden; the label
        /// is kept in _itemName so commit or cancel can restore it.
        /// </summary>
        private void RenameMenuItem_Click(object sender, EventArgs e)
        {
            AudioLibraryList.Focus();

            var item = AudioLibraryList.ItemContainerGenerator.ContainerFromItem(AudioLibraryList.SelectedItem) as ProPresenter.UI.Common.RVListBoxItem;
            var cp = this.FindVisualChild<ContentPresenter>(item);
            if (cp != null && cp.ContentTemplate != null)
            {
                DataTemplate myDataTemplate = cp.ContentTemplate;
                TextBox itemNameEdit = myDataTemplate.FindName("itemNameEdit", cp) as TextBox;
                _itemName = (myDataTemplate.FindName("itemName", cp) as TextBlock);
                itemNameEdit.Visibility = Visibility.Visible;
                itemNameEdit.Foreground = Brushes.Black;
                itemNameEdit.Background = Brushes.White;
                itemNameEdit.Focus();
                itemNameEdit.SelectAll();
                // Removing before adding keeps a single LostFocus handler even after repeated
                // renames of the same item.
                itemNameEdit.LostFocus -= new RoutedEventHandler(itemNameEdit_LostFocus);
                itemNameEdit.LostFocus += new RoutedEventHandler(itemNameEdit_LostFocus);
                _itemName.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Losing focus commits the rename through ProcessAudioRename, the same path Return takes;
        /// if Return already committed, _itemName is null and the commit does nothing.
        /// </summary>
        private void itemNameEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is TextBox)
            {
                var item = RVHelper.FindVisualParent<RVListBoxItem>(e.OriginalSource as DependencyObject);
                var source = e.OriginalSource as TextBox;
                if (item != null && source != null)
                {
                    ProcessAudioRename(item, source);
                    e.Handled = true;
                }
            }
           
        }

        /// <summary>
        /// Same removal path as the Delete command and the Delete and Back keys.
        /// </summary>
        private void RemoveMenuItem_Click(object sender, EventArgs e)
        {
            RemoveAudioLibraryItem();
        }

        /// <summary>
        /// The mode is chosen by header text and applied to every selected item along with its
        /// matching icon: Loop sets Looping, Next sets Next and Stop sets None. A header not listed
        /// here changes nothing.
        /// </summary>
        private void PlayBehaviorSubMenuItem_Click(object sender, EventArgs e)
        {
            MenuItem clickedSubMenuItem = (MenuItem)sender;
            string subMenuText = clickedSubMenuItem.Header.ToString();
            switch (subMenuText)
            {
                case "Loop":
                    {
                        foreach (var audioItem in _audioLibraryViewModel.SelectedPlaylistItems)
                        {
                            audioItem.MediaCueItem.Mode = RVMediaPlayMode.Looping;
                            audioItem.PlaybackBehaviorIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_SetToLoop_16x16.png";
                        }
                        break;
                    }

                case "Next":
                    {
                        foreach (var audioItem in _audioLibraryViewModel.SelectedPlaylistItems)
                        {
                            audioItem.MediaCueItem.Mode = RVMediaPlayMode.Next;
                            audioItem.PlaybackBehaviorIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_SetToNext_16x16.png";

                        }
                        break;
                    }

                case "Stop":
                    {
                        foreach (var audioItem in _audioLibraryViewModel.SelectedPlaylistItems)
                        {
                            audioItem.MediaCueItem.Mode = RVMediaPlayMode.None;
                            audioItem.PlaybackBehaviorIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_SetToStop_16x16.png";
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Unsubscribes itself so it runs once. If the presentation library has already finished
        /// loading, LibraryLoaded runs now; otherwise it waits for the LibraryLoaded event.
        /// </summary>
        private void LibraryServices_LibraryPlaylistLoaded()
        {
            var services = RVAudioLibraryServices.GetInstance();
            services.LibraryPlaylistLoaded -= LibraryServices_LibraryPlaylistLoaded;

            if (RVPresentationDocument.LibraryLoaderStatus == RVLibraryLoaderStatus.Complete)
            {
                LibraryLoaded();
            }
            else
            {
                // LibraryLoaded removes this subscription itself when it runs.
                RVPresentationDocument.LibraryLoaded += LibraryLoaded;
            }
        }

        /// <summary>
        /// Runs once per load: it detaches from the load event, raises the tools service's
        /// LibraryLoadedFinished callback if one is set, clears NoSelection when no playlist item
        /// was remembered as selected, and retries any presentation path stored by
        /// ProcessSelectionCommand.
        /// </summary>
        private void LibraryLoaded()
        {
            // Read before anything else here runs, and used below to decide whether NoSelection is
            // cleared.
            bool isItemSelected = ProPresenter.BO.Common.RVProPresenterVisualSettings.GetInstance().IsLibraryPlaylistItemSelected;

            RVToolsServices tService = RVToolsServices.GetInstance();

            RVPresentationDocument.LibraryLoaded -= LibraryLoaded;

            var visualSettings = RVProPresenterVisualSettings.GetInstance();

            if (!visualSettings.IsLibraryPlaylistItemSelected)
            {
                RVPresentationInfo presInfo = RVPresentationDocument.GetPresentationInfo(visualSettings.SelectedPresentationName);
            }

            if (tService.LibraryLoadedFinished != null)
                tService.LibraryLoadedFinished();

            if (_audioLibraryViewModel != null && !isItemSelected)
            {
                _audioLibraryViewModel.NoSelection = false;
            }
            // A path that still does not match is stored again by ProcessSelectionCommand for a
            // later retry.
            if (!string.IsNullOrEmpty(_audioLocationRxFromMaster))
            {
                ProcessSelectionCommand(_audioLocationRxFromMaster);
            }
        }

        /// <summary>
        /// Creates the view model, so any earlier one is replaced and loses its command bindings.
        /// Copy and Paste are bound on the list itself and so reach this control's handlers only
        /// when routed from the list; the other commands are bound on the control.
        /// </summary>
        private void BindCommands()
        {
            _audioLibraryViewModel = new RVAudioLibraryViewModel();

            this.CommandBindings.Add(new CommandBinding(RVFileCommands.RenameSelectedPresentationCommand, RenameSelectedPresentation));
            this.CommandBindings.Add(new CommandBinding(RVAudioLibraryViewModel.ChangePresentationCategoryCommand, RVLayoutViewModel.GetLayoutViewModel().ChangeCategorySelectedPresentations));
            this.CommandBindings.Add(new CommandBinding(RVAudioLibraryViewModel.ChangePresentationSizeCommand, RVLayoutViewModel.GetLayoutViewModel().ChangeSelectedPresentationsSize));
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.SelectAll, SelectAll_Executed, SelectAll_CanExecute));
            this.CommandBindings.Add(new CommandBinding(RVApplicationCommands.DeselectAll, DeselectAll_Executed, DeselectAll_CanExecute));
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Delete, LibraryListDeleteExecuted, LibraryListDeleteExecuted_CanExecute));
            this.AudioLibraryList.CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, LibraryListCopyExecuted, LibraryListCanExecuteCopy));
            this.AudioLibraryList.CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, LibraryListPasteExecuted, LibraryListCanExecutePaste));
            this.CommandBindings.Add(new CommandBinding(RVLibraryPlayListControl.FindTargetCommand, new ExecutedRoutedEventHandler(FindTargetGridPresentation)));
            this.CommandBindings.Add(new CommandBinding(RVLibraryPlayListControl.SortByCommand, SortByCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(AddFilesCommand, AddFiles, AddFiles_CanExecute));
            this.CommandBindings.Add(new CommandBinding(AddFolderCommand, AddFolder, AddFolder_CanExecute));
            this.CommandBindings.Add(new CommandBinding(ToggleAudioShuffleCommand, ToggleAudioShuffle, ToggleAudioShuffleCanExecute));
            // Sets the sort button's title from the new view model's current sort mode.
            UpdateSortModeText();
        }

        /// <summary>
        /// Follows two view-model properties: NoSelection becoming true clears the list selection,
        /// and a SortMode change updates the sort button's title.
        /// </summary>
        void _RVAudioLibraryVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "NoSelection":
                    {
                        if (_audioLibraryViewModel != null && AudioLibraryList != null && _audioLibraryViewModel.NoSelection)
                        {
                            AudioLibraryList.UnselectAll();
                        }
                    }
                    break;
                case "SortMode":
                    UpdateSortModeText();
                    break;
            }
        }

        /// <summary>
        /// Must be called after OnApplyTemplate, because the view model it subscribes to is created
        /// in BindCommands; before that this does nothing. Calling it twice subscribes twice.
        /// </summary>
        public void InitializeAudioLibraryViewModel()
        {
            if (_audioLibraryViewModel != null)
            {
                _audioLibraryViewModel.PropertyChanged += _RVAudioLibraryVM_PropertyChanged;
            }
        }
        /// <summary>
        /// Maps the view model's sort mode to the caption on the sort button; a mode not listed
        /// leaves the caption as it was.
        /// </summary>
        private void UpdateSortModeText()
        {
            if (_audioLibraryViewModel == null)
                return;

            switch (_audioLibraryViewModel.SortMode)
            {
                case ViewModel.RVAudioLibrarySortMode.Name:
                    AudioLibrarySortByButton.SortTitle = PluginResources.CAPTION_SORT_BY_NAME;
                    break;
                case ViewModel.RVAudioLibrarySortMode.Manually:
                    AudioLibrarySortByButton.SortTitle = PluginResources.CAPTION_SORT_MANUALLY;
                    break;
                case ViewModel.RVAudioLibrarySortMode.Artist:
                    AudioLibrarySortByButton.SortTitle = PluginResources.CAPTION_SORT_BY_ARTIST;
                    break;
                case ViewModel.RVAudioLibrarySortMode.Duration:
                    AudioLibrarySortByButton.SortTitle = PluginResources.CAPTION_SORT_BY_DURATION;
                    break;
            }
        }

        /// <summary>
        /// Uses the singular caption only for exactly one item; zero and larger counts use the
        /// plural, giving "0 items" style text. The count is of the visible, filtered view.
        /// </summary>
        public void UpdateItemCountText()
        {
            if (AudioLibraryList.Items.Count == 1)
            {
                AudioItemCount.Text = "1" + " " + PluginResources.CAPTION_ITEM;
            }
            else
            {
                AudioItemCount.Text = AudioLibraryList.Items.Count.ToString() + " " + PluginResources.CAPTION_ITEMS;
            }
        }
        #region Command Handlers

        /// <summary>
        /// A sort-mode parameter is stored on the view model, which then raises SortMode so the
        /// caption updates, and in _sortMode, which SortItems applies to the list.
        /// </summary>
        private void SortByCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Parameter is ViewModel.RVAudioLibrarySortMode)
            {
                _audioLibraryViewModel.SortMode = (ViewModel.RVAudioLibrarySortMode)e.Parameter;
            }

            _sortMode = (ViewModel.RVAudioLibrarySortMode)e.Parameter;
            SortItems();
        }

        /// <summary>
        /// Each mode clears existing sort descriptions first, so only one key is ever active.
        /// Manually clears them and refreshes, returning the list to the playlist's own order,
        /// which drag reordering in OnDropCompleted changes.
        /// </summary>
        private void SortItems()
        {
            switch (_sortMode)
            {
                case ViewModel.RVAudioLibrarySortMode.Artist:
                    AudioLibraryList.Items.SortDescriptions.Clear();
                    AudioLibraryList.Items.SortDescriptions.Add(new SortDescription("Artist", ListSortDirection.Ascending));
                    break;
                case ViewModel.RVAudioLibrarySortMode.Duration:
                    AudioLibraryList.Items.SortDescriptions.Clear();
                    // Sorts by the zero-padded text form of the duration, which gives time order
                    // without comparing TimeSpan values.
                    AudioLibraryList.Items.SortDescriptions.Add(new SortDescription("DurationAsString", ListSortDirection.Ascending));
                    break;

                case ViewModel.RVAudioLibrarySortMode.Manually:
                    AudioLibraryList.Items.SortDescriptions.Clear();
                    AudioLibraryList.Items.Refresh();
                    break;
                case ViewModel.RVAudioLibrarySortMode.Name:
                    AudioLibraryList.Items.SortDescriptions.Clear();
                    AudioLibraryList.Items.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
                    break;

            }

        }

        /// <summary>
        /// Opens Explorer with the selected file highlighted: a path C:\Music\a.mp3 gives the
        /// arguments /select,"C:\Music\a.mp3". The quotes keep paths with spaces intact.
        /// </summary>
        private void FindTargetGridPresentation(object sender, ExecutedRoutedEventArgs e)
        {
            if (AudioLibraryList.Items.Count > 0 && AudioLibraryList.SelectedItem is RVMediaPlaylistItem)
            {
                RVMediaPlaylistItem info = (RVMediaPlaylistItem)AudioLibraryList.SelectedItem;
                StringBuilder builder = new StringBuilder();
                builder.Append("/select,");
                string path = info.Path;
                builder.Append("\"" + path + "\"");

                ProcessStartInfo psi = new ProcessStartInfo("explorer.exe", builder.ToString());
                psi.WindowStyle = ProcessWindowStyle.Normal;

                Process.Start(psi);
            }
        }

        private void LibraryListDeleteExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            RemoveAudioLibraryItem();
        }

        /// <summary>
        /// CanExecute is left false unless the list has items and a selection, so Delete is
        /// disabled with nothing selected.
        /// </summary>
        private void LibraryListDeleteExecuted_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (AudioLibraryList.Items.Count > 0 && AudioLibraryList.SelectedItems.Count > 0)
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Clears the list selection; the SelectionChanged handler then forwards the removed items
        /// to the view model.
        /// </summary>
        private void DeselectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            AudioLibraryList.UnselectAll();
        }

        private void DeselectAll_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (AudioLibraryList.Items.Count > 0 && AudioLibraryList.SelectedItems.Count > 0)
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Selects every item in the current view, so a filtered list selects only the matches.
        /// </summary>
        private void SelectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            AudioLibraryList.SelectAll();
        }
        private void SelectAll_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = AudioLibraryList.Items.Count > 0;
        }
        /// <summary>
        /// Stores a snapshot list of the selected items on the view model; Paste reads it later, so
        /// changing the selection afterwards does not change what gets pasted.
        /// </summary>
        private void LibraryListCopyExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            List<RVMediaPlaylistItem> copying = new List<RVMediaPlaylistItem>();
            foreach (RVMediaPlaylistItem item in AudioLibraryList.SelectedItems)
            {
                copying.Add(item);
            }
            _audioLibraryViewModel.CopiedAudioItems = copying;
        }

        private void LibraryListCanExecuteCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            if (AudioLibraryList.SelectedItems.Count > 0)
            {
                e.CanExecute = true; ;
            }
        }

        /// <summary>
        /// For each copied item the file is copied into the selected library folder under a unique
        /// name, then a new item for that copy is added to the first playlist of the main document
        /// and selected. Clearing SelectedIndex first means that, once the loop ends, the last
        /// pasted item is the one left selected.
        /// </summary>
        private void LibraryListPasteExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (_audioLibraryViewModel.CopiedAudioItems != null)
            {
                AudioLibraryList.SelectedIndex = -1;

                foreach (var copiedAudioItem in _audioLibraryViewModel.CopiedAudioItems)
                {
                    string extension = Path.GetExtension(copiedAudioItem.Path);
                    // Gives a name not yet used by any item of the main playlist, so "Song" is
                    // pasted as "Song 1" when "Song" exists.
                    string audioName = ValidatePasteName(copiedAudioItem.NameWithoutExtension);

                    RVPreferencesGeneral generalPrefs = RVPreferencesGeneral.GetInstance();
                    String libFolder = generalPrefs.SelectedLibraryFolder.Location;

                    String destinationPath = System.IO.Path.Combine(libFolder, audioName + extension);

                    // The library watch is off while the file is written so the copy is not picked
                    // up as an external change. It is switched back on whatever the copy does.
                    RVPresentationDocument.SwitchLibraryWatch(false);

                    try
                    {
                        // Overwrite is on, so an existing file with the chosen name in the library
                        // folder is replaced. Only a missing source file is reported; other copy
                        // errors propagate out of this handler.
                        System.IO.File.Copy(copiedAudioItem.Path, destinationPath, true);
                    }
                    catch (FileNotFoundException ex)
                    {
                        RVMessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        RVPresentationDocument.SwitchLibraryWatch(true);
                    }

                    RVPlaylistDocument playlistDocument = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Main);
                    String mediaItemPath = destinationPath;

                    RVMediaPlaylistItem mediaPlaylistItem = new RVMediaPlaylistItem(mediaItemPath);
                    if (mediaPlaylistItem != null)
                    {
                        playlistDocument.Playlists[0].AddItem(mediaPlaylistItem);
                        AudioLibraryList.SelectedItem = playlistDocument.Playlists[0].PlaylistItems.LastOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// Blank or whitespace names become a fixed placeholder, and every character invalid in a
        /// file name becomes an underscore, so "a?b" becomes "a_b". The loop then tries the bare
        /// name and then "name 1", "name 2" and so on, returning the first one ContainsAudio does
        /// not find.
        /// </summary>
        public String ValidatePasteName(String audioItemName)
        {
            if (string.IsNullOrEmpty(audioItemName) || audioItemName.Trim().Equals(string.Empty))
            {
                audioItemName = "Unknow Audio Name";
            }
            var invalidChars = Path.GetInvalidFileNameChars();
            foreach (var invalidChar in invalidChars) audioItemName = audioItemName.Replace(invalidChar, '_');
            // Pass 0 tests the name as is; later passes append a space and the counter.
            for (var i = 0; i < int.MaxValue; i++)
            {
                var workName = new StringBuilder(audioItemName);
                if (i != 0)
                {
                    workName.Append(" ");
                    workName.Append(i);
                }
                if (ContainsAudio(workName.ToString())) continue;
                audioItemName = workName.ToString();
                break;
            }

            return audioItemName;
        }

        /// <summary>
        /// Compares the candidate with NameWithoutExtension of each item in the first playlist of
        /// the main document; the comparison is exact and case-sensitive, so "song" and "Song"
        /// count as different.
        /// </summary>
        public bool ContainsAudio(String newAudioItemNameCandidate)
        {
            bool isAlreadyContainAudio = false;
            var playlistsDoc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Main);
            var playlistItems = playlistsDoc.Playlists[0].PlaylistItems;
            foreach (RVMediaPlaylistItem audioItem in playlistItems)
            {
                if (audioItem.NameWithoutExtension.Equals(newAudioItemNameCandidate))
                {
                    isAlreadyContainAudio = true;
                    break;
                }
            }
            return isAlreadyContainAudio;

        }

        /// <summary>
        /// Paste is enabled whenever a copy has been made, even if the copied files no longer
        /// exist.
        /// </summary>
        private void LibraryListCanExecutePaste(object sender, CanExecuteRoutedEventArgs e)
        {
            var model = _audioLibraryViewModel;
            if (model.CopiedAudioItems != null)
            {

                e.CanExecute = true;
            }
        }
        /// <summary>
        /// Marks the rename command handled so it does not route further up; renaming in this list
        /// is done through the context menu instead.
        /// </summary>
        private void RenameSelectedPresentation(object sender, ExecutedRoutedEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        /// <summary>
        /// Depth-first search of the visual tree below obj: each child is tested before its own
        /// descendants, and the first match found is returned, or null if there is none.
        /// </summary>
        childItem FindVisualChild<childItem>(DependencyObject obj)
         where childItem : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                if (child != null && child is childItem)
                    return (childItem)child;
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
        /// An item counts as being edited only while its "itemNameEdit" box holds focus or keyboard
        /// focus; a visible but unfocused box does not count.
        /// </summary>
        public bool IsEditingItem(RVListBoxItem item)
        {
            if (item == null)
                return false;

            var cp = this.FindVisualChild<ContentPresenter>(item);
            if (cp != null && cp.ContentTemplate != null)
            {
                DataTemplate myDataTemplate = cp.ContentTemplate;
                TextBox itemNameEdit = myDataTemplate.FindName("itemNameEdit", cp) as TextBox;
                if (itemNameEdit == null || (!itemNameEdit.IsFocused && !itemNameEdit.IsKeyboardFocusWithin))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves focus to the list when a selected item has a realised container that is not being
        /// renamed, so clicking while renaming leaves focus in the edit box.
        /// </summary>
        void SetFocusToLibraryList()
        {
            if (!AudioLibraryList.IsFocused || !AudioLibraryList.IsKeyboardFocusWithin)
            {
                if (AudioLibraryList.SelectedItem != null)
                {
                    var item = AudioLibraryList.ItemContainerGenerator.ContainerFromItem(AudioLibraryList.SelectedItem) as ProPresenter.UI.Common.RVListBoxItem;
                    if (item != null && !IsEditingItem(item))
                        AudioLibraryList.Focus();
                }
            }
        }

        /// <summary>
        /// Does nothing without a playlist. After the dialog returns OK, a short-lived thread posts
        /// ImportAudioCollection back to this control's dispatcher at Background priority, so the
        /// import itself runs on the UI thread once higher-priority work is done.
        /// </summary>
        public void AddItemFromFile()
        {
            if (Playlist != null && Playlist.PlaylistItems != null)
            {
                if (FileDialog == null)
                {
                    FileDialog = new RVOpenFileDialog();
                }

                FileDialog.Multiselect = true;
                FileDialog.FilterType = RVFilterType.Audio;
                FileDialog.FilterIndex = 1;
                FileDialog.RestoreDirectory = true;

                if (FileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ThreadStart threadMethod = new ThreadStart(delegate
                    {
                        Dispatcher.BeginInvoke(new Action<List<string>>(ImportAudioCollection), DispatcherPriority.Background, new List<string>(FileDialog.FileNames));
                    });
                    new Thread(threadMethod).Start();
                }
            }
        }

        /// <summary>
        /// Same flow as AddItemFromFile, but collects files from the chosen folder that match the
        /// semicolon-separated audio patterns before posting the import.
        /// </summary>
        public void AddItemFromFolder()
        {
            if (Playlist != null && Playlist.PlaylistItems != null)
            {
                System.Windows.Forms.FolderBrowserDialog fileDialog = new System.Windows.Forms.FolderBrowserDialog();
                fileDialog.ShowNewFolderButton = false;
                if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var audioExtensions = "*.ra;*.ram;*.au;*.caf;*.aac;*.aif;*.aifc;*.aiff;*.iff;*.m4a;*.mid;*.midi;*.mp3;*.mpa;*.wav;*.m4p;*.wma";

                    var files = RVHelper.GetMatchedFiles(fileDialog.SelectedPath, audioExtensions);
                    ThreadStart threadMethod = new ThreadStart(delegate
                    {
                        Dispatcher.BeginInvoke(new Action<List<string>>(ImportAudioCollection), DispatcherPriority.Background, new List<string>(files));
                    });
                    new Thread(threadMethod).Start();              
                }
            }
        }

        /// <summary>
        /// Imports into the default target chosen by the overload below.
        /// </summary>
        public void ImportAudioCollection(List<string> fileNames)
        {
            this.ImportAudioCollection(fileNames, null);
        }

        /// <summary>
        /// A null target falls back to the control's Playlist and, if that is also null, to the
        /// first playlist of the main document. When none is found the files are silently ignored.
        /// </summary>
        public void ImportAudioCollection(List<string> fileNames, RVPlaylist targetPlaylist)
        {
            if (targetPlaylist == null)
            {
                targetPlaylist = Playlist;

                if (Playlist == null)
                {
                    var doc = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Main);
                    if (doc.Playlists.Count > 0)
                        targetPlaylist = doc.Playlists[0];
                }
            }

            if (targetPlaylist != null)
                ProcessImport(fileNames, targetPlaylist);

            
        }

        /// <summary>
        /// Filters out hidden and dot-prefixed files, lets ChooseImportMode set the item type when
        /// the check is required, then starts the background import. Nothing happens when no file
        /// passes the filter.
        /// </summary>
        public void ProcessImport(List<string> fileNames, RVPlaylist targetPlaylist,
            bool isImportModeCheckRequired = true,
            RVMediaPlaylistItemType type = RVMediaPlaylistItemType.BackgroundTrack)
        {
            var validFiles = ValidateFileNames(fileNames);

            if ((validFiles != null) &&
                (validFiles.Count > 0))
            {
                bool bShowProgessBar = false;
                bool userAccepted = true;

                if (isImportModeCheckRequired)
                {
                    ChooseImportMode(targetPlaylist, ref type, ref userAccepted);
                }

                if (userAccepted)
                {
                    StartImporting(targetPlaylist, validFiles, type, bShowProgessBar);
                }
            }
        }

        /// <summary>
        /// Keeps files that do not have the Hidden attribute and whose name does not start with a
        /// dot, so ".DS_Store" is dropped. Input order is kept.
        /// </summary>
        private static List<string> ValidateFileNames(List<string> fileNames)
        {
            var validFiles = new List<string>();

            foreach (string fileName in fileNames)
            {
                var fileInfo = new FileInfo(fileName);
                if (((fileInfo.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden) &&
                    (fileInfo.Name.StartsWith(".", StringComparison.CurrentCulture) == false))
                {
                    validFiles.Add(fileName);
                }
            }

            return validFiles;
        }

        #region Import Related

        /// <summary>
        /// Always sets the type to BackgroundTrack and leaves user_accepted as the caller passed
        /// it, which is true in ProcessImport.
        /// </summary>
        private void ChooseImportMode(RVPlaylist targetPlaylist,
            ref RVMediaPlaylistItemType type, ref bool user_accepted)
        {
            type = RVMediaPlaylistItemType.BackgroundTrack;
        }

        /// <summary>
        /// The worker data order (files, type, playlist) is the contract with ImportWorker_DoWork,
        /// which reads them by index 0, 1 and 2. The progress popup is attached before
        /// RunWorkerAsync so it sees the worker's first progress report.
        /// </summary>
        private void StartImporting(RVPlaylist targetPlaylist,
            List<string> ValidFiles, RVMediaPlaylistItemType type,
            bool bShowProgessBar)
        {
            var importWorker = new RVBackgroundWorker();
            importWorker.WorkerReportsProgress = true;

            importWorker.DoWork += ImportWorker_DoWork;
            importWorker.RunWorkerCompleted += ImportWorker_RunWorkerCompleted;

            importWorker.WorkerData.Add(ValidFiles);
            importWorker.WorkerData.Add(type);
            importWorker.WorkerData.Add(targetPlaylist);

            RVProgressPopUp.Placement = System.Windows.Controls.Primitives.PlacementMode.Center;
            RVProgressPopUp.ShowProgress(importWorker, string.Empty);

            importWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. For normal playlists, those that are neither hot folder nor
        /// tag, each file goes through the media repository manager: a moved file's path is
        /// replaced in the list and a skipped file is removed. Then items are built in parallel
        /// with playback mode and scale set from the item type, and the collection becomes
        /// e.Result.
        /// </summary>
        private void ImportWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var importWorker = sender as RVBackgroundWorker;
            if (importWorker != null)
            {
                var mediaItemsCollection = new System.Collections.Generic.SynchronizedCollection<IRVPlaylistItem>();

                var fileNames = importWorker.WorkerData[0] as List<string>;
                RVMediaPlaylistItemType type = (RVMediaPlaylistItemType)importWorker.WorkerData[1];
                var targetPlaylist = importWorker.WorkerData[2] as RVPlaylist;

                // With no fourth data entry this stays false but has a value, so ManageMediaItem
                // is still called for each file with false.
                bool? user_accepted = false;
                if (importWorker.WorkerData.Count > 3)
                    user_accepted = importWorker.WorkerData[3] as bool?;

                String status = string.Empty;
                var currentItem = 1;

                int percentageCompleted = 0;

                if ((fileNames != null) && (fileNames.Count > 0))
                {

                    if (!targetPlaylist.IsHotFolderPlaylist &&
                        !targetPlaylist.IsTag)
                    {
                        var _RVMediaRepositoryManager = new RVMediaRepositoryManager();
                        for (int index = 0; index < fileNames.Count; index++)
                        {
                            status = string.Format(ToolsResources.MESSAGE_PROGRESS_STATUS,
                                        currentItem, fileNames.Count);
                            // Progress rises in whole percent per file: with three files the
                            // reports are 33, 66 and 100.
                            percentageCompleted = currentItem * 100 / fileNames.Count;
                            importWorker.ReportProgress(percentageCompleted, status);
                            var fileName = fileNames[index];
                            if (user_accepted.HasValue)
                            {
                                _RVMediaRepositoryManager.ManageMediaItem(fileName, user_accepted.Value);
                            }

                            if (_RVMediaRepositoryManager.IsMediaLocationChanged)
                                fileNames[index] = _RVMediaRepositoryManager.MediaRepositoryFilePath;
                            else if (_RVMediaRepositoryManager.IsProcessSkiped)
                            {
                                // Stepping index back after RemoveAt makes the next pass read the
                                // file that moved into this slot, so no file is skipped. The list
                                // is changed in place, and that is the list the completion handler
                                // reads.
                                fileNames.RemoveAt(index);
                                index--;
                            }

                            currentItem++;
                        }
                    }

                    var advancePrefs = RVPreferencesAdvanced.GetInstance();
                    // Items are built concurrently, so the thread-safe collection is needed and
                    // its order can differ from the file order.
                    Parallel.ForEach(fileNames,
                         (path) =>
                         {
                             string tmpPath = path;

                             var mediaPlaylistItem = new RVMediaPlaylistItem(tmpPath);
                             mediaPlaylistItem.MediaCueItem.PlaybackBehavior = type;
                             if (type == RVMediaPlaylistItemType.Foreground)
                             {
                                 mediaPlaylistItem.MediaCueItem.Mode = RVMediaPlayMode.None;
                                 mediaPlaylistItem.MediaCueItem.ScaleType = advancePrefs.ForegroundScaleBehavior;
                             }
                             else if (type == RVMediaPlaylistItemType.BackgroundTrack)
                             {
                                 mediaPlaylistItem.MediaCueItem.Mode = RVMediaPlayMode.Looping;
                                 mediaPlaylistItem.MediaCueItem.ScaleType = advancePrefs.BackgroundScaleBehavior;
                             }
                             
                             // Audio-video elements are named by file name without extension and
                             // forced to mode None; other media keep the text after the last
                             // backslash, so "C:\a\b.mp3" is named "b.mp3".
                             if (mediaPlaylistItem.MediaCueItem.MediaType == RVDisplayElementType.AudioVideoElement)
                             {
                                 mediaPlaylistItem.MediaCueItem.Mode = RVMediaPlayMode.None;
                                 mediaPlaylistItem.Name = Path.GetFileNameWithoutExtension(tmpPath);
                             }
                             else
                             {
                                 mediaPlaylistItem.Name = tmpPath.Substring(tmpPath.LastIndexOf("\\", StringComparison.CurrentCulture) + 1);
                             }

                             mediaItemsCollection.Add(mediaPlaylistItem);
                         });
                }

                e.Result = mediaItemsCollection;
            }
        }

        /// <summary>
        /// Rebuilds items from the worker's file list, which DoWork may have changed in place,
        /// rather than from e.Result. Each item gets its duration text, and clips under 10 seconds
        /// are set to BackgroundTrack with the matching icon, so a 7-second clip is typed
        /// BackgroundTrack. Without a current Playlist a warning is shown and nothing is added.
        /// </summary>
        private void ImportWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Playlist != null)
            {
                var fileNames = ((sender as RVBackgroundWorker).WorkerData[0] as List<string>);
                foreach (var file in fileNames)
                {
                    var playlistItem = new RVMediaPlaylistItem(file);
                    playlistItem.DurationAsString = playlistItem.Duration.ToString(@"hh\:mm\:ss");

                    if (playlistItem.Duration.TotalSeconds < 10)
                    {
                        playlistItem.MediaCueItem.AudioType = AudioType.BackgroundTrack;
                        playlistItem.AudioSoundEffectIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_Volume_2.png";

                    }

                    Playlist.AddItem(playlistItem);
                }
                UpdateItemCountText();
            }
            else
            {
                //"Select or create a playlist in which you want to add audio item"
                RVMessageBox.Show(PluginResources.CAPTION_SELECT_PLAYLIST_WARNING);

            }
        }

        /// <summary>
        /// When the worker's third data entry is a purchase playlist, every file directly inside
        /// the purchased-media folder is deleted; a file that cannot be deleted is skipped without
        /// error.
        /// </summary>
        private static void CleanupPurchasedMediaFolder(RVBackgroundWorker importWorker)
        {
            if (importWorker.WorkerData.Count > 2)
            {
                var importedPlaylistItemCollection = importWorker.WorkerData[2] as RVPlaylist;
                if (importedPlaylistItemCollection.IsPurchase == true)
                {
                    var dirInfo = new DirectoryInfo(GarroNexDataFolders.Instance.PurchasedMediaPath);
                    var files = dirInfo.GetFiles();
                    foreach (var file in files)
                    {
                        try
                        {
                            File.Delete(file.FullName);
                        }
                        catch
                        { }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Shuffle is always enabled; its execute handler only marks the command handled.
        /// </summary>
        public void ToggleAudioShuffleCanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        public void ToggleAudioShuffle(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            e.Handled = true;
        }
        #region Drag source / target event handlers

        private bool IsDragAllowed()
        {
            return true;
        }

        /// <summary>
        /// Both Artist and Name are searched case-insensitively; a match in either keeps the item
        /// visible. The cast assumes every list item is an RVMediaPlaylistItem.
        /// </summary>
        public bool SearchTextFoundInAudioItem(Object item)
        {
            RVMediaPlaylistItem audioItem = item as RVMediaPlaylistItem;
            return ((audioItem.Artist.IndexOf(this.SearchText, StringComparison.InvariantCultureIgnoreCase) != -1) ||
                (audioItem.Name.IndexOf(this.SearchText, StringComparison.InvariantCultureIgnoreCase) != -1));
        }
        /// <summary>
        /// Adding files is allowed only for a leaf playlist that is neither a hot folder nor a tag;
        /// otherwise CanExecute stays false. AddFolder_CanExecute applies the same rule.
        /// </summary>
        private void AddFiles_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (Playlist != null && Playlist.IsLeaf &&
                !Playlist.IsHotFolderPlaylist && !Playlist.IsTag)
            {
                e.CanExecute = true;
            }
        }

        private void AddFiles(object sender, ExecutedRoutedEventArgs e)
        {
            AddItemFromFile();
            e.Handled = true;
        }
        private void AddFolder_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (Playlist != null && Playlist.IsLeaf &&
                !Playlist.IsHotFolderPlaylist && !Playlist.IsTag)
            {
                e.CanExecute = true;
            }
        }

        private void AddFolder(object sender, ExecutedRoutedEventArgs e)
        {
            AddItemFromFolder();
            e.Handled = true;
        }
        /// <summary>
        /// Every mouse press on the list tries to pull keyboard focus to it, so list key handling
        /// works after a click; see SetFocusToLibraryList.
        /// </summary>
        private void LibraryList_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            SetFocusToLibraryList();
        }

        private void LibraryListItem_PreviewKeyDown(object sender, KeyEventArgs e)
        {

        }

        void LibraryList_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            ProcessKeyDown(e);
        }

        /// <summary>
        /// Handles rename keys and list navigation. Escape cancels and Return commits an in-place
        /// rename when the key comes from the edit box. Back and Delete remove the selection unless
        /// typed in a text box. Down and Up move the selection by one, scroll it into view and
        /// report the new active item.
        /// </summary>
        public void ProcessKeyDown(KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    {
                        if (e.OriginalSource is TextBox)
                        {
                            var item = RVHelper.FindVisualParent<RVListBoxItem>(e.OriginalSource as DependencyObject);
                            if (item != null)
                            {
                                // The hidden label still shows the name from before editing, so it
                                // supplies the value to restore; the edit box text is thrown away.
                                var oldItemName = this._itemName?.Text;
                                item.Foreground = Brushes.White;
                                item.Background = Brushes.Transparent;
                                if (this._itemName != null)
                                {
                                    this._itemName.Visibility = Visibility.Visible;
                                    this._itemName = null;
                                    item.Focus();

                                    (AudioLibraryList.SelectedItem as RVMediaPlaylistItem).Name = oldItemName;
                                    (AudioLibraryList.SelectedItem as RVMediaPlaylistItem).MediaCueItem.DisplayName = oldItemName;
                                    // The restored name is saved and re-sorted like a committed
                                    // rename, so the list order stays consistent under Name sort.
                                    Playlist.Save();

                                    var cp = this.FindVisualChild<ContentPresenter>(item);
                                    DataTemplate myDataTemplate = cp.ContentTemplate;
                                    TextBox itemNameEdit = myDataTemplate.FindName("itemNameEdit", cp) as TextBox;
                                    itemNameEdit.Visibility = Visibility.Hidden;
                                    itemNameEdit.Foreground = Brushes.White;
                                    itemNameEdit.Background = Brushes.Transparent;

                                    SortItems();
                                    e.Handled = true;
                                }
                            }
                        }
                    }
                    break;

                case Key.Return:
                    {

                        if (e.OriginalSource is TextBox)
                        {
                            var item = RVHelper.FindVisualParent<RVListBoxItem>(e.OriginalSource as DependencyObject);
                            var source = e.OriginalSource as TextBox;
                            if (item != null && source != null)
                            {
                                ProcessAudioRename(item, source);
                                e.Handled = true;
                            }
                        }
                    }
                    break;

                case Key.Back:
                case Key.Delete:
                    // Inside a text box these keys edit text, so they must not remove library
                    // items.
                    if (e.OriginalSource is TextBox) return;
                    RemoveAudioLibraryItem();
                    break;

                case Key.Down:
                    {
                        if (e.OriginalSource is TextBox) return;

                        // Moves down by one from the current index; with nothing selected the
                        // index is -1, so the first item becomes selected.
                        AudioLibraryList.SelectedIndex = AudioLibraryList.SelectedIndex + 1;
                        AudioLibraryList.Focus();
                        if (AudioLibraryList.SelectedItem != null)
                        {
                            AudioLibraryList.ScrollIntoView(AudioLibraryList.SelectedItem);
                        }
                        if (_audioLibraryViewModel != null)
                        {
                            _audioLibraryViewModel.NoSelection = false;
                        }
                        // Exceptions from reporting the active item are swallowed so navigation
                        // continues.
                        try
                        {
                            ActiveItemChangingCall();
                        }
                        catch (Exception) { }
                        e.Handled = true;
                    }
                    break;

                case Key.Up:
                    {
                        if (e.OriginalSource is TextBox) return;
                        // At the first item Up keeps the selection where it is.
                        if (AudioLibraryList.SelectedIndex > 0)
                        {
                            AudioLibraryList.SelectedIndex = AudioLibraryList.SelectedIndex - 1;
                        }
                        if (AudioLibraryList.SelectedItem != null)
                        {
                            AudioLibraryList.ScrollIntoView(AudioLibraryList.SelectedItem);
                        }
                        AudioLibraryList.Focus();

                        if (_audioLibraryViewModel != null)
                        {
                            _audioLibraryViewModel.NoSelection = false;
                        }
                        try
                        {
                            ActiveItemChangingCall();
                        }
                        catch (Exception) { }
                        e.Handled = true;
                    }
                    break;

            }
        }
        /// <summary>
        /// Commits the edit box text as both the item's Name and its cue's DisplayName, saves the
        /// playlist, hides the editor and re-sorts so the renamed item moves to its sorted place.
        /// The work happens only while _itemName is set; clearing it at once makes a following
        /// LostFocus after Return a no-op.
        /// </summary>
        private void ProcessAudioRename(RVListBoxItem item, TextBox source)
        {
            if (item != null)
            {
                item.Focus();
                item.Foreground = Brushes.White;
                item.Background = Brushes.Transparent;
                if (this._itemName != null)
                {
                    this._itemName.Visibility = Visibility.Visible;
                    this._itemName = null;

                    (AudioLibraryList.SelectedItem as RVMediaPlaylistItem).Name = source.Text;
                    (AudioLibraryList.SelectedItem as RVMediaPlaylistItem).MediaCueItem.DisplayName = source.Text;
                    Playlist.Save();

                    var cp = this.FindVisualChild<ContentPresenter>(item);
                    DataTemplate myDataTemplate = cp.ContentTemplate;
                    TextBox itemNameEdit = myDataTemplate.FindName("itemNameEdit", cp) as TextBox;
                    itemNameEdit.Visibility = Visibility.Hidden;
                    itemNameEdit.Foreground = Brushes.White;
                    itemNameEdit.Background = Brushes.Transparent;
                    SortItems();
                }
            }
        }
        /// <summary>
        /// Works from a copy of the selection, taken with its count up front, so the loop stays
        /// stable if the view model's selection changes as items leave the playlist. Items are
        /// removed from the current Playlist only, and the count label is refreshed afterwards.
        /// </summary>
        private void RemoveAudioLibraryItem()
        {
            var count = _audioLibraryViewModel.SelectedPlaylistItems.Count;
            var items = new List<RVMediaPlaylistItem>(_audioLibraryViewModel.SelectedPlaylistItems);

            for (var i = 0; i < count; i++)
            {
                var item = items[i];
                if ((item != null) && (Playlist != null) && (Playlist.PlaylistItems != null))
                {
                    Playlist.PlaylistItems.Remove(item);
                }
            }
            UpdateItemCountText();
        }

        /// <summary>
        /// Mirrors list selection into each item's IsSelected flag and passes the same added and
        /// removed sets to the view model, which keeps SelectedPlaylistItems for the menu, delete
        /// and rename handlers.
        /// </summary>
        void LibraryList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (RVMediaPlaylistItem deselectingItem in e.RemovedItems)
            {
                deselectingItem.IsSelected = false;
            }

            foreach (RVMediaPlaylistItem selectedItem in e.AddedItems)
            {
                selectedItem.IsSelected = true;
            }

            _audioLibraryViewModel.UpdateSelection(e.AddedItems, e.RemovedItems);
        }
        /// <summary>
        /// Sends only the file name of the presentation path, not the full path, as the selection
        /// command's state before executing it.
        /// </summary>
        private void PrepareMasterSlavePresentationSelectionCommand(RVPresentationInfo selectedItem)
        {
            if (selectedItem != null)
            {
                var commandData = new RVNodeActionSelectPresentation();
                commandData.PresentationLocation = Path.GetFileName(selectedItem.PresentationPath);

                RVMasterSlaveCommands.MasterSlavePresentationSelectionCommand.CommandState = commandData;
                RVMasterSlaveCommands.MasterSlavePresentationSelectionCommand.Execute(null, this);
            }
        }

        /// <summary>
        /// Only RVPresentationInfo objects are selected and scrolled to; any other argument is
        /// ignored.
        /// </summary>
        public void OnSelect(Object presentationObject)
        {
            var presentationInfo = presentationObject as RVPresentationInfo;

            if (presentationInfo != null)
            {
                AudioLibraryList.SelectedItem = presentationInfo;
                AudioLibraryList.ScrollIntoView(presentationInfo);
            }
        }

        /// <summary>
        /// While the left button is down, mouse moves are marked handled unless they start on a
        /// scrollbar Thumb or inside an item being renamed, so list elements do not react to the
        /// drag while scrollbar dragging and text selection in the edit box still work.
        /// </summary>
        void LibraryList_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed && !(e.OriginalSource is Thumb))
            {
                var item = RVHelper.FindVisualParent<RVListBoxItem>(e.OriginalSource as FrameworkElement);
                if (item == null || !IsEditingItem(item))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Releases on the scrollbar are ignored; any other release in the list clears NoSelection
        /// so the current selection is kept.
        /// </summary>
        private void AudioLibraryList_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ScrollBar originalSource = RVHelper.FindVisualParent<ScrollBar>(e.OriginalSource as DependencyObject);
            if (originalSource != null)
            {
                return;
            }

            if (_audioLibraryViewModel != null)
            {
                _audioLibraryViewModel.NoSelection = false;
            }

        }

        /// <summary>
        /// With Ctrl held the click is building a multi-selection, so no active item is reported.
        /// </summary>
        private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.RightCtrl))
            {
                ActiveItemChangingCall();
            }
        }

        /// <summary>
        /// The event is raised only when exactly one item is selected; with zero or several,
        /// _activeAudio keeps its previous value.
        /// </summary>
        private void ActiveItemChangingCall()
        {
            if (_audioLibraryViewModel.SelectedPlaylistItems.Count() == 1)
            {
                _activeAudio = _audioLibraryViewModel.SelectedPlaylistItems[0];
                ActiveItemChanging(_activeAudio);
            }

        }
        /// <summary>
        /// Paired with StartDrag: _dragStarted is true only between the start and end of a drag
        /// from this list.
        /// </summary>
        public void FinishDrag(FrameworkElement sender, DragDropEffects finalEffects)
        {
            _dragStarted = false;
        }

        /// <summary>
        /// The dragged payload wraps the list's live SelectedItems as audio media data and records
        /// how many items it holds.
        /// </summary>
        public RVDataObject GetDraggedData(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            RVDataObject dragData = null;

            var mediaData = new MediaData
            {
                MediaType = ProPresenter.UI.Tools.MediaType.Audio,
                Collection = this.AudioLibraryList.SelectedItems
            };
            dragData = new RVDataObject(mediaData);
            dragData.ItemCount = mediaData.Collection.Count;

            return dragData;
        }


        /// <summary>
        /// Marks the DataGrid row under the pointer as selected.
        /// </summary>
        private static void SelectDraggedItem(MouseEventArgs e)
        {
            DataGridRow row =
                RVDataGrid.FindVisualParent<DataGridRow>(e.OriginalSource as FrameworkElement);
            row.IsSelected = true;

        }

        /// <summary>
        /// Drags from this list advertise exactly Copy and Move; OnDropCompleted treats that exact
        /// combination as an internal reorder.
        /// </summary>
        public DragDropEffects GetSupportedEffects(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            var dragAndDropSupport = DragDropEffects.Copy | DragDropEffects.Move;
            return dragAndDropSupport;
        }

        public void StartDrag(FrameworkElement sender, DataObject data, DragDropEffects allowedEffects)
        {
            _dragStarted = true;
        }

        public DragDropEffects GetEffects(FrameworkElement sender, IDataObject obj)
        {
            return DragDropEffects.Move;
        }

        /// <summary>
        /// Accepts any drop that carries files, and any drop whose target element is named
        /// PART_LibraryList, whatever its data.
        /// </summary>
        public bool IsValidDataObject(FrameworkElement sender, IDataObject obj)
        {
            bool valid = false;

            if (obj.GetDataPresent(DataFormats.FileDrop))
                valid = true;

            if (sender.Name == LibraryListName)
                valid = true;

            return valid;
        }

        /// <summary>
        /// Handles two kinds of drop, and only when sorting is Manually or files were dropped. With
        /// allowed effects that include Link, or no sender, it takes the path as a file drop and
        /// imports the files if the first one has a known audio extension. With exactly Copy and
        /// Move under Manually sort it takes the path as a reorder and moves the dragged item to
        /// the drop position.
        /// </summary>
        public void OnDropCompleted(FrameworkElement sender, DragEventArgs e)
        {
            #region Drag and drop from external sources
            string[] droppedFiles = new string[0];

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                var result = e.Data.GetData(DataFormats.FileDrop);
                if (result is string[])
                    droppedFiles = result as string[];
            }

            var fileNames = new List<String>(droppedFiles);

            #endregion

            #region List Control behavior
            // to work sorting should be off
            if (_audioLibraryViewModel.SortMode == ViewModel.RVAudioLibrarySortMode.Manually ||
                fileNames.Count > 0)
            {
                if (e.AllowedEffects == (DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link) || sender == null)  /* drop from explorer */
                {
                    if (fileNames != null && fileNames.Count > 0)
                    {
                        // Only the first file's name is checked; when it passes, every dropped
                        // file is imported. The extension match is case-sensitive, so "SONG.MP3"
                        // does not pass.
                        int pos = droppedFiles[0].LastIndexOf(@"\");
                        String fileName = droppedFiles[0].Substring(pos + 1);

                        if (fileName.EndsWith(".caf") || fileName.EndsWith(".aac") || fileName.EndsWith(".aif") || fileName.EndsWith(".aifc") || fileName.EndsWith(".aiff")
                            || fileName.EndsWith(".iff") || fileName.EndsWith(".m4a") || fileName.EndsWith(".mid") || fileName.EndsWith(".midi") || fileName.EndsWith(".mp3")
                            || fileName.EndsWith(".mpa") || fileName.EndsWith(".wav") || fileName.EndsWith("m4p"))
                        {
                            // Posted through a short-lived thread at Background priority so the
                            // import runs on the UI thread after the drop completes.
                            ThreadStart threadMethod = new ThreadStart(delegate
                            {
                                Dispatcher.BeginInvoke(new Action<List<string>>(ImportAudioCollection), DispatcherPriority.Background, new List<string>(droppedFiles));
                            });
                            new Thread(threadMethod).Start();
                            return;
                        }
                    }
                }

                else if (e.AllowedEffects == (DragDropEffects.Copy | DragDropEffects.Move) && _audioLibraryViewModel.SortMode == ViewModel.RVAudioLibrarySortMode.Manually) /* drag and drop from within library */
                {
                    try
                    {
                        RVListBox source = sender as RVListBox;
                        // The first selected item is the one moved; other selected items stay
                        // where they are.
                        RVMediaPlaylistItem audioItem = source.SelectedItems[0] as RVMediaPlaylistItem;
                        System.Windows.Point droppedAt = e.GetPosition(this);
                        object element = source.InputHitTest(droppedAt);
                        System.Windows.UIElement controlAt = element as UIElement;
                        System.Windows.Controls.ListBoxItem listBoxItem = null;
                        // Walks up from the element under the drop point to its ListBoxItem. If
                        // there is none, the walk reaches the root, GetParent(null) throws, and
                        // the catch leaves listBoxItem null, which means a drop at the end.
                        try
                        {
                            do
                            {
                                controlAt = VisualTreeHelper.GetParent(controlAt) as UIElement;
                                listBoxItem = controlAt as ListBoxItem;
                            }
                            while (listBoxItem == null);
                        }
                        catch (Exception)
                        {
                        }
                        int dataIndex;
                        if (listBoxItem == null)
                        {
                            dataIndex = source.Items.Count;
                        }
                        else
                        {
                            dataIndex = source.ItemContainerGenerator.IndexFromContainer(listBoxItem);
                        }
                        // The move uses positions in the playlist's own collection, which match
                        // the list's positions because reordering is only allowed without sorting.
                        int previousIndex = (Playlist.PlaylistItems as ObservableCollection<IRVPlaylistItem>).IndexOf(audioItem as IRVPlaylistItem);

                        int destinationIndex = dataIndex;
                        int itemCount = Playlist.PlaylistItems.Count;

                        // When moving an item down, removing it first shifts later items up by
                        // one, so the target is reduced. With 5 items, dragging index 1 onto the
                        // item at index 3 moves it to 2, just before that item; dropping past the
                        // last item gives 5 - 1 = 4, the end.
                        if (destinationIndex > itemCount)
                        {
                            destinationIndex = (_audioLibraryViewModel.AudioItems.Count - 1);
                        }
                        else if (previousIndex < destinationIndex)
                        {
                            destinationIndex--;
                        }

                        (Playlist.PlaylistItems as ObservableCollection<IRVPlaylistItem>).Move(previousIndex, destinationIndex);
                    }
                    catch (Exception)
                    {
                    }

                }
            }

            #endregion
        }

        /// <summary>
        /// Selects and reveals the item given as the command parameter; a parameter of another type
        /// does nothing.
        /// </summary>
        public void SelectPlaylistItem_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            SelectAudioItem(e.Parameter as RVMediaPlaylistItem);
        }


        private void PlaylistItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Raises PropertyChanged for this control when anything is subscribed.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
