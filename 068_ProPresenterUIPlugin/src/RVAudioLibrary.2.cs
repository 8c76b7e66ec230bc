/*
 * Drives a templated WPF panel that shows a playlist's audio items in a list box. Users can
 * search, sort, rename, copy, paste, remove, reorder and import items, and can change each item's
 * audio type and playback mode from a context menu. OnApplyTemplate fetches the template parts,
 * then creates the view model, binds the routed commands and attaches the list events, so most
 * other members assume it has already run. Selection flows from the list's SelectionChanged into
 * the view model, and most menu and key handlers read the view model's SelectedPlaylistItems.
 * Imports from a file dialog, a folder or a file drop are posted back to the dispatcher, run on a
 * background worker, and are then turned into playlist items by the worker's completion handler.
 */
using System;
using System.Collections.Generic;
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
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using ProPresenter.Common;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using RVPreferencesAdvanced = ProPresenter.BO.Common.Preferences.RVPreferencesAdvanced;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Tools;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using ProPresenter.UI.Common.WPFToolKit;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.Tools;
using ProPresenter.UI.Tools.Resources;

namespace ProPresenter.UI.Plugin
{
	/// <summary>
	/// Declares the named template parts the control looks up; the header part is also fetched by
	/// name later, though it is not declared here.
	/// </summary>
	[TemplatePart(Name = LibraryListName, Type = typeof(RVListBox))]
	[TemplatePart(Name = LibrarySortByButtonName, Type = typeof(RVAudioLibrarySortButton))]
	[TemplatePart(Name = LibraryAudioItemCountName, Type = typeof(TextBlock))]
	[TemplatePart(Name = LibraryAddFilesButtonName, Type = typeof(RVButton))]
  public class RVAudioLibrary : RVBasePanel, IDragSourceAdvisor, IDropTargetAdvisor, INotifyPropertyChanged
	{
		#region Control Parts
		/// <summary>
		/// Each name must match an x:Name in the control template; if a part is missing or has
		/// another type, GetTemplateChild plus the "as" cast leaves the property null.
		/// </summary>
		const string LibraryListName = "PART_LibraryList";
		const string LibrarySortByButtonName = "PART_LibrarySortByButton";
		const string LibraryAudioItemCountName = "PART_AudioItemsCount";
		const string LibraryAddFilesButtonName = "PART_AddFolder";
		const string LibraryHeaderName = "PART_LibraryHeader";
		#endregion

		#region Constants
		/// <summary>
		/// Menu captions for the item context menu; the Playback Behavior caption gets the three
		/// sub-items below, and the toggle item's caption depends on the item's current audio type.
		/// </summary>
		const string AUDIO_LIBRARY_CONTEXT_MENU_OPEN_IN_LOCATION_TEXT = "Open File Location";
    const string AUDIO_LIBRARY_CONTEXT_MENU_PLAY_BEHAVIOR_TEXT = "Playback Behavior";
    const string AUDIO_LIBRARY_CONTEXT_MENU_SET_SOUND_EFFECT_TEXT = "Set as Sound Effect Type";
    const string AUDIO_LIBRARY_CONTEXT_MENU_SET_AUDIO_TRACK_TEXT = "Set as Audio Track Type";
    const string AUDIO_LIBRARY_CONTEXT_MENU_RENAME_TEXT = "Rename";
    const string AUDIO_LIBRARY_CONTEXT_MENU_REMOVE_TEXT = "Remove from Playlist";
    const double AUDIO_BIN_HEIGHT_OFFSET = 22;
    const double AUDIO_BIN_ITEM_HEIGHT = 32;
    #endregion

    #region Members
    /// <summary>
    /// The strings become sub-menu headers, and PlayBehaviorSubMenuItem_Click chooses the play mode
    /// by comparing the clicked header to these same literals, so a renamed entry here would stop
    /// doing anything unless the switch is changed too.
    /// </summary>
    string[] AUDIO_LIBRARY_CONTEXT_MENU_PLAY_BEHAVIOR_SUB_MENU = { "Loop", "Next", "Stop"};
    private string _searchText;
    private RVAudioLibraryViewModel _audioLibraryViewModel;
    private TextBlock _audioItemCount = new TextBlock();
    /// <summary>
    /// Static, so it is shared by every instance of the panel, and each constructor resets it to
    /// -1.
    /// </summary>
    private static int _indexfromAdorner;
    /// <summary>
    /// Holds the name label hidden while an in-place rename is open; a non-null value marks a
    /// rename in progress, and committing or cancelling the rename shows the label again and clears
    /// this field.
    /// </summary>
    private TextBlock _itemName;
    /// <summary>
    /// Set true in StartDrag and false in FinishDrag.
    /// </summary>
    private bool _dragStarted = false;
    private RVPlaylist _playlist;
    private RVObservableCollection<IRVPlaylistItem> _filteredPlaylistItems;
    private ContextMenu _audioLibraryItemContextMenu;
    /// <summary>
    /// Last item reported through ActiveItemChanging.
    /// </summary>
    private RVMediaPlaylistItem _activeAudio;
    /// <summary>
    /// Mode that SortItems applies to the list view; it is kept next to the view model's SortMode,
    /// which drives the sort button caption.
    /// </summary>
    private RVAudioLibrarySortMode _sortMode;
    private double _transitionDuration;
    #endregion

    #region Properties

    /// <summary>
    /// The setter mirrors the text into the view model and installs or removes the view filter; a
    /// null or empty value removes the filter so every item shows. The count text is refreshed
    /// afterwards because Items.Count reflects the filtered view, not the playlist.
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
          AudioLibraryList.Items.Filter = SearchTextFoundInAudioItem;
        }
        else
        {
          AudioLibraryList.Items.Filter = null;
        }
        UpdateItemCountText();
      }
    }
    /// <summary>
    /// Returns the field written by SortByCommand_Executed; the private setter is the only other
    /// writer.
    /// </summary>
    public RVAudioLibrarySortMode SortMode
    {
      get { return _sortMode; }
      private set { _sortMode = value; }
    }
    /// <summary>
    /// Null until OnApplyTemplate has run; most handlers below dereference it without checking.
    /// </summary>
    public RVListBox AudioLibraryList { get; set; }
    public RVAudioLibrarySortButton AudioLibrarySortByButton { get; set; }
    public TextBlock AudioItemCount { get; set; }
    private RVSplitButton AddFolderButton { get; set; }

    /// <summary>
    /// Swaps the CollectionChanged subscription from the old playlist to the new one so replaced
    /// playlists no longer call back into this panel. It refreshes the count, which needs the
    /// template applied, and formats each duration as hh:mm:ss, so 3 min 5 s becomes "00:03:05".
    /// Every item is cast to RVMediaPlaylistItem, so an item of another type throws
    /// InvalidCastException here.
    /// </summary>
    public RVPlaylist Playlist
    {
      get { return _playlist; }
      set
      {
        if (_playlist != null)
        {
          _playlist.PlaylistItems.CollectionChanged -= PlaylistItems_CollectionChanged;
        }
        _playlist = value;

        if (_playlist != null)
        {
          _playlist.PlaylistItems.CollectionChanged += PlaylistItems_CollectionChanged;
          UpdateItemCountText();
          foreach (RVMediaPlaylistItem anAudio in _playlist.PlaylistItems)
          {
            // The zero-padded fixed-width text is also the Duration sort key, so ordering the
            // strings matches ordering the times.
            anAudio.DurationAsString = anAudio.Duration.ToString(@"hh\:mm\:ss");
          }
        }
      }
    }
    /// <summary>
    /// Created on first use and then reused, so the dialog keeps its state between calls.
    /// </summary>
    private RVOpenFileDialog FileDialog { get; set; }
    #endregion

    /// <summary>
    /// Points the default style key at this type so the theme style and template for RVAudioLibrary
    /// are applied, and registers the Addition property once per type.
    /// </summary>
    static RVAudioLibrary()
    {
      DefaultStyleKeyProperty.OverrideMetadata(typeof(RVAudioLibrary), new FrameworkPropertyMetadata(typeof(RVAudioLibrary)));
      // Registered without metadata, so the default value is the enum's zero value, Visible.
      AdditionProperty = DependencyProperty.Register("Addition", typeof(Visibility), typeof(RVAudioLibrary));
    }

    #region Ctor
    /// <summary>
    /// Holds a presentation location that ProcessSelectionCommand could not match yet;
    /// LibraryLoaded retries it once the library finishes loading.
    /// </summary>
    string _audioLocationRxFromMaster = string.Empty;
    /// <summary>
    /// Registers the selection callback with the shared library services before any template
    /// exists, and makes the control its own DataContext so template bindings resolve against this
    /// panel's properties.
    /// </summary>
    public RVAudioLibrary()
    {
      RegisterLibraryServices();
      _indexfromAdorner = -1;
      _audioLibraryItemContextMenu = new ContextMenu();
      _activeAudio = null;
      DataContext = this;
    }
    #endregion
  
    public event EventHandler ItemAdded;

    #region Template Control Setup

    /// <summary>
    /// Order matters: the parts are fetched first because BindCommands adds bindings to the list
    /// and sets the sort caption on the button, and AttachEvents wires handlers onto the same
    /// parts. The view model is created inside BindCommands, so InitializeAudioLibraryViewModel
    /// only has an effect after this method has run.
    /// </summary>
    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();
      GetTemplatedChildren();
      BindCommands();
      AttachEvents();
    }

    protected override void OnTemplateChanged(ControlTemplate oldTemplate, ControlTemplate newTemplate)
    {
      base.OnTemplateChanged(oldTemplate, newTemplate);
    }
    #endregion

   
    /// <summary>
    /// Looks up the three declared parts; the add-folder button property is not assigned here.
    /// </summary>
    private void GetTemplatedChildren()
    {
      AudioLibraryList = GetTemplateChild(LibraryListName) as RVListBox;
      AudioLibrarySortByButton = GetTemplateChild(LibrarySortByButtonName) as RVAudioLibrarySortButton;
      AudioItemCount = GetTemplateChild(LibraryAudioItemCountName) as TextBlock;
    }

    #region Services Registration
    /// <summary>
    /// Register Library Services
    /// </summary>
    private void RegisterLibraryServices()
    {
      RVAudioLibraryServices libServices = RVAudioLibraryServices.GetInstance();
      libServices.RegisterLibrarySelectionProvider(SelectAudioItem);
    }

    /// <summary>
    /// Null input does nothing. With selectItem false the list scrolls to the item without changing
    /// the selection. UpdateLayout runs first so item containers exist before the dispatched scroll
    /// looks for them.
    /// </summary>
    private void SelectAudioItem(RVMediaPlaylistItem playlistItem, bool selectItem = true)
    {
      if ((selectItem) && (playlistItem != null))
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
    /// Walks Items, which is the filtered and sorted view, so the returned list follows the current
    /// search and sort order rather than the playlist order; each entry is cast directly, so a
    /// non-media item throws.
    /// </summary>
    public List<RVMediaPlaylistItem> RemoteLibraryRequestCmdExecute()
    {
      List<RVMediaPlaylistItem> presentations = new List<RVMediaPlaylistItem>();
      
      foreach (var item in this.AudioLibraryList.Items)
      {
        presentations.Add((RVMediaPlaylistItem)item);
      }

      return presentations;
    }

    /// <summary>
    /// Acts only on paths with the PRO6 extension. It compares the file name without extension to
    /// each audio item's Name by exact string equality, so "C:\Lib\Song.pro6" matches an item named
    /// "Song". A match runs the select command and clears NoSelection; no match stores the path so
    /// LibraryLoaded can retry it.
    /// </summary>
    private void ProcessSelectionCommand(string presentationLocation)
    {
      if (!RVFilePath.ExtensionMatches(presentationLocation, RVFileExtensions.PRO6))
      {
        return;
      }
      
      var foundProject = _audioLibraryViewModel.AudioItems.AsParallel().FirstOrDefault(item => item.Name.Equals(Path.GetFileNameWithoutExtension(presentationLocation)));

      if (foundProject != null)
      {
        RVAudioLibraryViewModel.SelectPresentationCommand.Execute(foundProject, Application.Current.MainWindow);
        this._audioLibraryViewModel.NoSelection = false;
      }
      else
      {
        this._audioLocationRxFromMaster = presentationLocation;
      }
    }

    #endregion

    #region Event Handling
    /// <summary>
    /// Wire up events
    /// </summary>
    private void AttachEvents()
    {
      // The library services object is a shared instance; the handler unsubscribes itself on first
      // call, so it runs once per subscription.
      RVAudioLibraryServices libServices = RVAudioLibraryServices.GetInstance();
      libServices.LibraryPlaylistLoaded += LibraryServices_LibraryPlaylistLoaded;

      if (this.AudioLibraryList != null)
      {
        this.AudioLibraryList.SelectionChanged += LibraryList_SelectionChanged;
        this.AudioLibraryList.PreviewKeyDown += LibraryList_PreviewKeyDown;

        this.AudioLibraryList.PreviewMouseMove += LibraryList_PreviewMouseMove;
        // One behaviour instance serves as both drag source and drop target; IsDragAllowed is
        // passed as a delegate and is re-evaluated by the behaviour rather than read once.
        RVMediaPlaylistBoxBehaviour behaviour = new RVMediaPlaylistBoxBehaviour { IsDragAllowed = IsDragAllowed };
        DragDropManager.SetDragSourceBehaviour(AudioLibraryList, behaviour);
        DragDropManager.SetDropTargetBehavior(AudioLibraryList, behaviour);
        // This panel acts as advisor for both directions, supplying the dragged data, allowed
        // effects and drop handling implemented further down.
        DragDropManager.SetDragSourceAdvisor(AudioLibraryList, this);
        DragDropManager.SetDropTargetAdvisor(AudioLibraryList, this);

        AudioLibraryList.PreviewMouseLeftButtonUp += AudioLibraryList_PreviewMouseLeftButtonUp;

        // A bubbling mouse-up is used here, after the list has already updated its selection, so
        // ActiveItemChangingCall sees the new selection.
        AudioLibraryList.MouseLeftButtonUp += OnMouseLeftButtonUp;
        AudioLibraryList.PreviewMouseDown += LibraryList_PreviewMouseDown;
        this.AudioLibraryList.ContextMenuOpening += AudioLibraryList_ContextMenuOpening;
      }
    }

    /// <summary>
    /// Toggles on every gear press: a press with the flag false opens the menu and sets it true,
    /// and a press while true only resets it, so clicking the gear while its menu is open closes
    /// the menu instead of reopening it.
    /// </summary>
    bool _avoidLibrarySettingsMenu = false;
    /// <summary>
    /// The menu closing by any other route resets the flag, so the next gear press opens the menu
    /// again.
    /// </summary>
    void LibraryGearButton_ContextMenu_Closed(object sender, RoutedEventArgs e)
    {
      _avoidLibrarySettingsMenu = false;
    }

    void LibraryGearButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      // Processes pending input-priority work first, so a Closed event caused by this same click
      // can reset the flag before it is read.
      RVHelper.DoEvents(Dispatcher, DispatcherPriority.Input);
      if (!_avoidLibrarySettingsMenu)
      {
        var button = sender as Button;
        button.ContextMenu.DataContext = _audioLibraryViewModel;
        // Removing before adding keeps a single Closed subscription no matter how often the gear
        // is pressed.
        button.ContextMenu.Closed -= LibraryGearButton_ContextMenu_Closed;
        button.ContextMenu.Closed += LibraryGearButton_ContextMenu_Closed;

        var menu = GetTemplateChild(LibraryHeaderName);
        
        button.ContextMenu.PlacementTarget = button;
        button.ContextMenu.Placement = PlacementMode.Right;
        button.ContextMenu.HorizontalOffset = 4;
        // Centers the menu's offset on the button, so a button 30 pixels high gives -40 + 15 =
        // -25.
        button.ContextMenu.VerticalOffset = -40 + (button.ActualHeight * 0.5);
        button.ContextMenu.IsOpen = true;
      }

      _avoidLibrarySettingsMenu = !_avoidLibrarySettingsMenu;
    }

    /// <summary>
    /// A right click first selects the grid row under the pointer when one is found, and clears
    /// NoSelection. The menu is then rebuilt from the first selected item's audio type, attached as
    /// this panel's ContextMenu and opened explicitly; with no selection no menu is shown.
    /// </summary>
    private void AudioLibraryList_ContextMenuOpening(object sender, ContextMenuEventArgs e)
    {
      var row = RVDataGrid.FindVisualParent<DataGridRow>(e.OriginalSource as FrameworkElement);
      if (row != null)
      {
        row.IsSelected = true;
      }

      if (_audioLibraryViewModel != null)
      {
        this._audioLibraryViewModel.NoSelection = false;
      }
      if (this._audioLibraryViewModel.SelectedPlaylistItems.Count() > 0)
      {
        this.SetupAudioLibraryContextMenu(this._audioLibraryViewModel.SelectedPlaylistItems[0].MediaCueItem.AudioType);
        base.ContextMenu = this._audioLibraryItemContextMenu;
        this._audioLibraryItemContextMenu.IsOpen = true;
      }
    }

    /// <summary>
    /// Setup an audio library list item's Context Menu based upon the MediaCueItem.AudioType
    /// </summary>
    /// <param name="audioType"></param>
    private void SetupAudioLibraryContextMenu(AudioType audioType)
    {
      // A fresh menu is built on every opening, so handlers attached to earlier menus go away with
      // the discarded instance. For an audio track the result has six entries: Open File Location,
      // Playback Behavior with Loop/Next/Stop, Set as Sound Effect Type, a separator, Rename and
      // Remove. For a sound effect there are five, because Playback Behavior is left out and the
      // toggle reads Set as Audio Track Type.
      this._audioLibraryItemContextMenu = null;
      this._audioLibraryItemContextMenu = new ContextMenu();

      MenuItem openLocationMenuItem = new MenuItem();
      MenuItem playBehaviorMenuItem = new MenuItem();
      MenuItem setSoundEffectMenuItem = new MenuItem();
      MenuItem renameMenuItem = new MenuItem();
      MenuItem removeMenuItem = new MenuItem();

      openLocationMenuItem.Header = AUDIO_LIBRARY_CONTEXT_MENU_OPEN_IN_LOCATION_TEXT;
      openLocationMenuItem.Click += new RoutedEventHandler(OpenMenuItem_Click);

      playBehaviorMenuItem.Header = AUDIO_LIBRARY_CONTEXT_MENU_PLAY_BEHAVIOR_TEXT;
      // Any type other than AudioTrack gets the caption that switches to audio track.
      if (audioType == AudioType.AudioTrack)
      {
        setSoundEffectMenuItem.Header = AUDIO_LIBRARY_CONTEXT_MENU_SET_SOUND_EFFECT_TEXT;
      }
      else
      {
        setSoundEffectMenuItem.Header = AUDIO_LIBRARY_CONTEXT_MENU_SET_AUDIO_TRACK_TEXT;
      }
      setSoundEffectMenuItem.Click += new RoutedEventHandler(SetSoundEffectMenuItem_Click);

      renameMenuItem.Header = AUDIO_LIBRARY_CONTEXT_MENU_RENAME_TEXT;
      renameMenuItem.Click += new RoutedEventHandler(RenameMenuItem_Click);

      removeMenuItem.Header = AUDIO_LIBRARY_CONTEXT_MENU_REMOVE_TEXT;
      removeMenuItem.Click += new RoutedEventHandler(RemoveMenuItem_Click);

      foreach (string subMenuItemName in AUDIO_LIBRARY_CONTEXT_MENU_PLAY_BEHAVIOR_SUB_MENU)
      {
        MenuItem subMenuItem = new MenuItem();
        subMenuItem.Header = subMenuItemName;
        playBehaviorMenuItem.Items.Add(subMenuItem);
        subMenuItem.Click += new RoutedEventHandler(PlayBehaviorSubMenuItem_Click);
      }

      // Setup Audio Library Context Menu
      this._audioLibraryItemContextMenu.Items.Add(openLocationMenuItem);

      // Only add the PlaybackBehavior Menu Item if the AudioType is not a Sound Effect
      if (audioType != AudioType.SoundEffect)
      {
        this._audioLibraryItemContextMenu.Items.Add(playBehaviorMenuItem);
      }

      this._audioLibraryItemContextMenu.Items.Add(setSoundEffectMenuItem);
      this._audioLibraryItemContextMenu.Items.Add(new Separator());
      this._audioLibraryItemContextMenu.Items.Add(renameMenuItem);
      this._audioLibraryItemContextMenu.Items.Add(removeMenuItem);
    }
    /// <summary>
    /// Handle Open Location (Audio Library Context Menu) Click Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OpenMenuItem_Click(object sender, EventArgs e)
    {
      // Uses only the first selected item. Passing a directory to Process.Start opens it in the
      // shell's file browser; exceptions are caught and ignored, so a missing or inaccessible
      // folder gives no message.
      if (_audioLibraryViewModel != null &&
          _audioLibraryViewModel.SelectedPlaylistItems != null &&
          _audioLibraryViewModel.SelectedPlaylistItems.Count > 0)
      {
        string target = this._audioLibraryViewModel.SelectedPlaylistItems[0].Path;
        string sourceDir = Path.GetDirectoryName(target);
        try
        {
          Process.Start(sourceDir);
        }
        catch (Exception)
        {
        }
      }
    }

    /// <summary>
    /// Handle SoundEffectMenu Item Click Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SetSoundEffectMenuItem_Click(object sender, EventArgs e)
    {
      // The direction is decided once from the first selected item, and every selected item is set
      // to the opposite of that type. For example, if the first item is an AudioTrack and the
      // second a SoundEffect, both end up as SoundEffect with the sound-effect icon.
      AudioType currentType = this._audioLibraryViewModel.SelectedPlaylistItems[0].MediaCueItem.AudioType;

      foreach (RVMediaPlaylistItem item in this._audioLibraryViewModel.SelectedPlaylistItems)
      {
        if (currentType == AudioType.AudioTrack)
        {
          item.MediaCueItem.AudioType = AudioType.SoundEffect;
          item.AudioSoundEffectIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_Volume_2.png";
        }
        else
        {
          item.MediaCueItem.AudioType = AudioType.AudioTrack;
          item.AudioSoundEffectIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_Audio_32x32.png";
        }
        item.SetMediaPlaybackIcon();
      }
    }

    /// <summary>
    /// Handle Rename Menu Item Click Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void RenameMenuItem_Click(object sender, EventArgs e)
    {
      // Finds the selected item's container and the ContentPresenter inside it, then the
      // template's itemNameEdit box and itemName label. It shows the edit box with all text
      // selected and hides the label. Keeping the label in _itemName marks the rename as open;
      // Enter or losing focus commits it through ProcessAudioRename, and Escape in ProcessKeyDown
      // cancels it.
      this.AudioLibraryList.Focus();

      var presenation = (this.AudioLibraryList.ItemContainerGenerator.ContainerFromItem(this.AudioLibraryList.SelectedItem) as RVListBoxItem);
      ContentPresenter items = this.FindVisualChild<ContentPresenter>(presenation);

      if (items != null && items.ContentTemplate != null)
      {
        DataTemplate dataTemplate = items.ContentTemplate;
        var itemNameEdit = dataTemplate.FindName("itemNameEdit", items) as TextBox;
        _itemName = dataTemplate.FindName("itemName", items) as TextBlock;
        
        itemNameEdit.Visibility = Visibility.Visible;
        itemNameEdit.Foreground = Brushes.Black;
        itemNameEdit.Background = Brushes.White;

        itemNameEdit.Focus();
        itemNameEdit.SelectAll();
        // Removing before adding keeps exactly one LostFocus subscription even if Rename is chosen
        // repeatedly on the same item.
        itemNameEdit.LostFocus -= itemNameEdit_LostFocus;
        itemNameEdit.LostFocus += new RoutedEventHandler(itemNameEdit_LostFocus);

        _itemName.Visibility = System.Windows.Visibility.Collapsed;
      }
    }

    /// <summary>
    /// Handle Rename TextBox Lost Focus Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void itemNameEdit_LostFocus(object sender, RoutedEventArgs e)
    {
      // Commits only when the focus loss comes from a TextBox inside a list item;
      // ProcessAudioRename clears _itemName, so a commit already made by Enter is not repeated
      // here.
      if (e.OriginalSource is TextBox)
      {
        var item = RVHelper.FindVisualParent<RVListBoxItem>(e.OriginalSource as DependencyObject);
        var source = e.OriginalSource as TextBox;
        if (item != null && source != null)
        {
          this.ProcessAudioRename(item, source);
          e.Handled = true;
        }
      }
    }

    /// <summary>
    /// Handle Remove From Playlist Menu Item Click Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void RemoveMenuItem_Click(object sender, EventArgs e)
    {
      this.RemoveAudioLibraryItem();
    }

    /// <summary>
    /// Handle PlayBehavior SubMenu (Loop/Next/Stop) Item Click Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PlayBehaviorSubMenuItem_Click(object sender, EventArgs e)
    {
      // Maps the clicked header to a play mode and icon and applies them to every selected item; a
      // header outside Loop, Next and Stop changes nothing.
      var clickedMenuItem = (MenuItem)sender;
      string clickedMenuItemHeader = clickedMenuItem.Header.ToString();

      switch(clickedMenuItemHeader)
      {
        case "Loop":
          {
            foreach (RVMediaPlaylistItem item in this._audioLibraryViewModel.SelectedPlaylistItems)
            {
              item.MediaCueItem.Mode = RVMediaPlayMode.Loop;
              item.PlaybackBehaviorIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_SetToLoop_16x16.png";
            }
            break;
          }
        case "Next":
          {
            foreach (RVMediaPlaylistItem item in this._audioLibraryViewModel.SelectedPlaylistItems)
            {
              item.MediaCueItem.Mode = RVMediaPlayMode.Next;
              item.PlaybackBehaviorIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_SetToNext_16x16.png";
            }
            break;
          }
        case "Stop":
          {
            foreach (RVMediaPlaylistItem item in this._audioLibraryViewModel.SelectedPlaylistItems)
            {
              // "Stop" maps to Stop mode.
              item.MediaCueItem.Mode = RVMediaPlayMode.Stop;
              item.PlaybackBehaviorIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_SetToStop_16x16.png";
            }
            break;
          }
      }
    }

    /// <summary>
    /// Handle LibraryPlaylistLoaded
    /// </summary>
    private void LibraryServices_LibraryPlaylistLoaded()
    {
      // One-shot: it unsubscribes itself, then either runs LibraryLoaded at once when the
      // presentation library has finished loading, or defers it to that library's LibraryLoaded
      // event.
      RVAudioLibraryServices libServices = RVAudioLibraryServices.GetInstance();
      libServices.LibraryPlaylistLoaded -= LibraryServices_LibraryPlaylistLoaded;

      if (RVPresentationDocument.LibraryLoaderStatus == RVLibraryLoaderStatus.LibraryLoaded)
      {
        LibraryLoaded();
      }
      else
      {
        RVPresentationDocument.LibraryLoaded += LibraryLoaded;
      }
    }

    /// <summary>
    /// Handle Library Loaded Event
    /// </summary>
    private void LibraryLoaded()
    {
      // The selection flag is read before anything else so the later NoSelection decision reflects
      // the state during the load.
      bool isAnyAudioSelectedDuringLoad = RVProPresenterVisualSettings.GetInstance().IsLibraryPlaylistItemSelected;
      RVToolsServices toolsServices = RVToolsServices.GetInstance();
      // Unsubscribes itself so a later library load does not run this again through the same
      // subscription.
      RVPresentationDocument.LibraryLoaded -= LibraryLoaded;
      RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();

      if (!visualSettings.IsLibraryPlaylistItemSelected)
      {
        var presentationInfo = RVPresentationDocument.GetPresentationInfo(visualSettings.SelectedPresentationName);
      }

      // Notifies the tools services callback only when one has been set.
      if (toolsServices.LibraryLoadedFinished != null)
      {
        toolsServices.LibraryLoadedFinished();
      }

      // Clears NoSelection only when no library item was selected while loading.
      if (_audioLibraryViewModel != null && !isAnyAudioSelectedDuringLoad)
      {
        _audioLibraryViewModel.NoSelection = false;
      }

      // Retries a location that arrived from ProcessSelectionCommand before the library had
      // loaded.
      if (!string.IsNullOrEmpty(this._audioLocationRxFromMaster))
      {
        ProcessSelectionCommand(_audioLocationRxFromMaster);
      }
    }
    #endregion

    #region Binding Commands

    private void BindCommands()
    {
      // The view model is created here, so any member that touches it before OnApplyTemplate sees
      // null.
      _audioLibraryViewModel = new RVAudioLibraryViewModel();

      CommandBindings.Add(new CommandBinding(RVFileCommands.RenameSelectedPresentationCommand, RenameSelectedPresentation));
      CommandBindings.Add(new CommandBinding(RVAudioLibraryViewModel.ChangePresentationCategoryCommand, RVLayoutViewModel.GetLayoutViewModel().ChangeCategorySelectedPresentations));
      CommandBindings.Add(new CommandBinding(RVAudioLibraryViewModel.ChangePresentationSizeCommand, RVLayoutViewModel.GetLayoutViewModel().ChangeSelectedPresentationsSize));
      CommandBindings.Add(new CommandBinding(ApplicationCommands.SelectAll, SelectAll_Executed, SelectAll_CanExecute));
      CommandBindings.Add(new CommandBinding(RVApplicationCommands.DeselectAll, DeselectAll_Executed, DeselectAll_CanExecute));
      CommandBindings.Add(new CommandBinding(ApplicationCommands.Delete, LibraryListDeleteExecuted, LibraryListDeleteExecuted_CanExecute));
      // Copy and Paste are bound on the list itself rather than the panel, so they route only
      // while keyboard focus is inside the list; SetFocusToLibraryList exists to put it there.
      AudioLibraryList.CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, LibraryListCopyExecuted, LibraryListCanExecuteCopy));
      AudioLibraryList.CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, LibraryListPasteExecuted, LibraryListCanExecutePaste));
      CommandBindings.Add(new CommandBinding(RVLibraryPlayListControl.FindTargetCommand, FindTargetGridPresentation));
      CommandBindings.Add(new CommandBinding(RVLibraryPlayListControl.SortByCommand, SortByCommand_Executed));
      CommandBindings.Add(new CommandBinding(AddFilesCommand, AddFiles, AddFiles_CanExecute));
      CommandBindings.Add(new CommandBinding(AddFolderCommand, AddFolder, AddFolder_CanExecute));
      CommandBindings.Add(new CommandBinding(ToggleAudioShuffleCommand, ToggleAudioShuffle, ToggleAudioShuffleCanExecute));

      // Sets the sort button caption from the view model's initial sort mode.
      UpdateSortModeText();
    }

    #region AudioLibraryVM Property Changed
    /// <summary>
    /// Reacts to the view model: NoSelection turning true clears the list selection, while turning
    /// false has no effect here; a SortMode change refreshes the button caption.
    /// </summary>
    void _RVAudioLibraryVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case "NoSelection":
          {
            var audioLibraryVM = _audioLibraryViewModel;
            if (audioLibraryVM != null)
            {
              if (AudioLibraryList != null)
              {
                if (audioLibraryVM.NoSelection)
                {
                  AudioLibraryList.UnselectAll();
                }
              }
            }
            break;
          }
        case "SortMode":
          {
            UpdateSortModeText();
            break;
          }
      }
    }
    #endregion

    /// <summary>
    /// Register the AudioLibraryVM in the TemplateApplied event.
    /// Discovered we had to register this event after the Template was fully applied, since the AudioLibraryVM was
    /// being instantiated and then gobbled up by the Template binding which loaded after the vm instantiation
    /// </summary>
    public void InitializeAudioLibraryViewModel()
    {
      // Does nothing if called before OnApplyTemplate, since the view model is still null; calling
      // it twice subscribes the handler twice.
      if (this._audioLibraryViewModel != null)
      {
        this._audioLibraryViewModel.PropertyChanged += _RVAudioLibraryVM_PropertyChanged;
      }
    }

    /// <summary>
    /// Maps the view model's sort mode to a caption on the sort button; any other mode leaves the
    /// caption as it was.
    /// </summary>
    private void UpdateSortModeText()
    {
      if (_audioLibraryViewModel == null)
      {
        return;
      }
      switch (_audioLibraryViewModel.SortMode)
      {
        case RVAudioLibrarySortMode.Name:
          {
            AudioLibrarySortByButton.SortTitle = PluginResources.CAPTION_SORT_BY_NAME;
            break;
          }
        case RVAudioLibrarySortMode.Manually:
          {
            AudioLibrarySortByButton.SortTitle = PluginResources.CAPTION_SORT_MANUALLY;
            break;
          }
        case RVAudioLibrarySortMode.Artist:
          {
            AudioLibrarySortByButton.SortTitle = PluginResources.CAPTION_SORT_BY_ARTIST;
            break;
          }
        case RVAudioLibrarySortMode.Duration:
          {
            AudioLibrarySortByButton.SortTitle = PluginResources.CAPTION_SORT_BY_DURATION;
            break;
          }
        default:
          break;
      }
    }

    /// <summary>
    /// Counts the filtered view, so with a search active the text shows matching items only. The
    /// singular caption is used only for exactly one item; zero and larger counts use the plural
    /// caption.
    /// </summary>
    public void UpdateItemCountText()
    {
      if (this.AudioLibraryList.Items.Count == 1)
      {
        this.AudioItemCount.Text = ("1" + " " + PluginResources.CAPTION_ITEM);
      }
      else
      {
        this.AudioItemCount.Text = (this.AudioLibraryList.Items.Count.ToString() + " " + PluginResources.CAPTION_ITEMS);
      }
    }

    /// <summary>
    /// Handle SortBy Command Executed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SortByCommand_Executed(object sender, ExecutedRoutedEventArgs e)
    {
      // The view model's SortMode is updated only when the parameter is a sort mode, which also
      // refreshes the caption through PropertyChanged once InitializeAudioLibraryViewModel has
      // subscribed; the parameter is then cast unconditionally for the local field.
      if (e.Parameter is RVAudioLibrarySortMode)
      {
        _audioLibraryViewModel.SortMode = (RVAudioLibrarySortMode)e.Parameter;
      }
      _sortMode = (RVAudioLibrarySortMode)e.Parameter;
      SortItems();
    }
    /// <summary>
    /// Sort Items based upon the Mode given
    /// </summary>
    private void SortItems()
    {
      // Each case clears the view's SortDescriptions before adding one ascending key, so modes
      // never stack. Manually removes all sorting and refreshes, so the view falls back to the
      // collection order that drag-reordering changes. Duration sorts by the hh:mm:ss text, which
      // puts "00:02:30" before "00:10:05".
      switch (_sortMode)
      {
        case RVAudioLibrarySortMode.Name:
          {
            this.AudioLibraryList.Items.SortDescriptions.Clear();
            this.AudioLibraryList.Items.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
            break;
          }
        case RVAudioLibrarySortMode.Manually:
          {
            this.AudioLibraryList.Items.SortDescriptions.Clear();
            this.AudioLibraryList.Items.Refresh();
            break;
          }
        case RVAudioLibrarySortMode.Artist:
          {
            this.AudioLibraryList.Items.SortDescriptions.Clear();
            this.AudioLibraryList.Items.SortDescriptions.Add(new SortDescription("Artist", ListSortDirection.Ascending));
            break;
          }
        case RVAudioLibrarySortMode.Duration:
          {
            this.AudioLibraryList.Items.SortDescriptions.Clear();
            this.AudioLibraryList.Items.SortDescriptions.Add(new SortDescription("DurationAsString", ListSortDirection.Ascending));
            break;
          }
        default:
          break;
      }
    }

    /// <summary>
    /// Handle FindTargetGridPresentation Command Executed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FindTargetGridPresentation(object sender, ExecutedRoutedEventArgs e)
    {
      // Needs a selected media item. It builds the argument /select,"path", for example
      // /select,"C:\Music\a.mp3", which makes Explorer open the containing folder with the file
      // highlighted; the quotes keep a path with spaces as one argument.
      if (this.AudioLibraryList.Items.Count > 0 && this.AudioLibraryList.SelectedItem is RVMediaPlaylistItem)
      {
        RVMediaPlaylistItem presentationInfo = (RVMediaPlaylistItem)this.AudioLibraryList.SelectedItem;
        StringBuilder lastSelectedPresentationPath = new StringBuilder();
        lastSelectedPresentationPath.Append("/select,");
        string presentationPath = presentationInfo.Path;
        lastSelectedPresentationPath.Append("\"" + presentationPath + "\"");
        var lastfldrproc = new ProcessStartInfo("explorer.exe", lastSelectedPresentationPath.ToString())
        {
          WindowStyle = ProcessWindowStyle.Normal
        };
        System.Diagnostics.Process.Start(lastfldrproc);
      }
    }

    /// <summary>
    /// Handle Delete Button Press
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void LibraryListDeleteExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      this.RemoveAudioLibraryItem();
    }

    /// <summary>
    /// Boolean evaluation for whether or not you can delete an entry.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void LibraryListDeleteExecuted_CanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      // CanExecute starts false, so Delete is enabled only while the list has items and at least
      // one is selected.
      if (this.AudioLibraryList.Items.Count > 0 &&
          this.AudioLibraryList.SelectedItems.Count > 0)
      {
        e.CanExecute = true;
      }
    }
    private void DeselectAll_Executed(object sender, ExecutedRoutedEventArgs e)
    {
      this.AudioLibraryList.UnselectAll();
    }

    private void DeselectAll_CanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      // Same rule as Delete: enabled only when something is selected.
      if (this.AudioLibraryList.Items.Count > 0 &&
          this.AudioLibraryList.SelectedItems.Count > 0)
      {
        e.CanExecute = true;
      }
    }

    private void SelectAll_Executed(object sender, ExecutedRoutedEventArgs e)
    {
      this.AudioLibraryList.SelectAll();
    }

    private void SelectAll_CanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = (this.AudioLibraryList.Items.Count > 0) ? true : false;
    }

    /// <summary>
    /// Stores references to the selected items in the view model; nothing is copied on disk until
    /// Paste. The "as" cast adds null for any entry that is not a media item.
    /// </summary>
    private void LibraryListCopyExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      List<RVMediaPlaylistItem> copiedItems = new List<RVMediaPlaylistItem>();
      foreach (var item in this.AudioLibraryList.SelectedItems)
      {
        copiedItems.Add(item as RVMediaPlaylistItem);
      }

      _audioLibraryViewModel.CopiedAudioItems = copiedItems;
    }

    private void LibraryListCanExecuteCopy(object sender, CanExecuteRoutedEventArgs e)
    {
      if (AudioLibraryList.SelectedItems.Count > 0)
      {
        e.CanExecute = true;
      }
    }

    /// <summary>
    /// Handle Paste of Copied Audio Items
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void LibraryListPasteExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      // Clears the selection first, then copies each copied item's file into the library folder
      // from the general preferences, under a name from ValidatePasteName and keeping the original
      // extension. It adds a new item for the copy to the library's first playlist and selects the
      // last item of that playlist. For example, pasting Intro.mp3 when an item named Intro exists
      // writes Intro 1.mp3.
      if (_audioLibraryViewModel.CopiedAudioItems != null)
      {
        this.AudioLibraryList.SelectedIndex = -1;
        foreach (RVMediaPlaylistItem audio in _audioLibraryViewModel.CopiedAudioItems)
        {
          string extension = Path.GetExtension(audio.Path);
          string cleansedNameToUse = ValidatePasteName(audio.NameWithoutExtension);
          var preferences = RVPreferencesGeneral.GetInstance();
          string selectedLibraryPath = preferences.SelectedLibraryFolder.Location;

          string newPath = Path.Combine(selectedLibraryPath, cleansedNameToUse + extension);

          //1. Stop library watching
          RVPresentationDocument.SwitchLibraryWatch(false);

          //2. Make the File Copy call
          try
          {
            // Library watching is paused around the copy and resumed in finally, so it restarts
            // even when the copy throws; only FileNotFoundException is reported to the user, and
            // any other exception propagates after watching resumes.
            File.Copy(audio.Path, newPath, true);
          }
          catch (FileNotFoundException fnex)
          {
            RVMessageBox.Show(fnex.Message, null);
          }
          finally
          {
            //3. Restart library watching
            RVPresentationDocument.SwitchLibraryWatch(true);
          }
          //4. Find the Library Playlist Document, and add to it
          RVPlaylistDocument libraryPlaylistDocument = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
          //5. Create a new Presentation with the copied path
          string presentationFileName = newPath;
          var newAudio = new RVMediaPlaylistItem(presentationFileName);

          if (newAudio != null)
          {
            //6. Add it to the Library
            libraryPlaylistDocument.Playlists[0].AddItem(newAudio);
            //7. Select the new presentation
            AudioLibraryList.SelectedItem = libraryPlaylistDocument.Playlists[0].PlaylistItems.LastOrDefault();
          }
        }
      }
    }

    /// <summary>
    /// Blank or whitespace-only names get a placeholder, and every character invalid in file names
    /// becomes '_', so "a/b" becomes "a_b". The loop then tries the name, then the name plus " 1",
    /// " 2" and so on until ContainsAudio finds no match. If "Intro" and "Intro 1" exist, "Intro"
    /// becomes "Intro 2".
    /// </summary>
    public string ValidatePasteName(string audioItemName)
    {
      if (String.IsNullOrEmpty(audioItemName) || audioItemName.Trim().Equals(string.Empty))
      {
        audioItemName = "Unknow Audio Name";
      }

      char[] invalidFileChars = System.IO.Path.GetInvalidFileNameChars();
      foreach (char invalidChar in invalidFileChars)
      {
        audioItemName = audioItemName.Replace(invalidChar, '_');
      }

      // Execute loop to validate if there is Playlist Item with the same name. If it is, then rename with a suffix
      for (int index = 0; index < int.MaxValue; index++)
      {
        StringBuilder newAudioItemNameCandidateBuilder = new StringBuilder(audioItemName);
        if (index != 0)
        {
          newAudioItemNameCandidateBuilder.Append(" ");
          newAudioItemNameCandidateBuilder.Append(index);
        }
        if (!this.ContainsAudio(newAudioItemNameCandidateBuilder.ToString()))
        {
          audioItemName = newAudioItemNameCandidateBuilder.ToString();
          break;
        }
      }
      return audioItemName;
    }

    /// <summary>
    /// Checks only the first playlist of the library playlist document, with a case-sensitive exact
    /// comparison against each item's name without extension, so "intro" does not collide with
    /// "Intro".
    /// </summary>
    public bool ContainsAudio(string newAudioItemNameCandidate)
    {
      bool playlistContainsAudio = false;

      var libraryPlaylist = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
      var playlistLibrary = libraryPlaylist.Playlists[0].PlaylistItems;

      foreach (RVMediaPlaylistItem item in playlistLibrary)
      {
        if (item.NameWithoutExtension.Equals(newAudioItemNameCandidate))
        {
          playlistContainsAudio = true;
          break;
        }
      }

      return playlistContainsAudio;
    }
    private void LibraryListCanExecutePaste(object sender, CanExecuteRoutedEventArgs e)
    {
      var rvAudioVM = _audioLibraryViewModel;
      if (rvAudioVM.CopiedAudioItems != null)
      {
        e.CanExecute = true;
      }
    }
    /// <summary>
    /// Marks the rename command handled without doing anything else, so it stops routing at this
    /// panel.
    /// </summary>
    private void RenameSelectedPresentation(object sender, ExecutedRoutedEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// Depth-first search: each child is tested before its own subtree and before later siblings,
    /// so the first match in pre-order wins; it returns null when no descendant has the requested
    /// type.
    /// </summary>
    private childItem FindVisualChild<childItem>(DependencyObject obj)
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
    /// True only when the item's itemNameEdit box holds focus or keyboard focus is inside it; a
    /// null item, a missing template or a missing box gives false.
    /// </summary>
    public bool IsEditingItem(RVListBoxItem item)
    {
      if (item == null)
      {
        return false;
      }

      var presenation = item;
      ContentPresenter items = this.FindVisualChild<ContentPresenter>(presenation);

      if (items != null && items.ContentTemplate != null)
      {
        DataTemplate dataTemplate = items.ContentTemplate;
        var itemNameEdit = dataTemplate.FindName("itemNameEdit", items) as TextBox;
        if (itemNameEdit != null)
        {
          if (itemNameEdit.IsFocused || itemNameEdit.IsKeyboardFocusWithin)
          {
            return true;
          }
          else
          {
            return false;
          }
        }

      }
      return false;
    }

    /// <summary>
    /// If the focus is not in the list, but in another part of the UI while a selection is made, 
    /// the library list must be focus in order for the keyboard handling of the ctrl c when selecting multiple
    /// presentations will work
    /// </summary>
    private void SetFocusToLibraryList()
    {
      // The focus step is skipped when there is no selection, when the selected item's container
      // is not generated, or when that item's rename box is being edited, so a click during a
      // rename does not pull focus out of the text box.
      if (!this.AudioLibraryList.IsFocused || !this.AudioLibraryList.IsKeyboardFocusWithin)
      {
        if (this.AudioLibraryList.SelectedItem != null)
        {
          var listViewItem = (this.AudioLibraryList.ItemContainerGenerator.ContainerFromItem(this.AudioLibraryList.SelectedItem) as RVListBoxItem);
          if (listViewItem != null && !IsEditingItem(listViewItem))
          {
            this.AudioLibraryList.Focus();
          }
        }
      }
    }

    #region Add Items

    /// <summary>
    /// Works only with a playlist assigned. The dialog allows several audio files. After OK, a new
    /// thread does nothing but post ImportAudioCollection to the dispatcher at Background priority,
    /// so the import runs on the UI thread after the dialog has closed and higher-priority work has
    /// finished.
    /// </summary>
    public void AddItemFromFile()
    {
      if (this.Playlist != null && Playlist.PlaylistItems != null)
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
          ThreadStart workerThreadStart = () =>
          {
            Dispatcher.BeginInvoke(new Action<List<string>>(ImportAudioCollection), DispatcherPriority.Background, new List<string>(FileDialog.FileNames));
          };
          new Thread(workerThreadStart).Start();
        }
      }
    }

    public void AddItemFromFolder()
    {
      if (this.Playlist != null && Playlist.PlaylistItems != null)
      {
        // The folder dialog hides the new-folder button; the semicolon-separated patterns are
        // handed to RVHelper.GetMatchedFiles to collect the audio files from the chosen folder.
        System.Windows.Forms.FolderBrowserDialog folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
        folderBrowser.ShowNewFolderButton = false;
        if (folderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          string filter = "*.ra;*.ram;*.au;*.caf;*.aac;*.aif;*.aifc;*.aiff;*.iff;*.m4a;*.mid;*.midi;*.mp3;*.mpa;*.wav;*.m4p;*.wma";
          var fileNames = RVHelper.GetMatchedFiles(folderBrowser.SelectedPath, filter);

          ThreadStart workerThreadStart = () =>
          {
            Dispatcher.BeginInvoke(new Action<List<string>>(ImportAudioCollection), DispatcherPriority.Background, new List<string>(fileNames));
          };
          new Thread(workerThreadStart).Start();
        }
      }
    }

    public void ImportAudioCollection(List<string> fileNames)
    {
      ImportAudioCollection(fileNames, null);
    }

    /// <summary>
    /// Chooses the target in this order: the explicit playlist, this panel's Playlist, then the
    /// first playlist of the library document. If none is available the file list is dropped
    /// without a message.
    /// </summary>
    public void ImportAudioCollection(List<string> fileNames, RVPlaylist targetPlaylist)
    {
      if (targetPlaylist == null)
      {
        targetPlaylist = this.Playlist;
        if (this.Playlist == null)
        {
          var libraryPlaylistDocumment = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library);
          if (libraryPlaylistDocumment.Playlists.Count > 0)
          {
            targetPlaylist = libraryPlaylistDocumment.Playlists[0];
          }
        }
      }
      if (targetPlaylist != null)
      {
        this.ProcessImport(fileNames, targetPlaylist);
      }
    }

    /// <summary>
    /// Hidden files and dot-files are filtered out first, and an empty result stops here. When
    /// isImportModeCheckRequired is true, ChooseImportMode replaces the type with Background;
    /// callers passing false keep the type they supplied.
    /// </summary>
    public void ProcessImport(List<string> fileNames, RVPlaylist targetPlaylist, bool isImportModeCheckRequired = true, RVMediaPlaylistItemType type = RVMediaPlaylistItemType.Background)
    {
      List<string> validFiles = ValidateFileNames(fileNames);
      if (validFiles != null && validFiles.Count > 0)
      {
        var showProgessBar = false;
        bool user_accepted = true;
        if (isImportModeCheckRequired)
        {
          ChooseImportMode(targetPlaylist, ref type, ref user_accepted);
        }

        if (user_accepted)
        {
          StartImporting(targetPlaylist, validFiles, type, showProgessBar);
        }
      }
    }

		/// <summary>
		/// A file is kept only if it lacks the Hidden attribute and its name does not start with a
		/// dot, so ".DS_Store" or a hidden mp3 is skipped; the input order is preserved.
		/// </summary>
		static List<string> ValidateFileNames(List<string> fileNames)
    {
      var validFiles = new List<string>();
      foreach (string fileName in fileNames)
      {
        var info = new FileInfo(fileName);
        if ((info.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden && !(info.Name.StartsWith(".", System.StringComparison.CurrentCulture)))
        {
          validFiles.Add(fileName);
        }
      }

      return validFiles;
    }

    /// <summary>
    /// Sets the type to Background and leaves user_accepted as the caller set it, so the import
    /// always proceeds when the caller passed true.
    /// </summary>
    private void ChooseImportMode(RVPlaylist targetPlaylist, ref RVMediaPlaylistItemType type, ref bool user_accepted)
    {
      type = RVMediaPlaylistItemType.Background; //defaulting this setting for audio
    }

    /// <summary>
    /// WorkerData is positional: index 0 holds the path list, 1 the item type and 2 the target
    /// playlist, and an optional index 3 holds a nullable bool read by DoWork. DoWork and
    /// RunWorkerCompleted read by these indices, so the order must not change. The progress popup
    /// is attached before RunWorkerAsync so it sees the first progress report.
    /// </summary>
    private void StartImporting(RVPlaylist targetPlaylist, List<string> ValidFiles, RVMediaPlaylistItemType type, bool bShowProgessBar)
    {
      RVBackgroundWorker importWorker = new RVBackgroundWorker {WorkerReportsProgress = true};
      importWorker.DoWork += ImportWorker_DoWork;
      importWorker.RunWorkerCompleted += ImportWorker_RunWorkerCompleted;
      importWorker.WorkerData.Add(ValidFiles);
      importWorker.WorkerData.Add(type);
      importWorker.WorkerData.Add(targetPlaylist);

      RVProgressPopUp.Placement = PlacementMode.Center;
      RVProgressPopUp.ShowProgress(importWorker, string.Empty);

      importWorker.RunWorkerAsync();
    }

    /// <summary>
    /// Runs off the UI thread. For playlists that are neither hot folders nor tags, each path goes
    /// through the media repository manager. Items are then built in parallel into a synchronized
    /// collection, whose order does not follow the path list.
    /// </summary>
    private void ImportWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      RVBackgroundWorker importWorker = sender as RVBackgroundWorker;
      if (importWorker != null)
      {
        var mediaItemsCollection = new SynchronizedCollection<IRVPlaylistItem>();
        List<string> newlyAddedItems = importWorker.WorkerData[0] as List<string>;
        RVMediaPlaylistItemType type = (RVMediaPlaylistItemType)importWorker.WorkerData[1];
        RVPlaylist targetPlaylist = importWorker.WorkerData[2] as RVPlaylist;
        // Defaults to false, which still has a value, so ManageMediaItem runs with false unless
        // WorkerData supplies a fourth entry; an entry that is not a bool turns into null and
        // skips that call.
        bool? importFileToStock = false;
        if (importWorker.WorkerData.Count > 3)
        {
          importFileToStock = importWorker.WorkerData[3] as bool?;
        }
        string statusMessage = string.Empty;
        int index = 1;
        int progressPercentage = 0;
        if (newlyAddedItems != null && newlyAddedItems.Count > 0)
        {
          if (!targetPlaylist.IsHotFolderPlaylist && !targetPlaylist.IsTag)
          {
            RVMediaRepositoryManager mediaRepositoryManager = new RVMediaRepositoryManager();

            for (var newItemIndex = 0; newItemIndex < newlyAddedItems.Count; newItemIndex++)
            {
              //Update progress bar
              statusMessage = string.Format(ToolsResources.MESSAGE_PROGRESS_STATUS, index, newlyAddedItems.Count);
              // Integer percentage of files processed: with 4 files the reports are 25, 50, 75 and
              // 100.
              progressPercentage = index * 100 / newlyAddedItems.Count;
              {
                importWorker.ReportProgress(progressPercentage, statusMessage);
              }

              var newItem = newlyAddedItems[newItemIndex];
              if (importFileToStock.HasValue)
              {
                mediaRepositoryManager.ManageMediaItem(newItem, importFileToStock.Value);
              }
              if (mediaRepositoryManager.IsMediaLocationChanged)
              {
                // The path list is edited in place, and it is the same list object stored in
                // WorkerData[0], so RunWorkerCompleted later sees the rewritten paths.
                newlyAddedItems[newItemIndex] = mediaRepositoryManager.MediaRepositoryFilePath;
              }
              else if (mediaRepositoryManager.IsProcessSkiped)
              {
                // Removes a skipped path and steps the index back so the entry that moves into
                // this slot is processed next.
                newlyAddedItems.RemoveAt(newItemIndex--);
              }
              index++;
            }
          }
					var advancePrefs = RVPreferencesAdvanced.GetInstance();
					// Foreground items get Stop and the foreground scale setting, background items
					// get Loop and the background scale setting; images are then forced to Stop
					// whatever the type.
					Parallel.ForEach(newlyAddedItems, path =>
          {
            var item = new RVMediaPlaylistItem(path);
            item.MediaCueItem.PlaybackBehavior = type;
            if (type == RVMediaPlaylistItemType.Foreground)
            {
              item.MediaCueItem.Mode = RVMediaPlayMode.Stop;
              item.MediaCueItem.ScaleType = advancePrefs.ForegroundScaleBehavior;
            }
            else if (type == RVMediaPlaylistItemType.Background)
            {
              item.MediaCueItem.Mode = RVMediaPlayMode.Loop;
              item.MediaCueItem.ScaleType = advancePrefs.BackgroundScaleBehavior;
            }

            if ((item.MediaCueItem.MediaType) == RVDisplayElementType.Image)
            {
              item.MediaCueItem.Mode = RVMediaPlayMode.Stop;
              item.Name = Path.GetFileNameWithoutExtension(path);
            }
            else
            {
              // Non-image names keep their extension: the text after the last backslash, so
              // "C:\a\b.mp3" becomes "b.mp3".
              item.Name = path.Substring(path.LastIndexOf("\\", System.StringComparison.CurrentCulture) + 1);
            }
            mediaItemsCollection.Add(item);
          });
        }

        var cultureInfo = Thread.CurrentPrincipal;
        e.Result = mediaItemsCollection;
      }
    }

    /// <summary>
    /// Builds new items from the path list in WorkerData[0], which DoWork may have rewritten,
    /// rather than from e.Result. Each item gets its hh:mm:ss duration text. Clips shorter than 10
    /// seconds become sound effects, so a 9.5 s clip is marked while an exactly 10 s clip keeps its
    /// default type. A null target playlist shows a warning instead.
    /// </summary>
    private void ImportWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      var targetPlaylist = (sender as RVBackgroundWorker).WorkerData[2] as RVPlaylist;
      if (targetPlaylist != null)
      {
        var mediaPlaylistItemCollection = (sender as RVBackgroundWorker).WorkerData[0] as List<String>;
        foreach (var path in mediaPlaylistItemCollection)
        {
          var item = new RVMediaPlaylistItem(path);
          
          item.DurationAsString = item.Duration.ToString(@"hh\:mm\:ss");

          if (item.Duration.TotalSeconds < 10)
          {
            item.MediaCueItem.AudioType = AudioType.SoundEffect;
            item.AudioSoundEffectIconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_Volume_2.png";
          }

          targetPlaylist.AddItem(item);
        }
        UpdateItemCountText();
      }
      else
      {
        RVMessageBox.Show(PluginResources.CAPTION_SELECT_PLAYLIST_WARNING, RVMessageButtons.OK, null);
      }
    }

    /// <summary>
    /// For a purchase playlist at WorkerData index 2, deletes every file directly inside the
    /// purchased-media folder, ignoring files that fail to delete; the count check makes sure that
    /// index exists.
    /// </summary>
    private static void CleanupPurchasedMediaFolder(RVBackgroundWorker importWorker)
    {
      if (importWorker.WorkerData.Count > 2)
      {
        RVPlaylist playlist = importWorker.WorkerData[2] as RVPlaylist;
        if (playlist.IsPurchase)
        {
          DirectoryInfo dInfo = new DirectoryInfo(GarroNexDataFolders.Instance.PurchasedMediaPath);
          FileInfo[] fInfoList = dInfo.GetFiles();
          foreach (FileInfo fInfo in fInfoList)
          {
            try
            {
              File.Delete(fInfo.FullName);
            }
            catch
            {
            }
          }
        }
      }
    }

    #endregion

    /// <summary>
    /// The shuffle command is enabled at all times, and executing it only marks the event handled.
    /// </summary>
    public void ToggleAudioShuffleCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

    public void ToggleAudioShuffle(object sender, ExecutedRoutedEventArgs e)
    {
      e.Handled = true;
    }

    #endregion

    #region Drag and Drop
    /// <summary>
    /// Passed as a delegate to the drag behaviour; dragging is permitted in all states.
    /// </summary>
    private bool IsDragAllowed()
    {
      return true;
    }
    #endregion

    #region Search
    /// <summary>
    /// Matches when SearchText appears anywhere in the item's Artist or Name, ignoring case under
    /// invariant culture, so "BEAT" matches a name like "Heartbeat".
    /// </summary>
    public bool SearchTextFoundInAudioItem(object item)
    {
      var audioItem = item as RVMediaPlaylistItem;
      return ((audioItem.Artist.IndexOf(SearchText, System.StringComparison.InvariantCultureIgnoreCase) != -1) || 
              (audioItem.Name.IndexOf(SearchText, System.StringComparison.InvariantCultureIgnoreCase) != -1));
    }
    #endregion

    /// <summary>
    /// Execute command checker for adding files via the command
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void AddFiles_CanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      // Adding files is enabled only for a leaf playlist that is neither a hot folder nor a tag;
      // otherwise CanExecute stays false.
      if (this.Playlist != null)
      {
        if(this.Playlist.IsLeaf && !this.Playlist.IsHotFolderPlaylist && !Playlist.IsTag)
        {
          e.CanExecute = true;
        }
      }
    }

    /// <summary>
    /// Execute an AddFiles request for an audio file
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void AddFiles(object sender, ExecutedRoutedEventArgs e)
    {
      this.AddItemFromFile();
      e.Handled = true;
    }

    /// <summary>
    /// Execute command checker for adding a fodler via the command containing audio files
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void AddFolder_CanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      if (this.Playlist != null)
      {
        if (this.Playlist.IsLeaf && !this.Playlist.IsHotFolderPlaylist && !Playlist.IsTag)
        {
          e.CanExecute = true;
        }
      }
    }

    /// <summary>
    /// Same guard as AddFiles, via AddFolder_CanExecute, before the folder dialog opens.
    /// </summary>
    private void AddFolder(object sender, ExecutedRoutedEventArgs e)
    {
      this.AddItemFromFolder();
      e.Handled = true;
    }

    #region KeyboardandMouse events
    /// <summary>
    /// Pulls focus into the list on any press so the list-scoped Copy and Paste bindings can route.
    /// </summary>
    void LibraryList_PreviewMouseDown(object sender, MouseButtonEventArgs e)
    {
      SetFocusToLibraryList();
    }

    private void LibraryListItem_PreviewKeyDown(object sender, KeyEventArgs e)
    {
    }

    private void LibraryList_PreviewKeyDown(object sender, KeyEventArgs e)
    {
      ProcessKeyDown(e);
    }

    /// <summary>
    ///발표화면 Up, Down Key동작 처리 
    /// </summary>
    /// <param name="e">keyboard event arguemnet</param>
    public void ProcessKeyDown(KeyEventArgs e)
    {
      // Escape inside a rename box cancels it: the label is shown again, and its text is written
      // back as the item's Name and DisplayName. The playlist is saved, the edit box hidden and
      // the list re-sorted. Enter commits through ProcessAudioRename. Back and Delete remove the
      // selection unless typed into a text box. Up and Down move the selection, focus and scroll
      // the list, clear NoSelection and notify listeners. Arrow keys inside a text box return
      // unhandled so the box moves its caret.
      switch (e.Key)
      {
        case Key.Escape:
          var escitem = RVHelper.FindVisualParent<RVListBoxItem>(e.OriginalSource as DependencyObject);
          if (e.OriginalSource is TextBox && escitem != null)
          {
            // Read before _itemName is cleared further down.
            var initial = this._itemName?.Text;
            escitem.Foreground = Brushes.White;
            escitem.Background = Brushes.Transparent;
            if (_itemName != null)
            {
              this._itemName.Visibility = Visibility.Visible;
              _itemName = null;
              //Restore focus after LostFocus
              escitem.Focus();
              ((RVMediaPlaylistItem) AudioLibraryList.SelectedItem).Name = initial;
              ((RVMediaPlaylistItem) AudioLibraryList.SelectedItem).MediaCueItem.DisplayName = initial;
              Playlist.Save();
              var escPresenation = escitem;
              ContentPresenter escItems = this.FindVisualChild<ContentPresenter>(escPresenation);
              DataTemplate escDataTemplate = escItems.ContentTemplate;
              var escItemNameEdit = escDataTemplate.FindName("itemNameEdit", escItems) as TextBox;

              escItemNameEdit.Visibility = Visibility.Collapsed;
              escItemNameEdit.Foreground = Brushes.White;
              escItemNameEdit.Background = Brushes.Transparent;

              this.SortItems();

              e.Handled = true;
            }
          }
          break;
        case Key.Enter:
          if (e.OriginalSource is TextBox)
          {
            var item = RVHelper.FindVisualParent<RVListBoxItem>(e.OriginalSource as DependencyObject);
            var source = e.OriginalSource as TextBox;
            if (item != null && source != null)
            {
              this.ProcessAudioRename(item, source);
              e.Handled = true;
            }
          }
          break;
        case Key.Back:
        case Key.Delete:
          if (e.OriginalSource is TextBox)
          {
            break;

          }
          this.RemoveAudioLibraryItem();
          break;
        case Key.Down:
          if (e.OriginalSource is TextBox)
          {
            return;
          }

          // Steps forward by one from the current index; an unselected list (index -1) moves to
          // the first item.
          this.AudioLibraryList.SelectedIndex = this.AudioLibraryList.SelectedIndex + 1;
          this.AudioLibraryList.Focus();
          if (this.AudioLibraryList.SelectedItem != null)
          {
            this.AudioLibraryList.ScrollIntoView(this.AudioLibraryList.SelectedItem);
          }

          if (_audioLibraryViewModel != null)
          {
            this._audioLibraryViewModel.NoSelection = false;
          }

          // Any exception from notifying listeners is ignored so keyboard navigation keeps
          // working.
          try
          {
            this.ActiveItemChangingCall();
          }
          catch 
          {
          }
          e.Handled = true;
          break;
        case Key.Up:
          if (e.OriginalSource is TextBox)
          {
            return;
          }
          // Moves up only from index 1 or higher, so the first item stays selected when Up is
          // pressed on it.
          if (this.AudioLibraryList.SelectedIndex > 0)
          {
            this.AudioLibraryList.SelectedIndex = this.AudioLibraryList.SelectedIndex - 1;
          }

          if (this.AudioLibraryList.SelectedItem != null)
          {
            this.AudioLibraryList.ScrollIntoView(this.AudioLibraryList.SelectedItem);
          }

          this.AudioLibraryList.Focus();

          if (_audioLibraryViewModel != null)
          {
            this._audioLibraryViewModel.NoSelection = false;
          }

          try
          {
            this.ActiveItemChangingCall();
          }
          catch
          {
          }

          e.Handled = true;
          break;
        case Key.Right:

          break;
      }
    }

    /// <summary>
    /// Acts only while _itemName is set, that is, while a rename opened from the menu is pending.
    /// Clearing it first means a second trigger, such as LostFocus after Enter, finds it null and
    /// does nothing. The new text is written to the list's selected item, the playlist is saved,
    /// the edit box is hidden again, and the list is re-sorted so a name sort reflects the change.
    /// </summary>
    private void ProcessAudioRename(RVListBoxItem item, TextBox source)
    {
      if (item != null)
      {
        item.Focus();
        item.Foreground = Brushes.White;
        item.Background = Brushes.Transparent;
        if (_itemName != null)
        {
          _itemName.Visibility = Visibility.Visible;

          _itemName = null;
          var itemToUpdate = item.Content as RVMediaPlaylistItem;
          var directory = Path.GetDirectoryName(itemToUpdate.Path);
          var extension = Path.GetExtension(itemToUpdate.Path);
          ((RVMediaPlaylistItem)this.AudioLibraryList.SelectedItem).Name = source.Text;
          ((RVMediaPlaylistItem)this.AudioLibraryList.SelectedItem).MediaCueItem.DisplayName = source.Text;

          this.Playlist.Save();

          var presenation = item;
          ContentPresenter items = this.FindVisualChild<ContentPresenter>(presenation);
          DataTemplate dataTemplate = items.ContentTemplate;
          var itemNameEdit = dataTemplate.FindName("itemNameEdit", items) as TextBox;

          itemNameEdit.Visibility = System.Windows.Visibility.Collapsed;
          itemNameEdit.Foreground = Brushes.White;
          itemNameEdit.Background = Brushes.Transparent;

          this.SortItems();
        }
      }
    }

    /// <summary>
    /// Copies the selection before removing, since removing items can change the selection and so
    /// the view model's list while the loop runs. Each item is removed from this panel's Playlist,
    /// and the count text is then refreshed.
    /// </summary>
    private void RemoveAudioLibraryItem()
    {
      var selectedItemCount = _audioLibraryViewModel.SelectedPlaylistItems.Count;
      List<RVMediaPlaylistItem> tmpAudioItems = new List<RVMediaPlaylistItem>(_audioLibraryViewModel.SelectedPlaylistItems);
      //copy all selected audio items
      for (int i = 0; i < selectedItemCount; i++)
      {
        //remove each selected audio item one by one
        var item = tmpAudioItems[i];
        if (item != null && Playlist != null && Playlist.PlaylistItems != null)
        {
          Playlist.PlaylistItems.Remove(item);
        }
      }
        
      this.UpdateItemCountText();
    }

    /// <summary>
    /// Mirrors the list selection onto each item's IsSelected flag and hands the added and removed
    /// items to the view model, which keeps SelectedPlaylistItems for the other handlers.
    /// </summary>
    private void LibraryList_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      foreach (RVMediaPlaylistItem item in e.RemovedItems)
      {
        item.IsSelected = false;
      }

      foreach (RVMediaPlaylistItem item in e.AddedItems)
      {
        item.IsSelected = true;
      }

      this._audioLibraryViewModel.UpdateSelection(e.AddedItems, e.RemovedItems);
      var selectedItem = (sender as RVListBox).SelectedItem;
    }

    /// <summary>
    /// Sends only the file name of the presentation path, not the full path, in a
    /// select-presentation action through the master/slave command; a null selection sends nothing.
    /// </summary>
    private void PrepareMasterSlavePresentationSelectionCommand(RVPresentationInfo selectedItem)
    {
      if (selectedItem != null)
      {
        var navigationAction = new RVNodeActionSelectPresentation();
        navigationAction.PresentationLocation = Path.GetFileName(selectedItem.PresentationPath);

				RVMasterSlaveCommands.MasterSlavePresentationSelectionCommand.CommandState = navigationAction;
				RVMasterSlaveCommands.MasterSlavePresentationSelectionCommand.Execute(null, this);
      }
    }
    #endregion

    #region Selection Synchronization
    /// <summary>
    /// Acts only on RVPresentationInfo objects, selecting and scrolling to them; any other object
    /// is ignored.
    /// </summary>
    public void OnSelect(object presentationObject)
    {
      var selectedItemInfo = presentationObject as RVPresentationInfo;
      if (selectedItemInfo != null)
      {
        AudioLibraryList.SelectedItem = selectedItemInfo;
        AudioLibraryList.ScrollIntoView(selectedItemInfo);
      }
    }
    #endregion 

    #region Handle Multiple selections on mouse left button up,

    /// <summary>
    /// Handle PreviewMouseMove in Audio Library List
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void LibraryList_PreviewMouseMove(object sender, MouseEventArgs e)
    {
      // While the left button is held and the pointer is not on a scroll thumb, the move is marked
      // handled, which stops it from reaching the list's own handlers, unless it is over an item
      // whose rename box is being edited, so text can still be selected with the mouse there.
      if (e.LeftButton == MouseButtonState.Pressed && !(e.OriginalSource is Thumb))
      {
        var item = RVHelper.FindVisualParent<RVListBoxItem>(e.OriginalSource as FrameworkElement);
        if (item == null || !IsEditingItem(item))
        {
          e.Handled = true;
          return;
        }
      }
    }

    /// <summary>
    /// Handle PreviewMouseUp in Audio Library List
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void AudioLibraryList_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
    {
      //its a scroll event
      var thumb = RVHelper.FindVisualParent<ScrollBar>(e.OriginalSource as DependencyObject);
      // A mouse-up on a scroll bar leaves NoSelection as it was; any other mouse-up clears it.
      if (thumb != null)
      {
        return;
      }
      else if (this._audioLibraryViewModel != null)
      {
        this._audioLibraryViewModel.NoSelection = false;
      }
    }

    private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
    {
      // Ctrl-clicks build a multi-selection and do not notify listeners; a plain click does.
      if (!Keyboard.IsKeyDown(Key.LeftCtrl) && !Keyboard.IsKeyDown(Key.RightCtrl))
      {
        ActiveItemChangingCall();
      }
    }

    private void ActiveItemChangingCall()
    {
      // Listeners are notified only when exactly one item is selected; multi-selections leave
      // _activeAudio unchanged.
      if (this._audioLibraryViewModel.SelectedPlaylistItems.Count() == 1)
      {
        _activeAudio = this._audioLibraryViewModel.SelectedPlaylistItems[0];
        this.ActiveItemChanging(_activeAudio);
      }
    }
    #endregion

    #region DragSourceEffects

    public void FinishDrag(FrameworkElement sender, DragDropEffects finalEffects)
    {
      _dragStarted = false;
    }

    /// <summary>
    /// Wraps the list's SelectedItems collection as audio media data; ItemCount is taken when the
    /// drag starts.
    /// </summary>
    public RVDataObject GetDraggedData(FrameworkElement sender, DragDropMouseEventArgs e)
    {
      RVDataObject target = null;
      MediaData media;
      media = new MediaData();
      media.MediaType = MediaType.Audio;
      media.Collection = this.AudioLibraryList.SelectedItems; 
      target = new RVDataObject(media);
      target.ItemCount = media.Collection.Count;
      return target;
    }

    private static void SelectDraggedItem(MouseEventArgs e)
    {
      var row = RVDataGrid.FindVisualParent<DataGridRow>(e.OriginalSource as FrameworkElement);
      row.IsSelected = true;
    }

    /// <summary>
    /// Offers Copy and Move; OnDropCompleted recognizes an internal drag by exactly this pair of
    /// effects.
    /// </summary>
    public DragDropEffects GetSupportedEffects(FrameworkElement sender, DragDropMouseEventArgs e)
    {
      return DragDropEffects.Copy | DragDropEffects.Move;
    }

    public void StartDrag(FrameworkElement sender, DataObject data, DragDropEffects allowedEffects)
    {
      var selection = DragDropManager.GetDragSourceBehaviour(AudioLibraryList);
      _dragStarted = true;
    }
    #endregion

    #region DropEffects

    /// <summary>
    /// Drops onto the list always report Move.
    /// </summary>
    public DragDropEffects GetEffects(FrameworkElement sender, IDataObject obj)
    {
      return DragDropEffects.Move;
    }

    /// <summary>
    /// Accepts file drops from outside, and any data when the sender is the library list, so
    /// internal reorder drags are accepted over the list.
    /// </summary>
    public bool IsValidDataObject(FrameworkElement sender, IDataObject obj)
    {
      var isValid = false;

      if (obj.GetDataPresent(DataFormats.FileDrop))
      {
        isValid = true;
      }

      if(sender.Name == LibraryListName)
      {
        isValid = true;
      }

      return isValid;
    }

    /// <summary>
    /// Handles two cases, and only when sorting is Manual or files were dropped. An external drop,
    /// recognized by Copy, Move and Link being allowed or by a null sender, imports files. An
    /// internal drop, recognized by exactly Copy and Move while sorting is Manual, moves the first
    /// selected item to the drop position.
    /// </summary>
    public void OnDropCompleted(FrameworkElement sender, DragEventArgs e)
    {
      string[] droppedFiles = new string[] { };

      if (e.Data.GetDataPresent(DataFormats.FileDrop))
      {
        var obj = e.Data.GetData(DataFormats.FileDrop);
        if (obj is string[])
        {
          droppedFiles = obj as string[];
        }
      }

      List<string> fileNames = new List<string>(droppedFiles);

      if (_audioLibraryViewModel.SortMode == RVAudioLibrarySortMode.Manually || fileNames.Count > 0)
      {
        if (e.AllowedEffects == (DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link) || sender == null)
        {
          //Drag&Drop from outside
          if (fileNames != null && fileNames.Count > 0)
          {
            // Only the first dropped path's ending is checked; when it matches, the whole array is
            // sent to ImportAudioCollection through the same dispatcher pattern as the file
            // dialog.
            int index = droppedFiles[0].LastIndexOf("\\");
            string extension = droppedFiles[0].Substring(index + 1);
            if (extension.EndsWith(".caf") || extension.EndsWith(".aac") || extension.EndsWith(".aif") || extension.EndsWith(".aifc") ||
                extension.EndsWith(".aiff") || extension.EndsWith(".iff") || extension.EndsWith(".m4a") || extension.EndsWith(".mid") ||
                extension.EndsWith(".midi") || extension.EndsWith(".mp3") || extension.EndsWith(".mpa") || extension.EndsWith(".wav") ||
                extension.EndsWith("m4p"))
            {
              ThreadStart workerThreadStart = () =>
              {
                Dispatcher.BeginInvoke(new Action<List<string>>(ImportAudioCollection), DispatcherPriority.Background, new List<string>(droppedFiles));
              };

              new Thread(workerThreadStart).Start();
            }
          }
        }
        else if (e.AllowedEffects == (DragDropEffects.Copy | DragDropEffects.Move) && _audioLibraryViewModel.SortMode == RVAudioLibrarySortMode.Manually)
        {
          //Drag&Drop from within

          try
          {
            // Setting the index of presentation item.

            var audioListBox = (sender as RVListBox);
            RVMediaPlaylistItem audio = (audioListBox.SelectedItems[0] as RVMediaPlaylistItem);
            var currentPos = e.GetPosition(this);
            var sourceElement = audioListBox.InputHitTest(currentPos) as UIElement;

            ListBoxItem uiElement = null;
            try
            {
              // Walks up from the element under the pointer to its ListBoxItem; if none is found
              // the walk reaches null and throws, the exception is caught, and the null container
              // makes the target the end of the list.
              do
              {
                sourceElement = VisualTreeHelper.GetParent(sourceElement) as UIElement;
                uiElement = sourceElement as ListBoxItem;
              }
              while (uiElement == null);
            }
            catch (Exception)
            {
            }

            int indexToMoveTo;
            if (uiElement == null)
            {
              indexToMoveTo = audioListBox.Items.Count;
            }
            else
            {
              indexToMoveTo = audioListBox.ItemContainerGenerator.IndexFromContainer(uiElement);
            }
            int sourceIndex = this.Playlist.PlaylistItems.IndexOf(audio);
            int targetIndex = indexToMoveTo;

            int sizeofdata = this.Playlist.PlaylistItems.Count;

            // An index past the end clamps to the last position. When moving downward the target
            // is reduced by one because removing the source shifts later items up. With 6 items,
            // dropping item 1 onto item 4 gives Move(1, 3), placing it just before that item, and
            // dropping below the last item gives Move(1, 5).
            if (targetIndex > sizeofdata)
            {
              targetIndex = this._audioLibraryViewModel.AudioItems.Count - 1;
            }
            else if (sourceIndex < targetIndex)
            {
              targetIndex = targetIndex - 1;
            }
            this.Playlist.PlaylistItems.Move(sourceIndex, targetIndex);
          }
          catch (Exception)
          {
          }
        }
      }
    }

    /// <summary>
    /// On Main SelectPresentation Executed.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public void SelectPlaylistItem_Executed(object sender, ExecutedRoutedEventArgs e)
    {

      // A parameter that is not a media playlist item turns into null, and SelectAudioItem then
      // does nothing.
      SelectAudioItem(e.Parameter as RVMediaPlaylistItem);
    }
    #endregion


    private void PlaylistItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (this.Playlist != null)
      {
        var playlistItems = this.Playlist.PlaylistItems;
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises PropertyChanged only when a handler is attached.
    /// </summary>
    private void OnPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
      {
        var e = new PropertyChangedEventArgs(propertyName);
        PropertyChanged(this, e);
      }
    }

    public delegate void ActiveItemChangingHandler(object activeItem);

    /// <summary>
    /// Raised by ActiveItemChangingCall with the single selected item after a plain click or
    /// Up/Down navigation.
    /// </summary>
    public event ActiveItemChangingHandler ActiveItemChanging;

    public static readonly DependencyProperty AdditionProperty;
       
    public Visibility Addition
    {
      get 
      {
        return (Visibility)GetValue(AdditionProperty);
      }
      set
      {
        SetValue(AdditionProperty, value);
      }
    }

		/// <summary>
		/// Static, so every panel instance shares these commands; each instance binds them to its
		/// own handlers in BindCommands, so they reach the panel that owns the focused element.
		/// </summary>
		public static RoutedCommand AddFilesCommand = new RoutedCommand();
		public static RoutedCommand AddFolderCommand = new RoutedCommand();
    public static RoutedCommand ToggleAudioShuffleCommand = new RoutedCommand();
  }
}
