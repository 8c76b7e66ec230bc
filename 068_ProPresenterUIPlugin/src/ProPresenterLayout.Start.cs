using System;
using System.Windows.Forms;
using System.Windows.Input;
using ProPresenter.BO.Common;
using ProPresenter.BO.Registration;
using ProPresenter.BO.UndoRedo;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.UI.Plugin.MigrationAssistant;
using ProPresenter.UI.Plugin.StageNetwork;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Members of the main window that its other parts use and none of them holds.
    /// </summary>
    public partial class ProPresenterLayout
    {
        /// <summary>
        /// Raised by the Manage Library command after the preferences open; the preferences dialog
        /// subscribes to show its library folder page.
        /// </summary>
        public static event ShowPrefAndAddEditRemoveLibraryFolder _ShowPrefAndAddEditRemoveLibraryFolder;

        /// <summary>The start argument that rebuilds the thumbnail cache (the program's "emptycache").</summary>
        private const string EMPTY_CACHE = "emptycache";

        /// <summary>The audio bin's smallest open width; a saved width below it means the bin was closed.</summary>
        private const double MinAudioBinWidth = 153.0;

        /// <summary>This window's key for the thumbnail worker pool.</summary>
        private readonly string _mediaPoolingKey = Guid.NewGuid().ToString();

        private RVLayoutViewModel _layoutVM;

        /// <summary>
        /// The master control commands the bins raise bubble up to the main window, which sends
        /// their node action on: the finished preroll to the master, the others to the slaves.
        /// </summary>
        static ProPresenterLayout()
        {
            CommandManager.RegisterClassCommandBinding(typeof(ProPresenterLayout), new CommandBinding(RVMasterSlaveCommands.MasterSlavePresentationSelectionCommand,
                (sender, e) => SendMasterSlaveCommand(RVMasterSlaveCommands.MasterSlavePresentationSelectionCommand.CommandState, false)));
            CommandManager.RegisterClassCommandBinding(typeof(ProPresenterLayout), new CommandBinding(RVMasterSlaveCommands.MasterSlavePrerollMediaBinItemCommand,
                (sender, e) => SendMasterSlaveCommand(RVMasterSlaveCommands.MasterSlavePrerollMediaBinItemCommand.CommandState, false)));
            CommandManager.RegisterClassCommandBinding(typeof(ProPresenterLayout), new CommandBinding(RVMasterSlaveCommands.MasterSlaveRollVideoCommand,
                (sender, e) => SendMasterSlaveCommand(RVMasterSlaveCommands.MasterSlaveRollVideoCommand.CommandState, false)));
            CommandManager.RegisterClassCommandBinding(typeof(ProPresenterLayout), new CommandBinding(RVMasterSlaveCommands.MasterSlaveFinishedPreRollCommand,
                (sender, e) => SendMasterSlaveCommand(RVMasterSlaveCommands.MasterSlaveFinishedPreRollCommand.CommandState, true)));
        }

        private static void SendMasterSlaveCommand(ProPresenter.BO.Tools.IRVMasterSlaveCommand command, bool toMaster)
        {
            if (command == null)
                return;
            if (toMaster)
                ProPresenter.BO.Tools.RVMasterSlaveManager.GetInstance().SendCommandToMaster(command);
            else
                ProPresenter.BO.Tools.RVMasterSlaveManager.GetInstance().SendCommand(command);
        }
        private Panel _previewPanel;
        private System.Timers.Timer _outputPreviewToggleButtonTimer;
        private bool _outputPreviewToggleButtonTimerProcessing;
        private int _itemCount;
        private bool _isOptimizing;
        private bool _forceExit;
        private bool _loadingComplete;
        private double _backgroundViewHeight;

        /// <summary>True while the start builds the thumbnail cache; the window stays hidden meanwhile.</summary>
        public bool CreatingThumbCache { get; private set; }

        /// <summary>
        /// Builds the main window: its markup, the shared view model, the services other layers call
        /// back into, the command bindings, drag and drop, the output preview and the saved layout
        /// (the start arguments say whether the thumbnail cache is rebuilt); then the network link
        /// and the channel to the sync app.
        /// </summary>
        public ProPresenterLayout(string[] args)
        {
            InitializeComponent();
            _layoutVM = RVLayoutViewModel.GetLayoutViewModel();
            _layoutVM.LibraryVM = new RVLibraryViewModel();
            _layoutVM.MediaBinVM = new RVMediaBinViewModel();
            _layoutVM.AudioBinVM = new RVAudioBinViewModel();
            DataContext = _layoutVM;
            RegisterUIServices();
            RVToolsServices.GetInstance().LibraryLoadedFinished = Library_LoadedFinished;
            RVRegistrationServices.GetInstance().OpenPreferenceWindow = (sender, e) =>
                RVPreferencesDialog.ShowPreferencesDialog(RVPreferencesDialog.GetInstance().PreferencesTabControl.Items.IndexOf(RVPreferencesDialog.GetInstance().ModuleTabItem));
            BindCommands();
            InitializeDragDrop();
            InitializePreview();
            LoadWindowState(args ?? new string[0]);
            NetworkControlManager.GetInstance().InitProNetwork();
            // Opens the channel to the sync app's messaging service and subscribes to it.
            _ = CommunicationService.CommunicationManager.Instance;
        }

        private void UndoExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            RVUndoRedoManager.Undo();
        }

        private void CanExecuteUndoCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = RVUndoRedoManager.CanUndo;
        }

        private void RedoExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            RVUndoRedoManager.Redo();
        }

        private void CanExecuteRedoCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = RVUndoRedoManager.CanRedo;
        }

        /// <summary>
        /// The new presentation command opens the new document window over the main window.
        /// </summary>
        private void AddNewLibrary(object sender, ExecutedRoutedEventArgs e)
        {
            RVDocumentInspector inspector = RVDocumentInspector.GetInstance();
            inspector.Owner = this;
            inspector.ShowDialog();
        }

        /// <summary>
        /// Hides or shows the library pane; the choice is kept in the visual settings, from which the
        /// saved layout restores it.
        /// </summary>
        private void HideLibrary_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            bool hide = !RVLibraryViewModel.HideLibraryCommand.CommandState;
            RVLibraryViewModel.HideLibraryCommand.CommandState = hide;
            RVProPresenterVisualSettings.GetInstance().IsLibraryHidden = hide;
            if (hide)
            {
                LibaryRowDef.MinHeight = 0.0;
                LibaryRowDef.Height = new System.Windows.GridLength(0.0);
            }
            else
            {
                LibaryRowDef.Height = new System.Windows.GridLength(1.0, System.Windows.GridUnitType.Star);
            }
        }

        /// <summary>
        /// The crash command crashes the program on purpose, so the crash reporter can be tried.
        /// </summary>
        private void GenerateCrash(object sender, ExecutedRoutedEventArgs e)
        {
            throw new InvalidOperationException("Crash generated by the Generate Crash command.");
        }

        /// <summary>Starts the DirectX diagnostic tool.</summary>
        private void LaunchDxDiag_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            System.Diagnostics.Process.Start("dxdiag.exe");
        }

        /// <summary>
        /// The window filters no WinForms message: every one is passed on.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            return false;
        }

        /// <summary>Shows the message on the splash window while it is up.</summary>
        private static void ShowSplashMessage(string message)
        {
            if (RVProPresenterSplashWindow.IsShowing)
                RVProPresenterSplashWindow.GetInstance().ShowMessage(message);
        }

        private static void SetProgressIndeterminate(bool isIndeterminate)
        {
            if (RVProPresenterSplashWindow.IsShowing)
                RVProPresenterSplashWindow.GetInstance().SetProgressIndeterminate(isIndeterminate);
        }

        private static void SetSplashProgress(int progress)
        {
            if (RVProPresenterSplashWindow.IsShowing)
                RVProPresenterSplashWindow.GetInstance().SetProgress(progress);
        }

        /// <summary>
        /// Shows the main window, kept hidden while the thumbnail cache was built, and closes the
        /// splash window.
        /// </summary>
        private void ShowWindow()
        {
            if (RVProPresenterSplashWindow.IsShowing)
                RVProPresenterSplashWindow.GetInstance().CloseSplash();
            Visibility = System.Windows.Visibility.Visible;
            Activate();
        }

        /// <summary>The clear-cue commands apply to the slide selected in the editor.</summary>
        private void CanExecuteClearCueCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _layoutVM != null && _layoutVM.SelectedSlide != null;
        }

        private void ClearActionCueAllExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            AddClearActionCue(RVCueAction.RVClearAllCue);
        }

        private void ClearActionCueBackgroundExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            AddClearActionCue(RVCueAction.RVClearBackgroundCue);
        }

        private void ClearActionCueAudioExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            AddClearActionCue(RVCueAction.RVClearAudioCue);
        }

        private void ClearActionCuePropsExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            AddClearActionCue(RVCueAction.RVClearPropsCue);
        }

        private void ClearActionCueLiveVideoExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            AddClearActionCue(RVCueAction.RVClearLiveBackgroundCue);
        }

        /// <summary>The close commands of the docked tools clear the state of the command that opened them.</summary>
        private void ExecutedCloseBibleCommand(object sender, ExecutedRoutedEventArgs e)
        {
            ProPresenter.UI.Common.RVApplicationCommands.SwitchBiblesCommand.CommandState = false;
            BibleViewer.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void ExecutedCloseSocialMediaCommand(object sender, ExecutedRoutedEventArgs e)
        {
            ProPresenter.UI.Common.RVApplicationCommands.OpenSocialMediaCommand.CommandState = false;
            SocialMediaViewer.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void ExecutedCloseTelestratorCommand(object sender, ExecutedRoutedEventArgs e)
        {
            ProPresenter.UI.Common.RVApplicationCommands.OpenTelestratorCommand.CommandState = false;
            TelestratorViewer.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void ExecutedCloseReflowCommand(object sender, ExecutedRoutedEventArgs e)
        {
            ProPresenter.UI.Common.RVApplicationCommands.OpenReflowCommand.CommandState = false;
            ReflowEditorHost.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>Turns the song search tool on or off.</summary>
        private void SwitchSongSelectCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var command = ProPresenter.UI.Common.RVApplicationCommands.SwitchSongSelectCommand;
            command.CommandState = !command.CommandState;
            SwitchDockedTool(RVSongSelectSearchControl.GetInstance());
        }

        /// <summary>
        /// Shows a tool docked over the slide editor, or hides it when shown; the command's state
        /// tells whether the tool is open.
        /// </summary>
        private static void SwitchTool(System.Windows.UIElement tool, ProPresenter.UI.Common.RVRoutedCommand<bool> command)
        {
            bool show = tool.Visibility != System.Windows.Visibility.Visible;
            tool.Visibility = show ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            if (command != null)
                command.CommandState = show;
        }

        /// <summary>A tool that docks and undocks itself opens under the toolbar, or closes.</summary>
        private void SwitchDockedTool(ProPresenter.UI.Tools.DockUndockControl tool)
        {
            if (tool.PlacementTarget == null)
                tool.PlacementTarget = ToolbarGrid;
            tool.ToggleVisibility();
        }

        /// <summary>The reflow editor opens on the active presentation, over the slide editor.</summary>
        private void OpenReflowCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ReflowEditorHost.Content = RVReflowEditor.GetControlInstance((RVPresentation)_layoutVM.ActivePresentation);
            ProPresenter.UI.Common.RVApplicationCommands.OpenReflowCommand.CommandState = true;
            ReflowEditorHost.Visibility = System.Windows.Visibility.Visible;
        }

        private void CanOpenReflowCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _layoutVM != null && _layoutVM.ActivePresentation is RVPresentation;
        }

        /// <summary>Turns the cue palette on or off.</summary>
        private void SwitchCuePaletteCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var command = ProPresenter.UI.Common.RVApplicationCommands.SwitchCuePaletteCommand;
            command.CommandState = !command.CommandState;
        }

        /// <summary>Cues are dropped on slides, so the palette is offered while a slide is selected.</summary>
        private void CanSwitchCuePaletteCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _layoutVM != null && _layoutVM.SelectedSlide != null;
        }

        /// <summary>Shopping for loops opens the online store in the editor's resource centre.</summary>
        private void ShopForLoopsCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            EditorControl.SwitchOnlineStoreCommand_Executed(sender, e);
        }

        private void BuyLoopsFromCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            EditorControl.OpenOnlineStoreCommand_Executed(sender, e);
        }

        /// <summary>
        /// The newest earlier version whose preferences are on this machine (5, then 4), 0 for none;
        /// looked up once.
        /// </summary>
        private static int GetPreviousVersion()
        {
            if (_checkedPreviousVersion == -1)
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(ProPresenter.Common.RVPro5AppDataFolders.Instance.PreferencesPath, "GeneralPreferences.pro5pref")))
                    _checkedPreviousVersion = 5;
                else if (System.IO.File.Exists(System.IO.Path.Combine(ProPresenter.Common.RVPro4AppDataFolders.Instance.PreferencesPath, "GeneralPreferences.pro4pref")))
                    _checkedPreviousVersion = 4;
                else
                    _checkedPreviousVersion = 0;
            }
            return _checkedPreviousVersion;
        }

        private void ImportLibraryFromPrevious_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = GetPreviousVersion() > 0;
        }

        /// <summary>Asks which libraries of the earlier version to bring in, then migrates them.</summary>
        private void ImportLibraryFromPrevious_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var libraryPopup = RVMigrationLibraryImportPopup.PerformMigrationLibraryImportPopup(GetPreviousVersion(), false);
            if (libraryPopup.Result == RVMigrationLibraryImportResult.Import)
                RVMigrationProgressPopup.PerformMigrationProgressPopup(libraryPopup);
        }

        /// <summary>Puts the mouse pointer in the middle of the main window.</summary>
        private void FindMyMouse_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            System.Windows.Point centre = PointToScreen(new System.Windows.Point(ActualWidth / 2, ActualHeight / 2));
            System.Windows.Forms.Cursor.Position = new System.Drawing.Point((int)centre.X, (int)centre.Y);
        }

        /// <summary>After a drag and drop in the window, the commands' enabled states are asked again.</summary>
        private void LayoutScope_DragDropEnded(object sender, EventArgs e)
        {
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Once the library has loaded (again), its list is shown afresh with the new thumbnails, and
        /// the scheduler's events are read from its playlists, so the saved schedules fire.
        /// </summary>
        private void Library_LoadedFinished()
        {
            _loadingComplete = true;
            RVPro6SchedulerViewModel.GetInstance().UpdateEventsAndPlaylists();
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>Closes the channel to the sync app's messaging service, if it was opened.</summary>
        private void ShutdownCommunicationService()
        {
            if (!CommunicationService.CommunicationManager.IsServiceRunning)
                return;
            var client = CommunicationService.CommunicationManager.Instance.CommunicationClient;
            try
            {
                client.Close();
            }
            catch (Exception)
            {
                client.Abort();
            }
        }

        /// <summary>Adds a clear cue of this action to the selected slide (as the reflow editor's menu does).</summary>
        private void AddClearActionCue(RVCueAction action)
        {
            if (_layoutVM != null && _layoutVM.SelectedSlide != null)
                _layoutVM.SelectedSlide.Add(new RVActionControlCue(action), false);
        }
    }
}
