/*
 * Implements the library panel: it shows presentations in a list, keeps the list's selection in
 * step with the view model, the active presentation and other nodes, and opens a lyrics popup for
 * song-search results. OnApplyTemplate runs GetTemplatedChildren, BindCommands and AttachEvents in
 * that order, and most handlers rely on what those steps set: the template part properties and
 * _libraryViewModel, which is taken from DataContext. A selection change marks the items'
 * IsSelected flags, passes the change to the view model, saves the first selected name for
 * restoring after a library load, sets the active presentation and broadcasts the file name to
 * other nodes. Selection commands received from those nodes are matched back by name, or held
 * until the library finishes loading. Dragging out offers the selected files' paths, and dropped
 * files go to one of two import dialogs chosen by the first file's extension.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using ProPresenter.Utilities;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;
using ProPresenter.UI.Common.ViewModelHelper;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Plugin.MasterControl;
using ProPresenter.UI.Tools;
using ProPresenter.UI.SlideEditor.ViewModel;
using System.Windows.Media.Effects;
using ProPresenter.BO.Plugin.SongSelectSearch;
using ProPresenter.BO.Tools.ProRemote;
using System.Diagnostics;
using ProPresenter.UI.Common.WPFToolKit;
using ProPresenter.BO.Tools;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Each part below is looked up by GetTemplatedChildren; a template without one of these names,
    /// or with an element of another type, leaves the matching property null.
    /// </summary>
    [TemplatePart(Name = SearchTextBoxName, Type = typeof(RVSearchTextBox))]
    [TemplatePart(Name = LibraryListName, Type = typeof(RVListBox))]
    [TemplatePart(Name = LibrarySortByButtonName, Type = typeof(RVLibrarySortButton))]
    [TemplatePart(Name = LibraryGearButtonName, Type = typeof(Button))]
    [TemplatePart(Name = LibraryItemCountName, Type = typeof(TextBlock))]
    [TemplatePart(Name = LibraryProgressName, Type = typeof(RVCircularProgressBar))]
    public class RVLibrary : RVBasePanel, IDragSourceAdvisor, IDropTargetAdvisor
    {
        #region Constants

        /// <summary>
        /// These strings must equal the x:Name values in the control template, because
        /// GetTemplateChild looks the parts up by these exact names.
        /// </summary>
        private const String SearchTextBoxName = "PART_SearchTextBox";
        private const String LibraryItemCountName = "PART_LibraryItemsCount";
        private const String LibraryListName = "PART_LibraryList";
        private const String LibraryProgressName = "PART_LibraryProgressBar";
        private const String LibrarySortByButtonName = "PART_LibrarySortByButton";
        private const String LibraryGearButtonName = "PART_LibraryGearButton";
        private const int MARGINOFFSET = 5;

        #endregion

        #region static constructor

        /// <summary>
        /// Overriding the default style key makes the control pick up the theme style keyed to
        /// RVLibrary rather than the base panel's style.
        /// </summary>
        static RVLibrary()
        {
            Type type = typeof(RVLibrary);
            DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }

        #endregion

        #region Instance Fields

        /// <summary>
        /// Taken from DataContext in BindCommands, so it is null until the template has been
        /// applied; several handlers test it for null first.
        /// </summary>
        private   RVLibraryViewModel             _libraryViewModel;
        /// <summary>
        /// Shared editor instance whose EditorLayoutIsInFocus flag decides, together with the
        /// library and playlist focus flags, where the duplicate command acts.
        /// </summary>
        private   RVEditorLayoutViewModel        _editorVM;
        /// <summary>
        /// Shared playlist view model, used only to route the duplicate command when the playlist
        /// has focus.
        /// </summary>
        private   RVLibraryPlayListViewModel     _libraryPlaylistVM;
        /// <summary>
        /// True from StartDrag until FinishDrag; IsValidDataObject refuses any drop while it is
        /// set, so the list does not accept files from its own drag.
        /// </summary>
        private   bool                           _dragStarted;
        /// <summary>
        /// Flipped on every gear-button press and reset to false when the gear menu closes; the
        /// menu is opened only by a press that finds it false.
        /// </summary>
        private   bool                           _avoidLibrarySettingsMenu;
        /// <summary>
        /// Created on first use by GetNewLyricsWindow and set back to null in _popup_Closed, so a
        /// closed window is never reused and the next song selection builds a new one.
        /// </summary>
        private   Window                         _songLyricsPopup;
        /// <summary>
        /// The song result whose FetchLyricsCompleted event is currently subscribed; it is
        /// unsubscribed before another result takes its place, so only one result at a time feeds
        /// lyrics to the popup.
        /// </summary>
        private   RVSongSelectResult             _songResult;
        /// <summary>
        /// Vertical midpoint of the selected item's container in LibraryList coordinates, computed
        /// when a song result is selected and read by SetWindowLocation to centre the popup beside
        /// that item.
        /// </summary>
        private   Point                          _songLyricsSelectionOffset;

        #endregion

        #region Ctor

        /// <summary>
        /// The constructor subscribes to shared services before any template exists; the handlers
        /// it attaches use LibraryList, which is only set later in OnApplyTemplate.
        /// </summary>
        public RVLibrary()
        {
            RegisterLibraryServices();

            RVMasterSlaveManager masterSlaveController = RVMasterSlaveManager.GetInstance();
            // Removing the handler before adding it keeps this instance from being attached twice
            // to the shared master/slave controller.
            masterSlaveController.CommandReceived -= MasterSlaveController_CommandReceived;
            masterSlaveController.CommandReceived += MasterSlaveController_CommandReceived;

            // The remote handler calls this delegate to get the list contents; it returns the
            // items in the list's current view.
            RVRemoteCommandHandler.Instance.RemoteLibraryRequestCmdExecute +=new Func<List<RVPresentationInfo>>(RemoteLibraryRequestCmdExecute);

            // Unloading disposes the view model's song-search metronome.
            this.Unloaded += RVLibrary_Unloaded;

            _editorVM = RVEditorLayoutViewModel.GetInstance();
            _libraryPlaylistVM = RVLibraryPlayListViewModel.GetInstance();

            // The duplicate binding is added here, unlike the others, which BindCommands adds when
            // the template is applied.
            CommandBindings.Add(
                new CommandBinding(RVEditingCommands.DuplicateCommand, DuplicateSlideExecuted, CanExecuteDuplicateSlideCommand));
        }

        #endregion

        #region TrackedItems

        private RVListBox LibraryList
        {
            get;
            set;
        }

        public RVCircularProgressBar LibraryProgressBar
        {
            get;
            set;
        }

        /// <summary>
        /// to be able to focus to the searchbox by short cut
        /// </summary>
        public RVSearchTextBox LibrarySearchTextBox
        {
            get;
            set;
        }

        public RVLibrarySortButton LibrarySortByButton
        {
            get;
            set;
        }

        public Button LibraryGearButton
        {
            get;
            set;
        }

        public TextBlock LibraryItemCount
        {
            get;
            set;
        }
        /// <summary>
        /// File location from a master select command that had no matching presentation when it
        /// arrived; LibraryLoaded runs ProcessSelectionCommand on it again whenever it is
        /// non-empty.
        /// </summary>
        private string _presentationLocationRxFromMaster = string.Empty;
        /// <summary>
        /// Filled by MyHitTestResult during a hit test and read by the double-click handler; it is
        /// cleared before each test so results from earlier clicks do not remain.
        /// </summary>
        private List<System.Windows.DependencyObject> hitResultsList = new List<DependencyObject>();

        #endregion

        #region CommandBinding

        /// <summary>
        /// Hands SelectPresentation to the shared library service, so code elsewhere can select a
        /// presentation in this list through the service.
        /// </summary>
        void RegisterLibraryServices()
        {
            RVLibraryServices libraryService = RVLibraryServices.GetInstance();
            libraryService.RegisterLibrarySelectionProvider(SelectPresentation);
        }

        /// <summary>
        /// Does nothing for a null presentation. With selectItem false it only forces a layout
        /// pass; UpdateLayout makes the list generate its containers now, so a scroll or container
        /// lookup right after the call can find the item.
        /// </summary>
        void SelectPresentation(RVPresentationInfo presentationInfo, bool selectItem = true)
        {
            if (presentationInfo != null)
            {
                if (selectItem)
                {
                    this.LibraryList.SelectedItem = presentationInfo;
                }
                this.LibraryList.UpdateLayout();
            }
        }

        /// <summary>
        /// To be invoked from Proremote.
        /// </summary>
        /// <returns>The remote library request command execute.</returns>
        public List<RVPresentationInfo> RemoteLibraryRequestCmdExecute()
        {
            // Builds a new list from the list's Items, which follow the current sorting and
            // filtering, so the caller receives a snapshot instead of the live collection.
            List<RVPresentationInfo> presentationList = new List<RVPresentationInfo>();
            foreach (RVPresentationInfo presentationInfo in LibraryList.Items)
            {
                presentationList.Add(presentationInfo);
            }
            return presentationList;
        }

        /// <summary>
        /// Reacts only when the command's runtime type is exactly RVNodeActionSelectPresentation,
        /// since the check compares Type objects and ignores subclasses.
        /// </summary>
        void MasterSlaveController_CommandReceived(object sender, RVMasterSlaveEventArgs e)
        {
            if (e.Command != null)
            {
                Type type = e.Command.GetType();
                if (type.Equals(typeof(RVNodeActionSelectPresentation)))
                {
                    var selectPresentationCommand = e.Command as RVNodeActionSelectPresentation;
                    // BeginInvoke queues the selection on this control's dispatcher, so it runs on
                    // the UI thread whatever thread raised the event.
                    Dispatcher.BeginInvoke(new Action(() =>
                                                    {
                                                        ProcessSelectionCommand(selectPresentationCommand.PresentationLocation);
                                                    }));
                }
            }
        }

        void RVLibrary_Unloaded(object sender, RoutedEventArgs e)
        {
            if (_libraryViewModel != null)
            {
                _libraryViewModel.SongSelectSearchMetronome.Dispose();
            }
        }

        /// <summary>
        /// Matches a location received from another node to a library item: only names ending in
        /// the PRO6 extension go on, and the file name without its extension is compared
        /// case-sensitively with each item's Name, so "C:\Lib\Amazing.pro6" matches an item named
        /// "Amazing".
        /// </summary>
        void ProcessSelectionCommand(string presentationLocation)
        {
            if (!RVFilePath.ExtensionMatches(presentationLocation, RVFileExtensions.PRO6))
            {
                return;
            }
            RVPresentationInfo libraryPresentation =
                        this._libraryViewModel.Presentations.AsParallel().
                        FirstOrDefault(item => item.Name.Equals(System.IO.Path.GetFileNameWithoutExtension(presentationLocation)));

            // A match is selected through the shared SelectPresentationCommand with the main
            // window as target; a miss stores the location so LibraryLoaded can retry it once the
            // presentations exist.
            if (libraryPresentation != null)
            {
                RVLibraryViewModel.SelectPresentationCommand.Execute(libraryPresentation, Application.Current.MainWindow);
                _libraryViewModel.NoSelection = false;
            }
            else
            {
                _presentationLocationRxFromMaster = presentationLocation;
            }
        }

        /// <summary>
        /// Wires the service and list events once the template parts are known; the list handlers
        /// are attached only when the template supplied a list.
        /// </summary>
        private void AttachEvents()
        {
            RVLibraryServices lServices = RVLibraryServices.GetInstance();
            lServices.LibraryPlaylistLoaded += LibraryServices_LibraryPlaylistLoaded;

            if (LibraryList != null)
            {
                LibraryList.SelectionChanged += LibraryList_SelectionChanged;
                LibraryList.PreviewKeyDown += LibraryList_PreviewKeyDown;
                LibraryList.PreviewMouseMove += LibraryList_PreviewMouseMove;

                // This control is both drag-source advisor and drop-target advisor for the list,
                // so the DragDropManager calls the IDragSourceAdvisor and IDropTargetAdvisor
                // methods in the DragDrop region below.
                ListBoxBehaviour lbD = new ListBoxBehaviour();
                DragDropManager.SetDragSourceBehaviour(LibraryList, lbD);
                DragDropManager.SetDragSourceAdvisor(LibraryList, this);
                DragDropManager.SetDropTargetAdvisor(LibraryList, this);

                LibraryList.EnableSelectionOnMouseUp = true;

                LibraryList.PreviewMouseLeftButtonUp += LibraryList_PreviewMouseLeftButtonUp;
                LibraryList.PreviewMouseDown += LibraryList_PreviewMouseDown;
                LibraryList.GotFocus += LibraryList_GotFocus;
                LibraryList.LostFocus += LibraryList_LostFocus;
                LibraryList.ContextMenuOpening += LibraryList_ContextMenuOpening;
                LibraryList.MouseDoubleClick += LibraryList_MouseDoubleClick;
            }
            LibraryGearButton.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(LibraryGearButton_PreviewMouseLeftButtonDown);
        }

        /// <summary>
        /// The two focus flags set here and in GotFocus are read by DuplicateSlideExecuted and
        /// CanExecuteDuplicateSlideCommand to decide whether a duplicate acts on library
        /// presentations.
        /// </summary>
        void LibraryList_LostFocus(object sender, RoutedEventArgs e)
        {
            _libraryViewModel.LibraryIsInFocus = false;
            _editorVM.EditorLayoutIsInFocus = false;
        }

        void LibraryList_GotFocus(object sender, RoutedEventArgs e)
        {
            _libraryViewModel.LibraryIsInFocus = true;
            _editorVM.EditorLayoutIsInFocus = false;
        }

        /// <summary>
        /// Starts renaming when the double-click lands on the name text of an item that is already
        /// selected: the point is hit-tested against the list and every visual under it is
        /// collected.
        /// </summary>
        void LibraryList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The handler is attached to LibraryList, so sender is the list and the point is in
            // the same coordinates as the hit test below.
            Point point = e.GetPosition((UIElement)sender);
            // clear the previously stored results
            hitResultsList.Clear();
            // initiate the new hit test
            VisualTreeHelper.HitTest(this.LibraryList, null, new HitTestResultCallback(MyHitTestResult), new PointHitTestParameters(point));

            foreach (DependencyObject obj in hitResultsList)
            {
                // The text box's inner view element is recognised by the name of its dependency
                // object type, compared as a plain string.
                if (obj.DependencyObjectType.Name == "TextBoxView")
                {
                    var textBoxView = obj as FrameworkElement;

                    if (textBoxView != null)
                    {
                        RVPresentationInfo presentation = textBoxView.DataContext as RVPresentationInfo;

                        // Only an already selected presentation enters edit mode, so the first
                        // click of a double-click on another item just selects it.
                        if (presentation != null && presentation.IsSelected)
                        {
                            presentation.IsEditingName = true;
                            RVListBoxItem listBoxItem = LibraryList.ItemContainerGenerator.ContainerFromItem(presentation) as RVListBoxItem;
                            if (listBoxItem != null)
                            {
                                var contentPresenter = this.FindVisualChild<ContentPresenter>(listBoxItem);
                                if (contentPresenter != null && contentPresenter.ContentTemplate != null)
                                {
                                    DataTemplate dataTemplate = contentPresenter.ContentTemplate;
                                    // The name editor is found by the element name "itemNameEdit"
                                    // inside the item's data template, so the template must keep
                                    // that name.
                                    TextBox itemNameEdit = dataTemplate.FindName("itemNameEdit", contentPresenter) as TextBox;
                                    itemNameEdit.Focus();
                                    itemNameEdit.SelectAll();
                                    // Removing each handler before adding it keeps repeated
                                    // double-clicks on the same text box from stacking duplicate
                                    // handlers.
                                    itemNameEdit.KeyDown -= itemNameEdit_KeyDown;
                                    itemNameEdit.KeyDown += itemNameEdit_KeyDown;
                                    itemNameEdit.LostFocus -= itemNameEdit_LostFocus;
                                    itemNameEdit.LostFocus += itemNameEdit_LostFocus;
                                }
                            }
                            // The event is marked handled, and the loop stopped, only after a
                            // selected presentation was found under the pointer; other
                            // double-clicks pass through.
                            e.Handled = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Escape on a rename box puts the selected presentation's current Name back into the text
        /// and moves focus to the list, which raises the box's LostFocus and so ends editing
        /// through itemNameEdit_LostFocus.
        /// </summary>
        void itemNameEdit_KeyDown(object sender, KeyEventArgs e)
        {
            RVTextBox renameTextBox = sender as RVTextBox;
            if (renameTextBox != null && e.Key == Key.Escape)
            {
                if (this.LibraryList.SelectedItem is RVPresentationInfo)
                {
                    RVPresentationInfo presentationInfo = this.LibraryList.SelectedItem as RVPresentationInfo;
                    string name = presentationInfo.Name;

                    renameTextBox.Text = name;
                    LibraryList.Focus();
                }
            }
        }

        /// <summary>
        /// Visuals come in from the topmost down; returning Continue every time makes the hit test
        /// go on to the very bottom instead of stopping at the first visual.
        /// </summary>
        public HitTestResultBehavior MyHitTestResult(HitTestResult result)
        {
            // Add the hit test result to the list that will be processed after the enumeration.
            hitResultsList.Add(result.VisualHit);

            // Set the behavior to return visuals at all z-order levels.
            return HitTestResultBehavior.Continue;

        }

        /// <summary>
        /// Resetting the flag when the menu closes lets the next gear press open the menu again.
        /// </summary>
        void LibraryGearButton_ContextMenu_Closed(object sender, RoutedEventArgs e)
        {
            _avoidLibrarySettingsMenu = false; 
        }

        /// <summary>
        /// Opens the gear settings menu with the view model as its data context, placed to the
        /// right of the button.
        /// </summary>
        void LibraryGearButton_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Pending input is processed first, so a menu closing from this same press has run its
            // Closed handler before the flag is read.
            RVHelper.DoEvents(Dispatcher, DispatcherPriority.Input);

            if (_avoidLibrarySettingsMenu == false)
            {
                Button source = sender as Button;
                source.ContextMenu.DataContext = _libraryViewModel;
                source.ContextMenu.Closed -= LibraryGearButton_ContextMenu_Closed;
                source.ContextMenu.Closed += LibraryGearButton_ContextMenu_Closed;

                FrameworkElement button = GetTemplateChild("PART_LibraryHeader") as FrameworkElement;
                source.ContextMenu.PlacementTarget = source;
                source.ContextMenu.Placement = PlacementMode.Right;
                source.ContextMenu.HorizontalOffset = 4;
                // The menu's top is moved up by 50 less half the button's height; for a button 30
                // high the vertical offset is -50 + 15 = -35.
                double y = source.ActualHeight * 0.5;
                source.ContextMenu.VerticalOffset = -50 + y;

                source.ContextMenu.IsOpen = true;
            }

            // A press that opened the menu leaves the flag true, and the next press then flips it
            // back without opening.
            _avoidLibrarySettingsMenu = !_avoidLibrarySettingsMenu;
        }

        /// <summary>
        /// Before the list's context menu opens, the data grid row under the pointer, if there is
        /// one, is selected, the no-selection state is cleared and the custom resize options are
        /// rebuilt, so the menu acts on the item that was right-clicked.
        /// </summary>
        void LibraryList_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            if (RVDataGrid.FindVisualParent<DataGridRow>(e.OriginalSource as FrameworkElement) is DataGridRow dDataGridRow)
            {
                dDataGridRow.IsSelected = true;
            }

            if (_libraryViewModel != null)
            {
                _libraryViewModel.NoSelection = false;
            }

            RVLibraryViewModel.PopulateCustomResizeOptions();
        }

        /// <summary>
        /// Waits for the library playlist to load, then for the library: the handler removes itself
        /// so it runs once, and if the library has already loaded it calls LibraryLoaded directly,
        /// because subscribing after that event had fired would never be answered.
        /// </summary>
        void LibraryServices_LibraryPlaylistLoaded()
        {
            RVLibraryServices lServices = RVLibraryServices.GetInstance();
            lServices.LibraryPlaylistLoaded -= LibraryServices_LibraryPlaylistLoaded;

            if (RVPresentationDocument.LibraryLoaderStatus == RVLibraryLoaderStatus.LibraryLoaded)
            {
                LibraryLoaded();
                return;
            }

            RVPresentationDocument.LibraryLoaded += LibraryLoaded;
        }

        /// <summary>
        /// Runs once after the library loads: it removes itself from the event, restores the saved
        /// selection, signals LibraryLoadedFinished and retries any pending location from the
        /// master node.
        /// </summary>
        void LibraryLoaded()
        {
            // The playlist-selected flag is read at entry and used further down to decide whether
            // NoSelection is cleared.
            var library = RVProPresenterVisualSettings.GetInstance().IsLibraryPlaylistItemSelected;
            var tServices = RVToolsServices.GetInstance();
            RVPresentationDocument.LibraryLoaded -= LibraryLoaded;

            RVProPresenterVisualSettings visualSettings = RVProPresenterVisualSettings.GetInstance();
            // When the last selection was in the library rather than a playlist, the name that
            // LibraryList_SelectionChanged saved is looked up again, selected and scrolled into
            // view.
            if (visualSettings.IsLibraryPlaylistItemSelected == false)
            {
                RVPresentationInfo info = RVPresentationDocument.GetPresentationInfo(visualSettings.SelectedPresentationName);

                if (info != null)
                {
                    SelectPresentation(info, true);
                    LibraryList.DispatchScrollIntoView(info, true);
                }
            }

            // LibraryLoadedFinished is a delegate field and may have no subscribers, so it is
            // tested for null before the call.
            if (tServices.LibraryLoadedFinished != null)
            {
                tServices.LibraryLoadedFinished();
            }

            if (_libraryViewModel != null)
            {
                if (!library) {
                    _libraryViewModel.NoSelection = false;
                }
            }

            // A master location that found no match before the load is tried again now that the
            // presentations are listed.
            if (!string.IsNullOrEmpty(_presentationLocationRxFromMaster))
            {
                ProcessSelectionCommand(_presentationLocationRxFromMaster);
            }
        }

        /// <summary>
        /// Expects DataContext to already be an RVLibraryViewModel: several bindings below are
        /// built from that view model's instance methods.
        /// </summary>
        void BindCommands()
        {
            _libraryViewModel = DataContext as RVLibraryViewModel;

            if (_libraryViewModel != null)
            {
                // Property changes on the view model drive the sort label, scrolling after
                // filtering or selection updates, and the item count.
                _libraryViewModel.PropertyChanged += _RVLibraryVM_PropertyChanged;
            }

            CommandBindings.Add(
                new CommandBinding(RVFileCommands.RenameSelectedPresentationCommand,
                                    RenameSelectedPresentation));

            CommandBindings.Add(
                new CommandBinding(RVLibraryViewModel.DuplicatePresentationCommand,
                        _libraryViewModel.DuplicateSelectedPresentations));
            CommandBindings.Add(
                new CommandBinding(RVLibraryViewModel.ChangePresentationCategoryCommand,
                        ChangePresentationCategory_Executed));
            CommandBindings.Add(
                new CommandBinding(RVLibraryViewModel.ChangePresentationSizeCommand,
                        RVLayoutViewModel.GetLayoutViewModel().ChangeSelectedPresentationsSize));

            CommandBindings.Add(
                new CommandBinding(ApplicationCommands.SelectAll,
                        SelectAll_Executed,
                        SelectAll_CanExecute));

            CommandBindings.Add(
                new CommandBinding(RVApplicationCommands.DeselectAll,
                        DeselectAll_Executed,
                        DeselectAll_CanExecute));

            // Delete is bound on the list itself through a CommandSinkBinding that gives no
            // handler here.
            LibraryList.CommandBindings.Add(
                new CommandSinkBinding { Command = ApplicationCommands.Delete });

            // Copy and Paste are bound on the list rather than the control, so they apply when the
            // command is routed from the list or its items.
            LibraryList.CommandBindings.Add(
                new CommandBinding(ApplicationCommands.Copy,
                        LibraryListCopyExecuted,
                        LibraryListCanExecuteCopy));
            LibraryList.CommandBindings.Add(
                new CommandBinding(ApplicationCommands.Paste,
                        LibraryListPasteExecuted,
                        LibraryListCanExecutePaste));

            CommandBindings.Add(
                new CommandBinding(RVLibraryPlayListControl.FindTargetCommand,
                        FindTargetGridPresentation));

            CommandBindings.Add(
                new CommandBinding(RVLibraryPlayListControl.RefreshPowerPointPresentationCommand,
                        RefreshPowerPointPresentationCommand_Executed,
                        RefreshPowerPointPresentationCommand_CanExecute));

            CommandBindings.Add(
                new CommandBinding(RVLibraryPlayListControl.SortByCommand,
                        SortByCommand_Executed));

            CommandBindings.Add(
                new CommandBinding(RVLibraryViewModel.ExportSlidesAsImagesCommand,
                                    _libraryViewModel.ExportSlidesAsImagesCommand_Executed));

            CommandBindings.Add(
                new CommandBinding(RVLibraryViewModel.SelectArrangementCommand,
                                    _libraryViewModel.SelectArrangementCommand_Executed));

            CommandBindings.Add(
                new CommandBinding(RVLibraryViewModel.LoginSongSelectCommand,
                                    _libraryViewModel.LoginSongSelectCommand_Executed));
            


            // Sets both labels once at bind time; later changes reach them through
            // _RVLibraryVM_PropertyChanged.
            UpdateItemCountText();
            UpdateSortModeText();
        }

        /// <summary>
        /// Passes e.Parameter as text, so the command must carry a non-null parameter, and it
        /// changes the category of the editor's selected presentations rather than the list's.
        /// </summary>
        void ChangePresentationCategory_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVLayoutViewModel viewModelService = RVLayoutViewModel.GetLayoutViewModel();
            viewModelService.ChangeCategorySelectedLibraryPresentations(RVEditorLayoutViewModel.GetInstance().SelectedPresentations, e.Parameter.ToString());
            LibraryList.ScrollIntoView(LibraryList.SelectedItem); 
        }

        /// <summary>
        /// The item-count label is refreshed after every property change of the view model,
        /// whatever the property name, since the list's item count can change with filtering and
        /// sorting.
        /// </summary>
        void _RVLibraryVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "NoSelection":
                    if (_libraryViewModel != null && LibraryList != null && _libraryViewModel.NoSelection)
                    {
                        LibraryList.UnselectAll();
                    }
                    break;
                case "SortMode":
                    UpdateSortModeText();
                    break;
                case "IsFilterWorkCompleted":
                    SetScrollViewIntoSelectedItemAfterFilterWork();
                    break;
                case "IsUpdateSelectionCompleted":
                    SetScrollViewIntoSelectedItem();
                    break;
            }
            UpdateItemCountText();
        }

        /// <summary>
        /// Runs when the view model reports filtering done: a selected song result clears the
        /// search box and focuses the list; otherwise the selected presentation becomes the active
        /// one and is scrolled into view.
        /// </summary>
        void SetScrollViewIntoSelectedItemAfterFilterWork()
        {
            if(LibraryList.SelectedItem != null && LibraryList.SelectedItem is RVSongSelectResult)
            {
                LibrarySearchTextBox.Clear();
                LibraryList.Focus();
                return;
            }

            if (LibraryList.SelectedItem != null)
            {
                RVLayoutViewModel.GetLayoutViewModel().ActivePresentation = (LibraryList.SelectedItem as RVPresentationInfo).Presentation;
                LibraryList.ScrollIntoView(LibraryList.SelectedItem);
            }
        }

        /// <summary>
        /// Maps the sort mode to its button caption; a mode outside these three cases leaves the
        /// caption as it was.
        /// </summary>
        void UpdateSortModeText()
        {
            if (_libraryViewModel == null)
            {
                return;
            }

            switch (_libraryViewModel.SortMode)
            {
                case RVLibrarySortMode.Title:
                    this.LibrarySortByButton.SortTitle = PluginResources.SORT_TITLE;
                    break;
                case RVLibrarySortMode.Category:
                    this.LibrarySortByButton.SortTitle = PluginResources.SORT_CATEGORY;
                    break;
                case RVLibrarySortMode.LastUsed:
                    this.LibrarySortByButton.SortTitle = PluginResources.SORT_LAST_USED;
                    break;
            }
        }

        /// <summary>
        /// Uses the singular caption only for exactly one item, so 0 items and 12 items both take
        /// the plural form.
        /// </summary>
        void UpdateItemCountText()
        {
            if (this.LibraryList.Items.Count == 1)
            {
                String itemLabelString = "1 " + PluginResources.CAPTION_ITEM;
                this.LibraryItemCount.Text = itemLabelString;
            }
            else
            {
                String itemsLabelString = this.LibraryList.Items.Count.ToString() + " " + PluginResources.CAPTION_ITEMS;
                this.LibraryItemCount.Text = itemsLabelString;
            }
        }

        /// <summary>
        /// Parameters that are not an RVLibrarySortMode are ignored; setting SortMode is answered
        /// by the "SortMode" case in _RVLibraryVM_PropertyChanged, which updates the caption.
        /// </summary>
        void SortByCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Parameter is RVLibrarySortMode)
            {
                (_libraryViewModel).SortMode = (RVLibrarySortMode)e.Parameter;
            }
        }

        /// <summary>
        /// With one item selected it scrolls to that item; with several it compares SelectedIndex
        /// with the list index of the last entry in SelectedItems.
        /// </summary>
        void SetScrollViewIntoSelectedItem()
        {
            if (LibraryList.SelectedItem != null)
            {
                if (LibraryList.SelectedItems.Count == 1)
                {
                    LibraryList.ScrollIntoView(LibraryList.SelectedItem);
                }
                else
                {
                    int selectedIndex = LibraryList.SelectedIndex;
                    // Despite its name, the variable holds the last entry of SelectedItems. For a
                    // selection started at index 3 and extended to index 7, SelectedIndex is 3 and
                    // this item's index is 7, so the list scrolls to item 7; otherwise it scrolls
                    // to the second selected entry.
                    object firstSelectedItem = LibraryList.SelectedItems[(LibraryList.SelectedItems.Count - 1)];
                    int index = LibraryList.Items.IndexOf(firstSelectedItem);

                    if (selectedIndex < index)
                    {
                        LibraryList.ScrollIntoView(firstSelectedItem);
                    }
                    else
                    {
                        LibraryList.ScrollIntoView(LibraryList.SelectedItems[1]);
                    }
                }
            }
        }

        /// <summary>
        /// Opens Windows Explorer with the selected file highlighted; for a path C:\Lib\Song.pro6
        /// the argument built is /select,"C:\Lib\Song.pro6", and the quotes keep paths with spaces
        /// whole.
        /// </summary>
        void FindTargetGridPresentation(object sender, ExecutedRoutedEventArgs e)
        {
            if (LibraryList.Items.Count > 0 && LibraryList.SelectedItem != null)
            {
                RVPresentationInfo selectedPresentation = (RVPresentationInfo)LibraryList.SelectedItem;
                StringBuilder builder = new StringBuilder();
                builder.Append("/select,");
                String argument = selectedPresentation.PresentationPath;
                builder.Append("\"" + argument + "\"");
                System.Diagnostics.Process.Start(new ProcessStartInfo("explorer.exe", builder.ToString())
                {
                    WindowStyle = ProcessWindowStyle.Normal
                });
            }
        }

        /// <summary>
        /// Removes the selected presentations from the shared collection and calls Remove on each,
        /// then selects the item now at the old index, clamped to the last one.
        /// </summary>
        void LibraryListDeleteExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            int index = LibraryList.SelectedIndex;
            // The selection is copied before RemoveRange, so the Remove loop below runs over the
            // presentations that were selected at the start.
            List<RVPresentationInfo> deletedPresentations = new List<RVPresentationInfo>(_libraryViewModel.SelectedPresentations);
            RVPresentationDocument.PresentationInfoCollection.RemoveRange(_libraryViewModel.SelectedPresentations);

            foreach (RVPresentationInfo presentation in deletedPresentations)
            {
                presentation.Remove();
            }

            // Math.Min keeps the index in range: deleting at index 5 with 5 items left selects
            // index 4, and an empty list gives -1, which clears the selection.
            LibraryList.SelectedIndex = Math.Min(index, LibraryList.Items.Count - 1);
        }

        void LibraryListCanExecuteDelete(object sender, CanExecuteRoutedEventArgs e)
        {
        }

        void DeselectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.LibraryList.UnselectAll();
        }

        /// <summary>
        /// Left false unless the list has items and at least one is selected, because a CanExecute
        /// event starts as false.
        /// </summary>
        void DeselectAll_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.LibraryList.Items.Count > 0 && this.LibraryList.SelectedItems.Count > 0)
            {
                e.CanExecute = true;
            }
        }

        void SelectAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.LibraryList.SelectAll();
        }

        void SelectAll_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.LibraryList.Items.Count > 0;
        }

        /// <summary>
        /// Copying stores the selected presentations in the view model's CopiedPresentations, not
        /// on the system clipboard, and Paste reads them back from there.
        /// </summary>
        void LibraryListCopyExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            List<RVPresentationInfo> selectedPresentations = new List<RVPresentationInfo>();
            foreach (RVPresentationInfo info in this.LibraryList.SelectedItems)
            {
                selectedPresentations.Add(info);
            }
            RVLibraryViewModel viewModel = DataContext as RVLibraryViewModel;
            viewModel.CopiedPresentations = selectedPresentations;
        }

        void LibraryListCanExecuteCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            if (LibraryList.SelectedItems.Count > 0)
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Copies each stored presentation's file into the selected library folder under a
        /// validated name with the PRO6 extension, loads it and adds it to the collection; the
        /// selection is cleared first.
        /// </summary>
        void LibraryListPasteExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            RVLibraryViewModel viewModel = DataContext as RVLibraryViewModel;
            if (viewModel.CopiedPresentations != null)
            {
                this.LibraryList.SelectedIndex = -1;
                foreach (RVPresentationInfo presentationInfo in viewModel.CopiedPresentations)
                {
                    String presentationName = RVPresentationDocument.Validate(presentationInfo.Name);
                    RVPreferencesGeneral generalPreferences = RVPreferencesGeneral.GetInstance();
                    String selectedLocation = generalPreferences.SelectedLibraryFolder.Location;
                    String filePath = System.IO.Path.Combine(selectedLocation, presentationName + RVFileExtensions.PRO6);

                    // The library folder watch is switched off during the copy and back on in
                    // finally, which also runs when the IOException branch continues to the next
                    // item.
                    RVPresentationDocument.SwitchLibraryWatch(false);
                    try
                    {
                        // A missing source file is reported and the load below is still tried.
                        // Other I/O errors, such as the target name already existing, are
                        // reported and that item is skipped.
                        System.IO.File.Copy(presentationInfo.PresentationPath, filePath);
                    }
                    catch (FileNotFoundException ex)
                    {
                        RVMessageBox.Show(ex.Message);
                    }
                    catch (IOException ex)
                    {
                        RVMessageBox.Show(ex.Message);
                        continue;
                    }
                    finally
                    {
                        RVPresentationDocument.SwitchLibraryWatch(true);
                    }

                    // The copied file is loaded from its new path; a null result is simply not
                    // added.
                    RVPresentationInfo addedInfo = RVPresentationInfo.Load(filePath);
                    if (addedInfo != null)
                    {
                        RVPresentationDocument.PresentationInfoCollection.Add(addedInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Paste is enabled as soon as CopiedPresentations is non-null, even when that list is
        /// empty.
        /// </summary>
        void LibraryListCanExecutePaste(object sender, CanExecuteRoutedEventArgs e)
        {
            RVLibraryViewModel viewModel = DataContext as RVLibraryViewModel;
            if (viewModel.CopiedPresentations != null)
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Refreshes the selected PowerPoint presentations: those failing PreReloadCheck are
        /// dropped and their source paths reported together, and the rest are reloaded by a
        /// background worker with a progress popup.
        /// </summary>
        void RefreshPowerPointPresentationCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RVBackgroundWorker refreshPPPBackgroundWorker = new RVBackgroundWorker();
            refreshPPPBackgroundWorker.WorkerReportsProgress = false;
            refreshPPPBackgroundWorker.DoWork += RefreshPPPBackgroundWorker_DoWork;
            List<RVPresentationInfo> pptPresentations = new List<RVPresentationInfo>();
            List<RVPresentationInfo> pptPresentationsFailed = new List<RVPresentationInfo>();
            foreach (RVPresentationInfo info in this._libraryViewModel.SelectedPresentations)
            {
                if (info.Presentation as RVPowerPointPresentation != null)
                {
                    pptPresentations.Add(info);
                }
            }
            foreach (RVPresentationInfo info in pptPresentations)
            {
                if (!(info.Presentation as RVPowerPointPresentation).PreReloadCheck())
                {
                    pptPresentationsFailed.Add(info);
                }
            }
            if (pptPresentationsFailed.Count > 0)
            {
                StringBuilder failedReasons = new StringBuilder();
                foreach (RVPresentationInfo info in pptPresentationsFailed)
                {
                    pptPresentations.Remove(info);
                    // A failed presentation's source path is read from its first slide, so each
                    // such presentation needs at least one slide; if that slide is not a
                    // PowerPoint slide the path is left out of the message.
                    RVPowerPointDisplaySlide pptSlide = info.Presentation.Slides[0] as RVPowerPointDisplaySlide;
                    if (pptSlide != null)
                    {
                        failedReasons.AppendLine(pptSlide.PowerPointSlideData.PresentationPath);
                    }
                }
                var messageBox = LocalizationSettings.CurrentSetting.MessageBoxService;
                // The same text is both shown to the user and written to the log as a warning.
                RVLogManager.ShowMessage(messageBox.GetResourceString("FAIL_TO_LOAD_POWER_POINT_PRESENTATIONS") + "\n\n" + failedReasons.ToString());
                RVLogManager.Logger.Warning(messageBox.GetResourceString("FAIL_TO_LOAD_POWER_POINT_PRESENTATIONS") + "\n\n" + failedReasons.ToString());
            }
            if (pptPresentations.Count > 0)
            {
                // The list is passed to the worker through WorkerData, where
                // RefreshPPPBackgroundWorker_DoWork reads it back at index 0.
                refreshPPPBackgroundWorker.WorkerData.Add(pptPresentations);
                RVProgressPopUp.ShowProgress(refreshPPPBackgroundWorker, "Refreshing...");
                refreshPPPBackgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Worker body: reads the list stored at WorkerData[0] and reloads every entry whose Type
        /// is PowerPoint.
        /// </summary>
        public void RefreshPPPBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RVBackgroundWorker worker = sender as RVBackgroundWorker;
            if (worker != null)
            {
                List<RVPresentationInfo> pptPresentations = worker.WorkerData[0] as List<RVPresentationInfo>;
                if (pptPresentations.Count > 0)
                {
                    foreach (RVPresentationInfo info in pptPresentations)
                    {
                        if (info.Type == RVPresentationType.PowerPoint)
                        {
                            RVPowerPointPresentation Presentation = info.Presentation as RVPowerPointPresentation;
                            Presentation.Reload();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Allowed by default and refused as soon as one selected presentation is not of PowerPoint
        /// type; with an empty selection the command stays allowed.
        /// </summary>
        void RefreshPowerPointPresentationCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            if (_libraryViewModel.SelectedPresentations.Count > 0)
            {
                foreach (RVPresentationInfo info in _libraryViewModel.SelectedPresentations)
                {
                    if (info.Type != RVPresentationType.PowerPoint)
                    {
                        e.CanExecute = false;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Puts the selected presentation into name-editing mode and focuses its name box with all
        /// text selected; it does nothing when the selected item has no generated container or is
        /// not a presentation.
        /// </summary>
        void RenameSelectedPresentation(object sender, ExecutedRoutedEventArgs e)
        {
            RVListBoxItem listBoxItem = this.LibraryList.ItemContainerGenerator.ContainerFromItem(this.LibraryList.SelectedItem) as RVListBoxItem;
            if (listBoxItem == null || !(this.LibraryList.SelectedItem is RVPresentationInfo))
            {
                return;
            }
            (this.LibraryList.SelectedItem as RVPresentationInfo).IsEditingName = true;
            var contentPresenter = this.FindVisualChild<ContentPresenter>(listBoxItem);
            if (contentPresenter != null && contentPresenter.ContentTemplate != null)
            {
                DataTemplate dataTemplate = contentPresenter.ContentTemplate;
                TextBox itemNameEdit = dataTemplate.FindName("itemNameEdit", contentPresenter) as TextBox;
                itemNameEdit.LostFocus += itemNameEdit_LostFocus;
                itemNameEdit.Focus();
                itemNameEdit.SelectAll();
            }
            e.Handled = true;
        }

        /// <summary>
        /// Clears IsEditingName on every item in the list, not just the one that was being renamed,
        /// so leaving any name box ends all editing.
        /// </summary>
        void itemNameEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            var items = LibraryList.Items;
            foreach (var item in items)
            {
                (item as RVPresentationInfo).IsEditingName = false;
            }
        }

        /// <summary>
        /// Depth-first search that returns the first descendant of the requested type: each child
        /// is tested, and its whole subtree searched, before the next sibling; null means no such
        /// descendant.
        /// </summary>
        childItem FindVisualChild<childItem>(DependencyObject obj)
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
        /// True only while the item's "itemNameEdit" box has focus or keyboard focus inside it; a
        /// null item, a missing template or a missing box all give false.
        /// </summary>
        bool IsEditingItem(RVListBoxItem item)
        {
            if (item == null)
            {
                return false;
            }
            var contentPresenter = this.FindVisualChild<ContentPresenter>(item);
            if (contentPresenter != null && contentPresenter.ContentTemplate != null)
            {
                DataTemplate dataTemplate = contentPresenter.ContentTemplate;
                TextBox itemNameEdit = dataTemplate.FindName("itemNameEdit", contentPresenter) as TextBox;
                if (itemNameEdit == null || (!itemNameEdit.IsFocused && !itemNameEdit.IsKeyboardFocusWithin))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        void SetFocusToLibraryList()
        {
            // Because of the OR, this goes on unless the list both has focus and holds keyboard
            // focus, and it leaves focus alone while the selected item's name is being edited.
            if (LibraryList.IsFocused == false || LibraryList.IsKeyboardFocusWithin == false)
            {
                if (LibraryList.SelectedItem != null)
                {
                    RVListBoxItem selectedItem = LibraryList.ItemContainerGenerator.ContainerFromItem(LibraryList.SelectedItem) as RVListBoxItem;

                    if (selectedItem != null && !IsEditingItem(selectedItem))
                    {
                        LibraryList.Focus();
                    }
                }
            }
        }

        #endregion

        #region Event Handlers


        #region Command Handlers

        /// <summary>
        /// Does nothing when the template supplied no search box.
        /// </summary>
        public void SearchLibraryExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (LibrarySearchTextBox != null)
            {
                this.LibrarySearchTextBox.Focus();
            }
        }

        /// <summary>
        /// On each press, categories in the shared label preferences that no presentation in the
        /// view model uses are removed from that collection.
        /// </summary>
        void LibraryList_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            RVPreferencesLabels rPrefences = RVPreferencesLabels.GetInstance();
            RVObservableCollection<RVLibraryCategory> allCategories = rPrefences.LibraryCategories;

            RVLibraryViewModel dataContext = DataContext as RVLibraryViewModel;
            if (dataContext.Presentations != null)
            {
                for (int index = 0; index < dataContext.Presentations.Count; index++)
                {
                    for (int categoryIndex = 0; categoryIndex < allCategories.Count; categoryIndex++)
                    {
                        var selectedPresentations = dataContext.Presentations.Where(x => x.Category.Equals(allCategories[categoryIndex].Category)).ToList();
                        if (selectedPresentations.Count == 0)
                        {
                            allCategories.RemoveAt(categoryIndex);
                        }
                    }
                }
            }

            var libraryVm = RVLayoutViewModel.GetLayoutViewModel();

            // When the active playlist is a PCO playlist and the editor has a playlist item
            // selected, a press outside a name being edited clears the list selection and assigns
            // the container found under the pointer, which is null when the press was outside any
            // item.
            if (libraryVm.ActivePlaylist != null && libraryVm.ActivePlaylist.IsPcoPlaylist)
            {
                var editorVm = RVEditorLayoutViewModel.GetInstance();
                if (editorVm.IsPlaylistItemSelected)
                {
                    RVListBoxItem listBoxItem = RVHelper.FindVisualParent<RVListBoxItem>(
                        e.OriginalSource as System.Windows.FrameworkElement);
                    if (listBoxItem == null || IsEditingItem(listBoxItem) == false)
                    {
                        LibraryList.SelectedItems.Clear();
                        LibraryList.SelectedItem = listBoxItem;
                    }
                }
            }
        }

        void LibraryListItem_PreviewKeyDown(object sender, KeyEventArgs e)
        {
        }

        void LibraryList_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            ProcessKeyDown(e);
        }

        /// <summary>
        /// Keys are handled only while left Shift is up. Right does nothing special, Return leaves
        /// a name box, Backspace toggles a display setting, and Down and Up move the selection by
        /// one.
        /// </summary>
        public void ProcessKeyDown(KeyEventArgs e)
        {
            if (!Keyboard.IsKeyDown(Key.LeftShift))
            {
                switch (e.Key)
                {
                    case Key.Right:
                        break;

                    case Key.Return:
                        // Return inside a name box moves focus to the enclosing item, which makes
                        // the box lose focus and ends editing.
                        if (e.OriginalSource is TextBox)
                        {
                            RVListBoxItem selectedItem = RVHelper.FindVisualParent<RVListBoxItem>((e.OriginalSource as DependencyObject));

                            if (selectedItem != null)
                            {
                                selectedItem.Focus();
                                e.Handled = true;
                            }
                        }
                        break;

                    // Backspace outside a text box flips LibraryItemDeleteRearranged when the list
                    // has items, and is always marked handled so the list does not receive it.
                    case Key.Back:
                        if (!(e.OriginalSource is TextBox))
                        {
                            if (LibraryList.Items.Count > 0)
                            {
                                var index = LibraryList.SelectedIndex;
                                if (RVProPresenterVisualSettings.GetInstance().LibraryItemDeleteRearranged == true)
                                {
                                    RVProPresenterVisualSettings.GetInstance().LibraryItemDeleteRearranged = false;
                                }
                                else
                                {
                                    RVProPresenterVisualSettings.GetInstance().LibraryItemDeleteRearranged = true;
                                }
                            }
                            e.Handled = true;
                        }
                        break;

                    case Key.Down:
                        // Inside a name box the arrow keys are left to the text box for caret
                        // movement.
                        if (e.OriginalSource is TextBox)
                        {
                            return;
                        }

                        this.LibraryList.SelectedIndex = this.LibraryList.SelectedIndex + 1;

                        if (LibraryList.SelectedItem != null)
                        {
                            LibraryList.ScrollIntoView(LibraryList.SelectedItem);
                        }

                        if (_libraryViewModel != null)
                        {
                            _libraryViewModel.NoSelection = false;
                        }

                        e.Handled = true;
                        break;

                    case Key.Up:
                        if (e.OriginalSource is TextBox)
                        {
                            return;
                        }

                        // Up stops at index 0, so the first item stays selected.
                        if (this.LibraryList.SelectedIndex > 0)
                        {
                            this.LibraryList.SelectedIndex = this.LibraryList.SelectedIndex - 1;
                        }


                        if (LibraryList.SelectedItem != null)
                        {
                            LibraryList.ScrollIntoView(LibraryList.SelectedItem);

                        }

                        if (_libraryViewModel != null)
                        {
                            _libraryViewModel.NoSelection = false;
                        }

                        e.Handled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Song-search results and presentations take different paths: if any added item is an
        /// RVSongSelectResult, each added item gets the lyrics popup; otherwise the full selection
        /// sync runs.
        /// </summary>
        void LibraryList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            bool shouldDisplaySongSelecct = false;
            foreach (var item in e.AddedItems)
            {
                if (item is RVSongSelectResult)
                {
                    shouldDisplaySongSelecct = true;
                    break;
                }
            }
            if (shouldDisplaySongSelecct == false)
            {
                foreach (RVPresentationInfo removedItem in e.RemovedItems)
                {
                    removedItem.IsSelected = false;
                }

                foreach (RVPresentationInfo addedItem in e.AddedItems)
                {
                    addedItem.IsSelected = true;
                }

                // The view model is told exactly which items were added and removed, after their
                // IsSelected flags have been set.
                _libraryViewModel.UpdateSelection(e.AddedItems, e.RemovedItems);

                if (_libraryViewModel.SelectedPresentations.Count > 0)
                {
                    RVProPresenterVisualSettings settings = RVProPresenterVisualSettings.GetInstance();
                    // The first selected name is saved in the visual settings; LibraryLoaded uses
                    // it to restore the selection after the next library load.
                    settings.SelectedPresentationName = _libraryViewModel.SelectedPresentations[0].Name;
                }

                // An empty list deactivates the active presentation and clears the layout's
                // selection; otherwise the list's current selected item becomes the active
                // presentation.
                if (LibraryList.Items.Count == 0)
                {
                    RVLayoutViewModel viewModelService = RVLayoutViewModel.GetLayoutViewModel();
                    if (viewModelService.ActivePresentation != null)
                    {
                        viewModelService.ActivePresentation.IsActive = false;
                        viewModelService.SelectedPresentations.Clear();
                    }
                }
                else
                {
                    //This is to avoid a crash when switching tabs.
                    RVPresentationInfo infoSelectedItem = (sender as RVListBox).SelectedItem as RVPresentationInfo;
                    if (infoSelectedItem != null)
                    {
                        RVLayoutViewModel.GetLayoutViewModel().ActivePresentation = infoSelectedItem.Presentation;
                    }
                }

                // The new selection is broadcast to other nodes, and every item's editing flag is
                // cleared so no name box stays open after a selection change.
                PrepareMasterSlavePresentationSelectionCommand((sender as RVListBox).SelectedItem as RVPresentationInfo);
                var items = LibraryList.Items;
                foreach (var item in items)
                {
                    (item as RVPresentationInfo).IsEditingName = false;
                }
            }
            else
            {
                foreach (RVPresentationInfo removedItem in e.RemovedItems)
                {
                    removedItem.IsSelected = false;
                }

                foreach (RVPresentationInfo addedItem in e.AddedItems)
                {
                    addedItem.IsSelected = true;

                    // The popup work is queued through RVBOHelper.DispatchIfRequiredAsync.
                    RVBOHelper.DispatchIfRequiredAsync(() =>
                    {
                        if (addedItem.InfoType == "Song Select")
                        {
                            if (_songLyricsPopup == null)
                            {
                                _songLyricsPopup = GetNewLyricsWindow();
                            }

                            if (_songResult != null)
                            {
                                // The previous result's handler is removed before switching, so a
                                // late answer for an earlier song cannot overwrite the lyrics of
                                // the new one.
                                _songResult.FetchLyricsCompleted -= SelectedSong_FetchLyricsCompleted;
                            }
                            (_songLyricsPopup.Content as SongSelectLyricsViewControl).IsLoading = true;

                            _songResult = addedItem as RVSongSelectResult;
                            _songResult.FetchLyricsCompleted -= SelectedSong_FetchLyricsCompleted;
                            _songResult.FetchLyricsCompleted += SelectedSong_FetchLyricsCompleted;
                            _songResult.FetchLyrics();

                            UIElement selectedItem = (UIElement)LibraryList.ItemContainerGenerator.ContainerFromIndex(LibraryList.SelectedIndex);
                            // The container's vertical midpoint is converted to list coordinates;
                            // a container 40 high whose top is 120 below the list's top gives Y =
                            // 140. Without a generated container the offset falls back to (0, 0).
                            _songLyricsSelectionOffset = selectedItem != null ? selectedItem.TransformToAncestor(LibraryList).Transform(new Point(0, (selectedItem.RenderSize.Height / 2))) : new Point(0, 0);

                            (_songLyricsPopup.Content as SongSelectLyricsViewControl).Song = _songResult;
                            // Show activates the window, and _popup_Activated then positions it
                            // beside the selected item.
                            _songLyricsPopup.Show();
                        }
                    }, true);
                }
            }
        }

        /// <summary>
        /// Broadcasts only the file name, so "C:\Lib\Song.pro6" becomes "Song.pro6"; the receiving
        /// side checks the extension and strips it to match an item's Name. CommandState is set
        /// before Execute because the command carries no parameter.
        /// </summary>
        void PrepareMasterSlavePresentationSelectionCommand(RVPresentationInfo selectedItem)
        {
            if (selectedItem != null)
            {
                var command = new RVNodeActionSelectPresentation();
                command.PresentationLocation = System.IO.Path.GetFileName(selectedItem.PresentationPath);
                RVMasterSlaveCommands.MasterSlavePresentationSelectionCommand.CommandState = command;
                RVMasterSlaveCommands.MasterSlavePresentationSelectionCommand.Execute(null, this);
            }
        }

        /// <summary>
        /// Clears the search box, then selects and scrolls to the given presentation; any other
        /// argument only clears the search.
        /// </summary>
        public void OnSelect(object presentationObject)
        {
            this.LibrarySearchTextBox.Clear();
            var presentationToFocus = presentationObject as RVPresentationInfo;
            if (presentationToFocus != null)
            {
                this.LibraryList.SelectedItem = presentationToFocus;
                this.LibraryList.ScrollIntoView(presentationToFocus);
            }
        }

        #endregion

        /// <summary>
        /// While the left button is down, mouse moves are marked handled unless they come from a
        /// scroll thumb or from an item whose name is being edited, so text can still be selected
        /// with the mouse in a name box.
        /// </summary>
        void LibraryList_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed && (e.OriginalSource is Thumb) == false)
            {
                RVListBoxItem selectedItem = RVHelper.FindVisualParent<RVListBoxItem>((e.OriginalSource as System.Windows.FrameworkElement));
                if (selectedItem == null || IsEditingItem(selectedItem) == false)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Builds a borderless, transparent window with no taskbar entry around a
        /// SongSelectLyricsViewControl; the window takes the control's Width and Height, so those
        /// must be set on the control.
        /// </summary>
        Window GetNewLyricsWindow()
        {
            Window lyricsWindow = new Window();

            lyricsWindow.ShowInTaskbar = false;
            lyricsWindow.AllowsTransparency = true;
            lyricsWindow.WindowStyle = WindowStyle.None;

            SongSelectLyricsViewControl widget = new SongSelectLyricsViewControl();
            lyricsWindow.Content = widget;
            lyricsWindow.Width = widget.Width;
            lyricsWindow.Height = widget.Height;
            lyricsWindow.Background = Brushes.Transparent;
            // Manual placement leaves the position to SetWindowLocation, which runs each time the
            // window is activated.
            lyricsWindow.WindowStartupLocation = WindowStartupLocation.Manual;

            lyricsWindow.Closed += _popup_Closed;
            lyricsWindow.Activated += _popup_Activated;
            lyricsWindow.Deactivated += _popup_Deactivated;

            return lyricsWindow;
        }

        /// <summary>
        /// Losing activation hides the window instead of closing it, so the same window is shown
        /// again for the next song.
        /// </summary>
        void _popup_Deactivated(object sender, EventArgs e)
        {
            RVBOHelper.DispatchIfRequiredAsync(() =>
                {
                    var sourceWindow = sender as Window;
                    if (sourceWindow != null)
                    {
                        sourceWindow.Hide();
                    }
                }, true);
        }

        /// <summary>
        /// Places the popup's left edge at the list's right edge and centres it on the saved
        /// offset; with Y = 140 and a popup 300 high the list-relative top is 140 - 150 = -10, then
        /// converted to screen coordinates.
        /// </summary>
        void SetWindowLocation(Window songLyricsPopup)
        {
            if (songLyricsPopup == null || LibraryList == null)
            {
                return;
            }
            var point = LibraryList.PointToScreen(new Point(LibraryList.ActualWidth, (_songLyricsSelectionOffset.Y - (songLyricsPopup.ActualHeight / 2))));
            songLyricsPopup.Left = point.X;
            songLyricsPopup.Top = point.Y;
        }

        /// <summary>
        /// Unhooks all three handlers and drops the reference, so the next song selection builds a
        /// fresh window.
        /// </summary>
        void _popup_Closed(object sender, EventArgs e)
        {
            if (_songLyricsPopup != null)
            {
                _songLyricsPopup.Closed -= _popup_Closed;
                _songLyricsPopup.Activated -= _popup_Activated;
                _songLyricsPopup.Deactivated -= _popup_Deactivated;
                _songLyricsPopup = null;
            }
        }

        void _popup_Activated(object sender, EventArgs e)
        {
            Window window = sender as Window;
            SetWindowLocation(window);
        }

        void LibraryList_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

            // Clicks on the list's scroll bar are ignored entirely.
            var scrollBarTest = RVHelper.FindVisualParent<System.Windows.Controls.Primitives.ScrollBar>(e.OriginalSource as DependencyObject);
            if (scrollBarTest != null)
            {
                return;
            }

            // When the first selected presentation is a song result, NoSelection is left as it is;
            // any other selection clears NoSelection on release.
            bool disableSelectionReset = false;
            if (_libraryViewModel.SelectedPresentations.Count > 0)
            {
                RVPresentationInfo info = _libraryViewModel.SelectedPresentations[0];
                if (info.InfoType == "Song Select")
                {
                    disableSelectionReset = true;
                }
            }
            if (disableSelectionReset == false && _libraryViewModel != null)
            {
                _libraryViewModel.NoSelection = false;
            }

            RVPresentationInfo eventArgPresentation = this.LibraryList.SelectedItem as RVPresentationInfo;
            // Reopens the lyrics popup for a selected song result on every release, including a
            // click on a result that is already selected, which raises no SelectionChanged; the
            // handler swap keeps a single FetchLyricsCompleted subscription.
            if (eventArgPresentation is RVSongSelectResult)
            {
                RVBOHelper.DispatchIfRequiredAsync(() =>
                    {
                        if (eventArgPresentation.InfoType == "Song Select")
                        {
                            if (_songLyricsPopup == null)
                            {
                                _songLyricsPopup = GetNewLyricsWindow();
                            }

                            if (_songResult != null)
                            {
                                _songResult.FetchLyricsCompleted -= SelectedSong_FetchLyricsCompleted;
                            }
                            (_songLyricsPopup.Content as SongSelectLyricsViewControl).IsLoading = true;

                            _songResult = eventArgPresentation as RVSongSelectResult;
                            _songResult.FetchLyricsCompleted -= SelectedSong_FetchLyricsCompleted;
                            _songResult.FetchLyricsCompleted += SelectedSong_FetchLyricsCompleted;
                            _songResult.FetchLyrics();

                            UIElement selectedItem = (UIElement)LibraryList.ItemContainerGenerator.ContainerFromIndex(LibraryList.SelectedIndex);
                            _songLyricsSelectionOffset = selectedItem != null ? selectedItem.TransformToAncestor(LibraryList).Transform(new Point(0, (selectedItem.RenderSize.Height / 2))) : new Point(0, 0);

                            (_songLyricsPopup.Content as SongSelectLyricsViewControl).Song = _songResult;
                            _songLyricsPopup.Show();
                        }
                    }, true);
            }
        }

        /// <summary>
        /// Ignored when the popup has been closed; otherwise loading ends and the lyrics are shown,
        /// or the not-found text when the lyrics are null or empty.
        /// </summary>
        void SelectedSong_FetchLyricsCompleted(object sender, RVSongLyricsEventArgs e)
        {
            if (_songLyricsPopup == null)
            {
                return;
            }
            (_songLyricsPopup.Content as SongSelectLyricsViewControl).IsLoading = false;
            if (!string.IsNullOrEmpty(e.Lyrics))
            {
                (_songLyricsPopup.Content as SongSelectLyricsViewControl).Lyrics = e.Lyrics;
            }
            else
            {
                (_songLyricsPopup.Content as SongSelectLyricsViewControl).Lyrics = RVSongSelectSearchResources.NO_RESULT_FOUND;
            }
        }

        /// <summary>
        /// A parameter that is not a presentation becomes null, and SelectPresentation then does
        /// nothing.
        /// </summary>
        public void SelectPresentation_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            SelectPresentation(e.Parameter as RVPresentationInfo, true);
        }

        #endregion

        #region Templating

        /// <summary>
        /// Order matters: parts must be found before BindCommands, which reads LibraryList and the
        /// labels, and before AttachEvents, which hooks the list and the gear button; sorting is
        /// applied last.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            GetTemplatedChildren();
            BindCommands();
            AttachEvents();
            if (_libraryViewModel != null) { _libraryViewModel.SetSorting(); }
        }

        /// <summary>
        /// Routes the duplicate command by focus, in this priority: the slide editor duplicates the
        /// selected slides, else the library duplicates presentations, else the playlist is
        /// duplicated.
        /// </summary>
        public void DuplicateSlideExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            //---------------------------
            // Used when using from the Slide Editor
            //---------------------------
            if (_editorVM != null && _libraryViewModel != null && _libraryPlaylistVM != null)
            {
                if (_editorVM.EditorLayoutIsInFocus == true)
                {
                    List<RVDisplaySlide> lastslide = _editorVM.SelectedSlides.ToList();
                    List<RVDisplaySlide> lastslides = new List<RVDisplaySlide>(lastslide);
                    if (lastslides != null && lastslides.Count > 0)
                    {
                        // The last selected slide and the whole selection are passed to the active
                        // presentation's CopyRange.
                        _editorVM.ActivePresentation.CopyRange(lastslides[lastslides.Count - 1], lastslides, false);
                    }
                }
                //---------------------------
                // Used when using from the Presentations Library
                //---------------------------
                else
                {
                    if (_libraryViewModel.LibraryIsInFocus == true)
                    {
                        _libraryViewModel.DuplicatePresentation();
                    }
                    else
                    {
                        if (_libraryPlaylistVM.LibraryPlaylistInFocus == true)
                        {
                            _libraryPlaylistVM.DuplicatePlaylist();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the routing in DuplicateSlideExecuted: the editor case also needs a selected or
        /// active slide, while library or playlist focus alone is enough.
        /// </summary>
        public void CanExecuteDuplicateSlideCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _editorVM != null &&
                            _libraryViewModel != null &&
                            _libraryPlaylistVM != null &&
                            ((_editorVM.EditorLayoutIsInFocus == true &&
                            (_editorVM.SelectedSlide != null ||
                            _editorVM.ActiveSlide != null)) ||
                            _libraryViewModel.LibraryIsInFocus == true ||
                            _libraryPlaylistVM.LibraryPlaylistInFocus == true);
        }

        protected override void OnTemplateChanged(ControlTemplate oldTemplate, ControlTemplate newTemplate)
        {
            base.OnTemplateChanged(oldTemplate, newTemplate);
        }

        /// <summary>
        /// Each lookup uses an as cast, so a part that is missing or of another type leaves its
        /// property null.
        /// </summary>
        void GetTemplatedChildren()
        {
            this.LibraryList = GetTemplateChild(LibraryListName) as RVListBox;
            this.LibraryProgressBar = GetTemplateChild(LibraryProgressName) as RVCircularProgressBar;
            this.LibrarySearchTextBox = GetTemplateChild(SearchTextBoxName) as RVSearchTextBox;
            this.LibrarySortByButton = GetTemplateChild(LibrarySortByButtonName) as RVLibrarySortButton;
            this.LibraryGearButton = GetTemplateChild(LibraryGearButtonName) as Button;
            this.LibraryItemCount = GetTemplateChild(LibraryItemCountName) as TextBlock;
        }

        #endregion

        #region DragDrop

        /// <summary>
        /// Ends the drag state so drops are accepted again, and sets IsSelected back to true on
        /// every item still selected in the list.
        /// </summary>
        public void FinishDrag(FrameworkElement sender, DragDropEffects finalEffects)
        {
            _dragStarted = false;
            foreach (RVPresentationInfo info in LibraryList.SelectedItems)
            {
                info.IsSelected = true;
            }
        }

        /// <summary>
        /// Returns null, so no drag starts, while any selected item is being renamed; otherwise it
        /// collects the selected file paths ordered by list position from last to first.
        /// </summary>
        public RVDataObject GetDraggedData(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            RVDataObject data = null;
            bool isEditing = false;
            foreach (RVPresentationInfo info in LibraryList.SelectedItems)
            {
                if (info.IsEditingName == true)
                {
                    isEditing = true;
                }
            }
            if (isEditing == false)
            {
                List<string> draggedItems = new List<string>();

                List<SelectedLibaryItemInfor> selectedLibraryItems = new List<SelectedLibaryItemInfor>();

                foreach (var obj in LibraryList.SelectedItems)
                {
                    SelectedLibaryItemInfor itemInfor = new SelectedLibaryItemInfor();
                    itemInfor.InfoIndex = LibraryList.Items.IndexOf(obj);
                    itemInfor.SelectedLibraryItem = obj as RVPresentationInfo;
                    selectedLibraryItems.Add(itemInfor);
                }

                // Sorting by list index and then reversing gives descending order: items selected
                // at indices 4, 1 and 7 yield the paths of 7, 4 and 1.
                List<SelectedLibaryItemInfor> orderedItemInfors = selectedLibraryItems.OrderBy(x => x.InfoIndex).ToList();

                orderedItemInfors.Reverse();

                foreach (SelectedLibaryItemInfor item in orderedItemInfors)
                {
                    draggedItems.Add(item.SelectedLibraryItem.PresentationPath);
                }
                string[] draggedObject = draggedItems.ToArray();

                // The same path array is offered in the library's own format and as FileDrop, so
                // other applications can take the drag as files.
                data = new RVDataObject(RVDataFormats.RVLibraryItems, draggedObject);
                data.DraggedData.SetData(DataFormats.FileDrop, draggedObject);
                data.ItemCount = draggedItems.Count;
            }
            return data;
        }

        static void SelectDraggedItem(MouseEventArgs e)
        {
            DataGridRow dDataGridRow = RVDataGrid.FindVisualParent<DataGridRow>(e.OriginalSource as FrameworkElement);
            dDataGridRow.IsSelected = true;

        }

        /// <summary>
        /// Only copying is offered, both when dragging out and when dropping in.
        /// </summary>
        public DragDropEffects GetSupportedEffects(FrameworkElement sender, DragDropMouseEventArgs e)
        {
            return DragDropEffects.Copy;
        }

        public void StartDrag(FrameworkElement sender, DataObject data, DragDropEffects allowedEffects)
        {
            this._dragStarted = true;
        }

        public DragDropEffects GetEffects(FrameworkElement sender, IDataObject obj)
        {
            return DragDropEffects.Copy;
        }

        /// <summary>
        /// Accepts only file drops, and none while this list's own drag is in progress.
        /// </summary>
        public bool IsValidDataObject(FrameworkElement sender, IDataObject obj)
        {
            bool isValid = false;

            if (!_dragStarted && obj.GetDataPresent(DataFormats.FileDrop))
            {
                isValid = true;
            }

            return isValid;
        }

        /// <summary>
        /// Imports dropped files; the first file's extension decides the dialog for all of them.
        /// </summary>
        public void OnDropCompleted(FrameworkElement sender, DragEventArgs e)
        {
            string[] filenames = new string[0];

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                object temp = e.Data.GetData(DataFormats.FileDrop);

                if (temp is string[])
                {
                    filenames = temp as string[];
                }
            }
            List<string> importedFiles = new List<string>(filenames);
            if (importedFiles != null && importedFiles.Count > 0)
            {
                // The name is taken after the last backslash and its ending checked
                // case-sensitively, so dropping "C:\a\Deck.pptx" with "C:\a\Song.pro6" sends both
                // files to the PowerPoint import dialog, while "Deck.PPTX" first sends both to the
                // general import.
                int index = filenames[0].LastIndexOf("\\");
                string name = filenames[0].Substring(index + 1);
                if (name.EndsWith(".ppt") || name.EndsWith(".pptx") || name.EndsWith(".pps") || name.EndsWith(".ppsx"))
                {
                    RVImportPPTPresentationDialog.ShowImportPPTPresentationsDialog(importedFiles.ToArray());
                }
                else
                {
                    RVImportFilesDialog import = new RVImportFilesDialog();
                    import.ImportPresentation(importedFiles);
                }
            }
        }
        #endregion

    }
}
