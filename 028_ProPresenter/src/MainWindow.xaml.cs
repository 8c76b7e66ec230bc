/*
 * Hosts the application's main layout and connects the window to it: it builds the layout, makes
 * it the window content, and routes menu, hotkey and window commands to layout handlers or
 * view-model commands. The menu command bindings are added only when the DataContext becomes an
 * IMainLayoutVM, because most handlers need that view model. Closing takes two passes. The first
 * OnClosing cancels and queues a confirmation prompt; once the user agrees,
 * CloseWithoutConfirmation closes again, and that second pass saves every settings store and
 * cleans up the layout. The first ContentRendered finishes startup, closes the splash dialog and
 * activates the window.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.DataStore;
using Pro.Common.FeatureFlag;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.MessageService;
using Pro.Common.Nullability;
using Pro.Common.Reflection;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Startup;
using Pro.Common.Utility;
using ProPresenter.Controller.Outputs;
using Pro.DO.Storage;
using Pro.Interprocess;
using Pro.Localization;
using Pro.Reporting.UserFeedback.AttachmentUpload;
using Pro.UI;
using Pro.UI.Commands;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.DialogService;
using Pro.UI.InputActions;
using ProPresenter.UI.KeyMapping;
using ProPresenter.UI.SlideTrigger;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Analytics.Events.Capture;
using ProPresenter.DO.Analytics.Events.TestPattern;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Cues;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.InputActionMap.OutputScreen;
using ProPresenter.DO.Media;
using ProPresenter.DO.PanelViewSettings;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Settings.Communication;
using ProPresenter.DO.TestPattern;
using ProPresenter.DO.Web;
using ProPresenter.Data;
using ProPresenter.Rendering;
using ProPresenter.UI;
using ProPresenter.UI.Commands;
using ProPresenter.UI.CueInspector;
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.TestPattern;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Macros;
using ProPresenter.UI.ViewModels.Preview;
using ProPresenter.UI.ViewModels.Props;
using ProPresenter.UI.ViewModels.QuickSearch;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.WhatsNew;
using ProPresenter.UI.ViewModels.Workspaces;
using ProPresenter.UI.Welcome;
using SettingsPage = ProPresenter.UI.ViewModels.Settings.Pages.SettingsPage;
using ProPresenter.ViewModels.FeedbackCrash;
using ProPresenter.ViewModels.Props;

namespace ProPresenter;

[Disposable("_mainLayout")]
public partial class MainWindow
{
    /// <summary>
    /// Gets the first chance at every native window message in WndProc.
    /// </summary>
    private readonly IMessages<AppMessages> _messages;
    /// <summary>
    /// Closed once, on its own dispatcher, after the main content first renders.
    /// </summary>
    private readonly SplashDialog _splash;
    private readonly ssAPIOutput _outputController;
    private readonly IApp _app;
    private readonly ICommunications _communications;
    private readonly IAttachmentsUploader _attachmentsUploader;
    private readonly ICrashReportUserFeedbackDialogProvider _crashReportUserFeedbackDialogProvider;
    private readonly IScreenSelectorVM _screenSelectorVM;
    private readonly IWindowedOutputVM _windowedOutputVM;
    private readonly INetwork _network;
    private readonly IWebSourceProvider _webSourceProvider;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IInputActions _inputActions;
    private readonly IWorkspaceInfoDumper _workspaceInfoDumper;
    private readonly IWorkspacesVM _workspacesVM;
    /// <summary>
    /// Becomes the window Content. The Disposable attribute on the class names this field.
    /// </summary>
    private readonly MainLayout _mainLayout;
    /// <summary>
    /// Set only when a close actually proceeds past confirmation. After that, the quit, close and
    /// prompt paths return early so the shutdown steps are not repeated.
    /// </summary>
    private bool _isClosing;
    /// <summary>
    /// True while a confirmation prompt is queued or showing, so repeated close requests do not
    /// queue a second prompt.
    /// </summary>
    private bool _isConfirmingClose;
    /// <summary>
    /// Starts as a null placeholder and is assigned only in OnDataContextChanged. Code that can run
    /// before then either checks for null (ResetKeyStates, SaveAllSettings) or expects it to be set
    /// (OnContentRendered).
    /// </summary>
    private IMainLayoutVM MainLayoutVM { get; set; } = null!;
    /// <summary>
    /// Starts true, so the first OnClosing always asks the user. Only CloseWithoutConfirmation
    /// clears it, and that makes the next OnClosing go straight to saving and cleanup.
    /// </summary>
    private bool _showCloseConfirmation = true;

    /// <summary>
    /// Receives its services by injection and stores those needed after construction. The rest are
    /// passed straight to MainLayout and not kept. Command bindings that need no view model are
    /// registered here; the menu bindings wait for the DataContext.
    /// </summary>
    public MainWindow(IMessages<AppMessages> messages, SplashDialog splash, ssAPIOutput outputController, IApp app,
        ITestPatternService testPatternService, ITestPatternAnalyticEventsPublisher testPatternAnalyticEventsPublisher,
        IAttachmentsUploader attachmentsUploader, ICrashReportUserFeedbackDialogProvider crashReportUserFeedbackDialogProvider,
        ISettingsVM settingsVM, IMessageService messageService, IAfterStartupCompleteQueue afterStartupCompleteQueue,
        IScreenSelectorVM screenSelectorVM, IWindowedOutputVM windowedOutputVM, INetwork network,
        IWebSourceProvider webSourceProvider, IHyperlinkService hyperlinkService, IInputActions inputActions,
        IWhatsNewV2VM whatsNewV2VM, IFlagService flagService, IWorkspaceInfoDumper workspaceInfoDumper, IWorkspacesVM workspacesVM, ICommunications communications)
    {
        // Registers this instance as the application's main window before the layout is built or
        // any other step runs.
        Application.Current.MainWindow = this;
        _messages = messages;
        _splash = splash;
        _outputController = outputController;
        _app = app;
        _attachmentsUploader = attachmentsUploader;
        _crashReportUserFeedbackDialogProvider = crashReportUserFeedbackDialogProvider;
        _screenSelectorVM = screenSelectorVM;
        _windowedOutputVM = windowedOutputVM;
        _network = network;
        _webSourceProvider = webSourceProvider;
        _hyperlinkService = hyperlinkService;
        _inputActions = inputActions;
        _workspaceInfoDumper = workspaceInfoDumper;
        _workspacesVM = workspacesVM;
        _communications = communications;
        Log.Info("Building the main layout...");
        // The layout is built before InitializeComponent and attached afterwards.
        _mainLayout = new MainLayout(_outputController, app, testPatternService, testPatternAnalyticEventsPublisher, settingsVM,
            Licenses.ProPresenterLicense, messageService, afterStartupCompleteQueue, whatsNewV2VM);
        // The handler removes itself on its first call, so the final startup steps run once even
        // though ContentRendered can fire again.
        ContentRendered += OnContentRendered;

        Log.Info("Initialize components...");
        InitializeComponent();

        Log.Info("Showing the main layout...");
        // Assigned after InitializeComponent, so it replaces any content the XAML markup set.
        Content = _mainLayout;

        // The menu and hotkey bindings are added from this handler because they need the
        // IMainLayoutVM that arrives as DataContext.
        DataContextChanged += OnDataContextChanged;
        // Deactivation and loss of focus both clear the key-driven presentation flags; see
        // ResetKeyStates.
        Deactivated += MainWindow_Deactivated;
        LostFocus += MainWindow_LostFocus;

        var windowInputActions = _inputActions.WindowMenu;
        // Minimize can always run. Maximize and Restore each get a can-execute predicate that
        // disables the command when the window is already in that state.
        CommandBindings.Add(windowInputActions.Minimize.BindCommand, () => WindowState = WindowState.Minimized);
        CommandBindings.Add(windowInputActions.Maximize.BindCommand, () => WindowState = WindowState.Maximized,
            () => WindowState != WindowState.Maximized);
        CommandBindings.Add(windowInputActions.Restore.BindCommand, () => WindowState = WindowState.Normal,
            () => WindowState != WindowState.Normal);

        // Passes a delegate rather than a value, so the renderer reads the current Scalar each
        // time it asks.
        SlidePreviewRenderer.SetGetCurrentDPI(() => Scalar);
        InitializeCommandBindings();
    }

    /// <summary>
    /// Registers class-level bindings. These apply to every ListBox, DataGrid or UIElement in the
    /// application, not only to elements inside this window.
    /// </summary>
    private void InitializeCommandBindings()
    {
        var commonActions = _inputActions.CommonInputActions;

        // The cast holds because the binding is registered on the ListBox class, so the sender is
        // always a ListBox or a subclass.
        void DeselectAllExecuted(object? s, ExecutedRoutedEventArgs _)
        {
            var source = (ListBox)s!;
            source.SelectedItems.Clear();
        }

        void DeselectAllCanExecute(object? s, CanExecuteRoutedEventArgs e)
        {
            var source = (ListBox)s!;
            // Enabled only when something is selected and the list allows more than one selection.
            // For example, a Single-mode list with one item selected keeps the command disabled.
            e.CanExecute = source.SelectedItems.Count > 0 &&
                           source.SelectionMode != SelectionMode.Single;
        }

        CommandManager.RegisterClassCommandBinding(typeof(ListBox),
            new CommandBinding(commonActions.DeselectAll.BindCommand, DeselectAllExecuted, DeselectAllCanExecute));

        // Applies the same rule to DataGrid, using DataGrid's own selection-mode enum.
        CommandManager.RegisterClassCommandBinding(
            typeof(DataGrid),
            new CommandBinding(commonActions.DeselectAll.BindCommand,
                (s, _) => ((DataGrid)s).SelectedItems.Clear(),
                (s, e) => e.CanExecute = ((DataGrid)s).SelectedItems.Count > 0 &&
                                         ((DataGrid)s).SelectionMode != DataGridSelectionMode.Single));

        // Rename tries a row of a MediaCueListView first. For any other element it puts the first
        // visible EditableTextBlock below the element into edit mode.
        CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(commonActions.Rename.BindCommand,
            (s, _) =>
            {
                // Fully qualified so this matches the Pro.UI.Controls row type and not
                // System.Windows.Controls.DataGridRow, which is also imported.
                if (s is Pro.UI.Controls.DataGridRow row)
                {
                    var parentListView = row.FindVisualParent<MediaCueListView>();

                    if (parentListView != null)
                    {
                        parentListView.RenameCue(row);
                        // Returns after the cue rename, so a text block inside the same row does
                        // not also enter edit mode.
                        return;
                    }
                }

                if (!(s is UIElement inputElement))
                {
                    return;
                }

                // If no visible EditableTextBlock is found, the null-conditional call does
                // nothing.
                inputElement.FindVisualChild<EditableTextBlock>(t => t.IsVisible)?.EnterEditMode();
            }));
    }

    /// <summary>
    /// Finds the nearest ScrollViewer above the element under the mouse and reads its ScrollInfo
    /// property by name through PropertyGetterCache. It then scrolls one wheel step left or right.
    /// Nothing happens if there is no element, no ScrollViewer or no scroll info.
    /// </summary>
    protected override void OnMouseTilt(int tilt)
    {
        //Allows support for Tilt-wheel mouses for horizontal scrolling
        if (Mouse.DirectlyOver is UIElement element)
        {
            var scrollViewer = element.FindVisualParent<ScrollViewer>();

            if (scrollViewer != null)
            {
                var scrollInfo = PropertyGetterCache.GetGetter<ScrollViewer>("ScrollInfo")?.Invoke(scrollViewer) as IScrollInfo;

                if (scrollInfo != null)
                {
                    // A negative tilt scrolls left. Zero and positive values take the else branch
                    // and scroll right.
                    if (tilt < 0)
                    {
                        scrollInfo.MouseWheelLeft();
                    }
                    else
                    {
                        scrollInfo.MouseWheelRight();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Also subscribed to ResiVM.QuitImmediately in OnContentRendered. Clearing the flag makes the
    /// following Close pass straight through OnClosing. The early return keeps it from starting a
    /// second close once shutdown has begun.
    /// </summary>
    public void CloseWithoutConfirmation()
    {
        if (_isClosing)
        {
            return;
        }

        _showCloseConfirmation = false;
        Close();
    }

    /// <summary>
    /// Calls the normal Close, so OnClosing still asks for confirmation.
    /// </summary>
    private void OnQuitCommand()
    {
        if (_isClosing)
        {
            return;
        }

        Close();
    }

    /// <summary>
    /// handled is overwritten with the message service's result. When the service consumes the
    /// message, zero is returned and the base procedure is skipped; otherwise the base procedure
    /// runs and may set handled itself.
    /// </summary>
    protected override IntPtr WndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
    {
        handled = _messages.TryHandleMessage(msg);
        return handled ? IntPtr.Zero : base.WndProc(hWnd, msg, wParam, lParam, ref handled);
    }

    /// <summary>
    /// Base handling runs first, then the layout releases any hotkey held by the released key.
    /// </summary>
    protected override void OnKeyUp(KeyEventArgs e)
    {
        base.OnKeyUp(e);
        _mainLayout.ReleaseHotkey(e);
    }

    /// <summary>
    /// First pass: _showCloseConfirmation is true, so the close is cancelled and
    /// CloseAfterConfirmation is queued. If the user agrees, CloseWithoutConfirmation clears the
    /// flag and calls Close again. That second pass sets _isClosing, saves settings, cleans up the
    /// layout and lets the base close continue.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
        if (_showCloseConfirmation)
        {
            e.Cancel = true;

            // While a prompt is pending, further close requests are still cancelled but queue
            // nothing new.
            if (!_isConfirmingClose)
            {
                // Set before queuing, so a close request that arrives before the queued call runs
                // is already blocked.
                _isConfirmingClose = true;

                // Close after rendering the button clicked easing animation
                Dispatcher.BeginInvoke(CloseAfterConfirmation);
            }

            return;
        }

        // Set before saving, so quit or close requests made during shutdown return early.
        _isClosing = true;
        // Settings are saved while the layout and its view models still exist. Cleanup comes
        // afterwards.
        SaveAllSettings();

        _mainLayout.Cleanup();
        base.OnClosing(e);
    }

    /// <summary>
    /// Runs later on the dispatcher, so _isClosing is checked again in case the window started
    /// closing in the meantime. The pending flag is reset whether or not the user agreed, so after
    /// a refusal the next close request prompts again.
    /// </summary>
    private void CloseAfterConfirmation()
    {
        if (!_isClosing && PromptToQuit())
        {
            CloseWithoutConfirmation();
        }

        _isConfirmingClose = false;
    }

    /// <summary>
    /// Returns true when the user agrees to quit. An active stream gets its own quit dialog and a
    /// busy attachment upload gets another. The generic quit question appears only when neither of
    /// those dialogs was shown.
    /// </summary>
    private bool PromptToQuit()
    {
        bool proceed = false;
        bool dialogShown = false;

        // The null-conditional comparison with true skips this block when the view model is not
        // set yet.
        if (MainLayoutVM?.CaptureVM.ResiVM.ResiStreaming == true)
        {
            // The stream's own quit dialog supplies the answer here.
            proceed = MainLayoutVM.CaptureVM.ResiVM.QuitResiStreaming();
            dialogShown = true;
        }

        // If the window began closing during the call above, for example through
        // CloseWithoutConfirmation on the QuitImmediately subscription, this returns false so the
        // caller does not close a second time.
        if (_isClosing)
        {
            return false;
        }

        // When an upload is running, this dialog's answer replaces any earlier one. For example,
        // declining the stream dialog and then accepting this one gives true. Accepting stops the
        // uploader.
        if (_attachmentsUploader.IsBusy)
        {
            proceed = MessageDialogService.ShowSimpleContent(LocalizedStrings.Get(_attachmentsUploader.InProgressMessageTitleStringKey),
                LocalizedStrings.Get(_attachmentsUploader.InProgressMessageMessageStringKey), true);

            if (proceed)
            {
                _attachmentsUploader.Stop();
            }

            dialogShown = true;
        }

        if (!dialogShown)
        {
            // Shows an empty title, with the localized quit question as the message text.
            proceed = MessageDialogService.ShowSimpleContent(string.Empty, LocalizedStrings.Get("APP_QUIT_CONFIRMATION_title"), true);
        }

        return proceed;
    }

    /// <summary>
    /// Finishes startup once the content is on screen. The steps run in order: notify the layout,
    /// import any pending file, check whether capture should resume, subscribe to QuitImmediately,
    /// load test patterns, close the splash and activate the window.
    /// </summary>
    private void OnContentRendered(object? sender, EventArgs e)
    {
        ContentRendered -= OnContentRendered;
        Log.Info("Final prep...");
        _mainLayout?.OnMainWindowContentRendered();

        // Everything below dereferences the view model, which OnDataContextChanged should have set
        // by this point.
        MainLayoutVM.ThrowWhenNull();
        MainLayoutVM.ImportPendingFile();

        MainLayoutVM.CaptureVM.CheckResumeCapture();

        // Lets the stream view model close the window without the confirmation prompt.
        MainLayoutVM.CaptureVM.ResiVM.QuitImmediately += CloseWithoutConfirmation;

        MainLayoutVM.TestPatternVM.LoadPatterns();

        if (_splash != null)
        {
            Log.Info("Closing the splash dialog...");
            // Invoke runs the close synchronously on the dispatcher of the thread that owns the
            // splash window.
            _splash.Dispatcher.Invoke(_splash.Close);
        }

        Log.Info("Activating the window...");
        Activate();
    }

    /// <summary>
    /// Writes every settings store to disk in a fixed order. The two view-model steps are skipped
    /// when MainLayoutVM was never set, and CommonPaths is written last.
    /// </summary>
    private void SaveAllSettings()
    {
        Log.Info("Saving all settings...");
        Advanced.Settings.UpdateSettingsFile();
        _app.UpdateSettingsFile();
        BibleSettings.Settings.UpdateSettingsFile();
        _communications.UpdateSettingsFile();
        Display.Settings.UpdateSettingsFile();
        EditorPreferences.Settings.UpdateSettingsFile();
        General.Settings.UpdateSettingsFile();
        Import.Settings.UpdateSettingsFile();
        Layout.Settings.UpdateSettingsFile();
        MessagesPreferences.Settings.UpdateSettingsFile();
        _network.UpdateSettingsFile();
        StoredPcoOptions.Settings.UpdateSettingsFile();
        TelestratorPreferences.Settings.UpdateSettingsFile();
        // Null-conditional, because the window can close before the DataContext supplied the view
        // model.
        MainLayoutVM?.CaptureVM.RemoveLastCaptureInfo();
        MainLayoutVM?.CommitWriteQueue();
        CommonPaths.UpdateSettingsFile();

        Log.Info("Done saving all settings");
    }

    /// <summary>
    /// Acts only when the new DataContext is an IMainLayoutVM. It stores it and adds command
    /// bindings for every menu and hotkey group. Any other value is ignored, and the existing
    /// bindings and MainLayoutVM stay as they are.
    /// </summary>
    private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (e.NewValue is IMainLayoutVM mainLayoutVM)
        {
            MainLayoutVM = mainLayoutVM;
            Log.Info("Updating hotkeys...");
            ProMenuBindings(mainLayoutVM);
            FileMenuBindings(mainLayoutVM);
            EditMenuBindings(mainLayoutVM);
            PresentationMenuBindings(mainLayoutVM);
            EditorMenuBindings(mainLayoutVM);
            CalendarMenuBindings(mainLayoutVM);
            ScreensMenuBindings(mainLayoutVM);
            ViewMenuBindings(mainLayoutVM);
            WindowMenuBindings(mainLayoutVM);
            HelpMenuBindings(mainLayoutVM);
            ClearGroupBindings(mainLayoutVM);
            GroupLabelBindings(mainLayoutVM);
            MacrosBindings(mainLayoutVM);
            PropsBindings(mainLayoutVM);
            CommonCommandBindings(mainLayoutVM);

            // Uses the injected screen-selector and windowed-output view models rather than the
            // layout view model.
            WindowedOutputScreensBinding(_screenSelectorVM, _windowedOutputVM, _inputActions.WindowMenu);
            Log.Info("Done updating hotkeys");
        }
    }

    /// <summary>
    /// Most entries open the settings window at a fixed page. About and general Settings go through
    /// layout handlers.
    /// </summary>
    private void ProMenuBindings(IMainLayoutVM mainLayoutVM)
    {
        var proMenuInputActions = _inputActions.ProMenu;

        CommandBindings.Add(proMenuInputActions.About.BindCommand, _mainLayout.OnOpenAboutCommand);
        CommandBindings.Add(proMenuInputActions.OpenSettings.BindCommand, _mainLayout.OnOpenSettingsCommand);
        CommandBindings.Add(proMenuInputActions.Account.BindCommand, () => _mainLayout.OnOpenSettingsByIndexCommand(SettingsPage.Account));
        CommandBindings.Add(proMenuInputActions.General.BindCommand, () => _mainLayout.OnOpenSettingsByIndexCommand(SettingsPage.General));
        CommandBindings.Add(proMenuInputActions.Updates.BindCommand, () => _mainLayout.OnOpenSettingsByIndexCommand(SettingsPage.Updates));
        CommandBindings.Add(proMenuInputActions.Screens.BindCommand, () => _mainLayout.OnOpenSettingsByIndexCommand(SettingsPage.Screens));
        CommandBindings.Add(proMenuInputActions.Network.BindCommand, () => _mainLayout.OnOpenSettingsByIndexCommand(SettingsPage.Network));
        CommandBindings.Add(proMenuInputActions.Input.BindCommand, () => _mainLayout.OnOpenSettingsByIndexCommand(SettingsPage.Input));
        CommandBindings.Add(proMenuInputActions.Devices.BindCommand, () => _mainLayout.OnOpenSettingsByIndexCommand(SettingsPage.Devices));
        CommandBindings.Add(proMenuInputActions.Media.BindCommand, () => _mainLayout.OnOpenSettingsByIndexCommand(SettingsPage.Media));
        CommandBindings.Add(proMenuInputActions.Audio.BindCommand, () => _mainLayout.OnOpenSettingsByIndexCommand(SettingsPage.Audio));
        CommandBindings.Add(proMenuInputActions.Import.BindCommand, () => _mainLayout.OnOpenSettingsByIndexCommand(SettingsPage.Import));
        CommandBindings.Add(proMenuInputActions.Integrations.BindCommand,
            () => _mainLayout.OnOpenSettingsByIndexCommand(SettingsPage.Integrations));
        CommandBindings.Add(proMenuInputActions.Groups.BindCommand, () => _mainLayout.OnOpenSettingsByIndexCommand(SettingsPage.Groups));
        CommandBindings.Add(proMenuInputActions.SlideLabels.BindCommand,
            () => _mainLayout.OnOpenSettingsByIndexCommand(SettingsPage.SlideLabels));
        // Bound directly to the view model's command, so that command controls both execution and
        // availability.
        CommandBindings.Add(proMenuInputActions.CheckForUpdates.BindCommand, mainLayoutVM.CheckForUpdatesCommand);
        // Goes through OnQuitCommand, so quitting from the menu still shows the confirmation
        // prompt.
        CommandBindings.Add(proMenuInputActions.Quit.BindCommand, OnQuitCommand);
    }

    /// <summary>
    /// File menu entries go either to layout handlers or to commands on the library, migration,
    /// export, template and pro-display view models. Legacy workspace export uses the injected
    /// workspaces view model.
    /// </summary>
    private void FileMenuBindings(IMainLayoutVM mainLayoutVM)
    {
        var fileMenuInputActions = _inputActions.FileMenu;

        CommandBindings.Add(fileMenuInputActions.NewPresentation.BindCommand, _mainLayout.OnNewCommand);
        CommandBindings.Add(fileMenuInputActions.NewPlaylist.BindCommand, mainLayoutVM.LibraryVM.NewPlaylistCommand);
        CommandBindings.Add(fileMenuInputActions.NewLibrary.BindCommand, mainLayoutVM.LibraryVM.NewLibraryCommand);
        CommandBindings.Add(fileMenuInputActions.ImportFile.BindCommand, mainLayoutVM.MigrationVM.ImportPresentationCommand);
        CommandBindings.Add(fileMenuInputActions.ImportTextFromClipboard.BindCommand, mainLayoutVM.MigrationVM.ImportFromClipboardCommand);
        CommandBindings.Add(fileMenuInputActions.ImportPowerPoint.BindCommand, mainLayoutVM.MigrationVM.ImportPowerPointCommand);
        CommandBindings.Add(fileMenuInputActions.ImportPowerPointLegacy.BindCommand,
            mainLayoutVM.MigrationVM.ImportPowerPointLegacyCommand);
        CommandBindings.Add(fileMenuInputActions.ImportMultiTracks.BindCommand, _mainLayout.OnOpenMultiTracksCommand);
        CommandBindings.Add(fileMenuInputActions.ImportSongSelect.BindCommand, _mainLayout.OnOpenSongSelectCommand);
        CommandBindings.Add(fileMenuInputActions.ImportMedia.BindCommand, mainLayoutVM.MigrationVM.ImportMediaCommand);
        CommandBindings.Add(fileMenuInputActions.ImportProLibrary.BindCommand, mainLayoutVM.MigrationVM.ImportFromPreviousVersionCommand);
        CommandBindings.Add(fileMenuInputActions.ExportPresentation.BindCommand, mainLayoutVM.LibraryVM.ExportToPro7Command);
        CommandBindings.Add(fileMenuInputActions.ExportPresentationBundle.BindCommand, mainLayoutVM.LibraryVM.ExportToBundleCommand);
        CommandBindings.Add(fileMenuInputActions.ExportText.BindCommand, mainLayoutVM.LibraryVM.ExportToTextCommand);
        CommandBindings.Add(fileMenuInputActions.ExportSlideImages.BindCommand, mainLayoutVM.ExportVM.ExportToImagesCommand);
        CommandBindings.Add(fileMenuInputActions.ExportPlaylist.BindCommand, mainLayoutVM.LibraryVM.ExportPlaylistCommand);
        CommandBindings.Add(fileMenuInputActions.ExportThemes.BindCommand, mainLayoutVM.TemplateVM.ExportThemeCommand);
        CommandBindings.Add(fileMenuInputActions.ExportLegacyWorkspace.BindCommand,
            _workspacesVM.ExportSelectedLegacyWorkspaceCommand);
        CommandBindings.Add(fileMenuInputActions.ExportToProDisplay.BindCommand, mainLayoutVM.ProDisplayExportVM.ExportToProDisplayCommand);
        // The object-typed overload passes the command parameter to OnPrintCommand and gates
        // execution with CanPrint.
        CommandBindings.Add<object>(fileMenuInputActions.Print.BindCommand, _mainLayout.OnPrintCommand, _mainLayout.CanPrint);
    }

    /// <summary>
    /// Text-style copy and paste go to the text-style view model. Key mapping opens a window
    /// through the layout.
    /// </summary>
    private void EditMenuBindings(IMainLayoutVM mainLayoutVM)
    {
        var editMenuInputActions = _inputActions.EditMenu;

        CommandBindings.Add(editMenuInputActions.CopyTextStyle.BindCommand, mainLayoutVM.TextStyleVM.CopyTextStyleCommand);
        CommandBindings.Add(editMenuInputActions.PasteTextStyle.BindCommand, mainLayoutVM.TextStyleVM.PasteTextStyleCommand);
        CommandBindings.Add(editMenuInputActions.KeyMapping.BindCommand, () => _mainLayout.OpenKeyMappingWindow());
    }

    /// <summary>
    /// Slide navigation goes to the layout view model, background navigation to the media library,
    /// and the clear actions to the output view model.
    /// </summary>
    private void PresentationMenuBindings(IMainLayoutVM mainLayoutVM)
    {
        var presentationMenuInputActions = _inputActions.PresentationMenu;

        CommandBindings.Add(presentationMenuInputActions.NewSlide.BindCommand, mainLayoutVM.AddSlideCommand);
        CommandBindings.Add(presentationMenuInputActions.NextSlide.BindCommand, mainLayoutVM.TriggerNextSlideCommand);
        CommandBindings.Add(presentationMenuInputActions.PreviousSlide.BindCommand, mainLayoutVM.TriggerPreviousSlideCommand);
        CommandBindings.Add(presentationMenuInputActions.NextBackground.BindCommand,
            mainLayoutVM.MediaLibraryVM.TriggerNextBackgroundCommand);
        CommandBindings.Add(presentationMenuInputActions.PreviousBackground.BindCommand,
            mainLayoutVM.MediaLibraryVM.TriggerPreviousBackgroundCommand);
        // The command parameter, typed as ClearGroupShownSource, is passed to the layout as the
        // source that opened the clear-group window.
        CommandBindings.Add<ClearGroupShownSource>(presentationMenuInputActions.OpenClearGroups.BindCommand,
            (_, e) => _mainLayout.OpenClearGroupWindow(e));
        CommandBindings.Add(presentationMenuInputActions.ClearSlide.BindCommand, mainLayoutVM.OutputVM.ClearSlideCommand);
        CommandBindings.Add(presentationMenuInputActions.ClearMedia.BindCommand, mainLayoutVM.OutputVM.ClearBackgroundCommand);
        CommandBindings.Add(presentationMenuInputActions.ClearProps.BindCommand, mainLayoutVM.OutputVM.ClearPropsCommand);
        CommandBindings.Add(presentationMenuInputActions.ClearAudio.BindCommand, mainLayoutVM.OutputVM.ClearAudioCommand);
        CommandBindings.Add(presentationMenuInputActions.ClearMessages.BindCommand, mainLayoutVM.OutputVM.ClearMessagesCommand);
        CommandBindings.Add(presentationMenuInputActions.ClearAnnouncements.BindCommand,
            mainLayoutVM.OutputVM.ClearAnnouncementCommand);
        CommandBindings.Add(presentationMenuInputActions.ClearToLogo.BindCommand, mainLayoutVM.OutputVM.DisplayLogoCommand);
        CommandBindings.Add(presentationMenuInputActions.ShowTriggeredPresentation.BindCommand,
            mainLayoutVM.LibraryVM.ShowTriggeredPresentationCommand);
        CommandBindings.Add(presentationMenuInputActions.ShowTriggeredAnnouncement.BindCommand,
            mainLayoutVM.LibraryVM.ShowTriggeredAnnouncementCommand);
        CommandBindings.Add(presentationMenuInputActions.RevealInLibrary.BindCommand, mainLayoutVM.LibraryVM.RevealInLibraryCommand);
        CommandBindings.Add(presentationMenuInputActions.SlideOnStageScreen.BindCommand,
            mainLayoutVM.OutputVM.ToggleSlideOnStageDisplayOnlyCommand);
    }

    /// <summary>
    /// The three guide and ruler entries flip booleans on the menu layout view model, so each press
    /// toggles the current state held there.
    /// </summary>
    private void EditorMenuBindings(IMainLayoutVM mainLayoutVM)
    {
        var editorInputActions = _inputActions.EditorMenu;

        CommandBindings.Add(editorInputActions.TextApplyTextStyleToAllSlides.BindCommand,
            mainLayoutVM.TextStyleVM.ApplyTextStyleToAllSlidesCommand);
        CommandBindings.Add(editorInputActions.ShowRulers.BindCommand,
            () => mainLayoutVM.MenuLayoutVM.IsRulerVisible = !mainLayoutVM.MenuLayoutVM.IsRulerVisible);
        CommandBindings.Add(editorInputActions.ShowTemplateGuides.BindCommand,
            () => mainLayoutVM.MenuLayoutVM.ShowTemplateGuides = !mainLayoutVM.MenuLayoutVM.ShowTemplateGuides);
        CommandBindings.Add(editorInputActions.ShowSlideGuides.BindCommand,
            () => mainLayoutVM.MenuLayoutVM.ShowSlidesGuides = !mainLayoutVM.MenuLayoutVM.ShowSlidesGuides);
    }

    private void CalendarMenuBindings(IMainLayoutVM mainLayoutVM)
    {
        var calendarInputActions = _inputActions.CalendarMenu;

        CommandBindings.Add(calendarInputActions.Enable.BindCommand, mainLayoutVM.CalendarVM.ToggleCalendarEnabledCommand);
        CommandBindings.Add(calendarInputActions.NewEvent.BindCommand, mainLayoutVM.CalendarVM.AddEventCommand);
    }

    /// <summary>
    /// Screen, look and stage-layout commands plus capture start, stop and settings. Capture is
    /// reached through the screen preview's capture view model.
    /// </summary>
    private void ScreensMenuBindings(IMainLayoutVM mainLayoutVM)
    {
        var screensInputActions = _inputActions.ScreensMenu;

        CommandBindings.Add(screensInputActions.AudienceEnable.BindCommand, mainLayoutVM.OutputVM.ToggleAudienceScreensCommand);
        CommandBindings.Add(screensInputActions.EditLooks.BindCommand, mainLayoutVM.AudienceLookVM.EditLooksCommand);
        CommandBindings.Add(screensInputActions.StageEnable.BindCommand, mainLayoutVM.OutputVM.ToggleStageScreensCommand);
        // The Edit Layouts menu item always passes a MainWindow source, whatever parameter the
        // command carries.
        CommandBindings.Add(screensInputActions.EditLayouts.BindCommand,
            () => mainLayoutVM.EditStagePresentationCommand.Execute(new EditStageLayoutCommandParameter(ShowSource.MainWindow)));
        CommandBindings.Add(screensInputActions.ConfigureScreens.BindCommand, _mainLayout.OnOpenOutputConfigurationCommand);
        CommandBindings.Add(screensInputActions.StartCapture.BindCommand, mainLayoutVM.ScreenPreviewVM.CaptureVM.StartCaptureCommand);
        CommandBindings.Add(screensInputActions.StopCapture.BindCommand, mainLayoutVM.ScreenPreviewVM.CaptureVM.StopCaptureCommand);
        CommandBindings.Add<CaptureShownSource>(screensInputActions.CaptureSettings.BindCommand, (_, e) =>
            mainLayoutVM.ScreenPreviewVM.CaptureVM.OpenCaptureSettingsCommand.Execute(e));
        // Uses the supplied parameter when there is one and otherwise falls back to the same
        // MainWindow default as Edit Layouts.
        CommandBindings.Add<EditStageLayoutCommandParameter>(screensInputActions.EditSelectedLayout.BindCommand,
            (_, e) => mainLayoutVM.EditStagePresentationCommand.Execute(e ?? new EditStageLayoutCommandParameter(ShowSource.MainWindow)));
    }

    /// <summary>
    /// View-switching commands, panel openers and view-mode selectors.
    /// </summary>
    private void ViewMenuBindings(IMainLayoutVM mainLayoutVM)
    {
        var viewInputActions = _inputActions.ViewMenu;

        CommandBindings.Add(viewInputActions.Show.BindCommand, mainLayoutVM.ShowMainViewCommand);
        CommandBindings.Add(viewInputActions.ShowPresentationEditor.BindCommand, mainLayoutVM.ShowEditorCommand);
        CommandBindings.Add(viewInputActions.ShowReflowEditor.BindCommand, mainLayoutVM.ShowReflowEditorCommand);
        CommandBindings.Add(viewInputActions.ShowBibles.BindCommand, _mainLayout.OnShowBibleViewCommand);
        CommandBindings.Add(viewInputActions.TogglePresentationEditor.BindCommand, mainLayoutVM.ToggleEditorCommand);
        CommandBindings.Add(viewInputActions.ToggleReflowEditor.BindCommand, mainLayoutVM.ToggleReflowEditorCommand);
        CommandBindings.Add(viewInputActions.ToggleBibles.BindCommand, _mainLayout.OnToggleBibleViewCommand);
        // Flips a global general setting rather than a view-model property.
        CommandBindings.Add(viewInputActions.ContinuousPlaylist.BindCommand, () =>
            General.Settings.ContiguousViewEnabled = !General.Settings.ContiguousViewEnabled);
        // Each view-mode command assigns a new settings object built from the app, replacing the
        // current presentation view settings.
        CommandBindings.Add(viewInputActions.GridView.BindCommand, () => mainLayoutVM.PresentationVM.PresentationViewSettings =
            new ThumbnailViewSettings(_app));
        CommandBindings.Add(viewInputActions.EasyView.BindCommand, () => mainLayoutVM.PresentationVM.PresentationViewSettings =
            new EasyViewSettings(_app));
        CommandBindings.Add(viewInputActions.TableView.BindCommand, () => mainLayoutVM.PresentationVM.PresentationViewSettings =
            new ListViewSettings(_app));

        CommandBindings.Add(viewInputActions.AudioBin.BindCommand, _mainLayout.OnOpenAudioCommand);
        CommandBindings.Add(viewInputActions.Stage.BindCommand, _mainLayout.OnOpenStageDisplayControlCommand);
        CommandBindings.Add(viewInputActions.Timers.BindCommand, _mainLayout.OnOpenTimersCommand);
        CommandBindings.Add(viewInputActions.Messages.BindCommand, _mainLayout.OnOpenMessagesCommand);
        CommandBindings.Add(viewInputActions.Props.BindCommand, _mainLayout.OnOpenPropsCommand);
        CommandBindings.Add(viewInputActions.Macros.BindCommand, _mainLayout.OnOpenMacrosCommand);
        CommandBindings.Add(viewInputActions.Timecode.BindCommand, _mainLayout.OpenTimecode);
        CommandBindings.Add(viewInputActions.VelreRel.BindCommand, _mainLayout.OnOpenPCOLiveCommand);
        CommandBindings.Add(viewInputActions.ToggleMediaBin.BindCommand, _mainLayout.OnToggleMediaBinCommand);
        CommandBindings.Add(viewInputActions.ProContent.BindCommand, _mainLayout.OnShowProContentViewCommand);
        CommandBindings.Add(viewInputActions.Calendar.BindCommand, mainLayoutVM.CalendarVM.ShowCalendarCommand);
        CommandBindings.Add(viewInputActions.ActionPalette.BindCommand, _mainLayout.OnOpenActionPaletteCommand);
        CommandBindings.Add<TestPatternUIShownSource>(viewInputActions.TestPatterns.BindCommand, (_, e) =>
            _mainLayout.OnOpenTestPatternsCommand(e));
        CommandBindings.Add(viewInputActions.Downloads.BindCommand, mainLayoutVM.DownloadsVM.TogglePopoverCommand);
        // The link is built when the command runs, so it uses the network port current at that
        // moment. The command is available only while networking is enabled.
        CommandBindings.Add(viewInputActions.OpenProPresenterControl.BindCommand, () =>
            {
                _hyperlinkService.Open(_webSourceProvider.ProPresenterControlLink(_network.NetworkPort));
            },
            () => _network.EnableNetwork);
    }

    private void WindowMenuBindings(IMainLayoutVM mainLayoutVM)
    {
        var windowMenuInputActions = _inputActions.WindowMenu;

        CommandBindings.Add(windowMenuInputActions.WelcomeToPro.BindCommand, () => mainLayoutVM.WelcomeVM.ShowWelcomeDialog(this, false));
    }

    /// <summary>
    /// Feedback, crash-report and workspace-dump commands start async work through ExecuteAsync.
    /// The support and information entries open links from the web source provider.
    /// </summary>
    private void HelpMenuBindings(IMainLayoutVM mainLayoutVM)
    {
        var helpMenuInputActions = _inputActions.HelpMenu;

        CommandBindings.Add(helpMenuInputActions.ReportIssue.BindCommand, () =>
        {
            // Holding Alt when the command runs opens the internal feedback dialog instead of the
            // user one.
            if ((Keyboard.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt)
            {
                _crashReportUserFeedbackDialogProvider.ShowInternalFeedback(this).ExecuteAsync();
            }
            else
            {
                _crashReportUserFeedbackDialogProvider.ShowUserFeedback(this, true).ExecuteAsync();
            }
        });
        // Same user feedback dialog as Report Issue, but with false passed where Report Issue
        // passes true.
        CommandBindings.Add(helpMenuInputActions.SubmitFeedback.BindCommand, () =>
            _crashReportUserFeedbackDialogProvider.ShowUserFeedback(this, false).ExecuteAsync());
        CommandBindings.Add(helpMenuInputActions.ContactSupport.BindCommand, () => _hyperlinkService.Open(_webSourceProvider.ContactSupport));
        CommandBindings.Add(helpMenuInputActions.KnowledgeBase.BindCommand, () => _hyperlinkService.Open(_webSourceProvider.KnowledgeBase));
        CommandBindings.Add(helpMenuInputActions.VideoTutorials.BindCommand,
            () => _hyperlinkService.Open(_webSourceProvider.VideoTutorials));
        CommandBindings.Add(helpMenuInputActions.DownloadSampleContent.BindCommand,
            () => OnDownloadSampleContentCommand(mainLayoutVM));
        CommandBindings.Add(helpMenuInputActions.MelvoVioStatus.BindCommand,
            () => _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.Status)));
        CommandBindings.Add(helpMenuInputActions.ReleaseNotes.BindCommand, () => _hyperlinkService.Open(_webSourceProvider.GetReleaseNotes()));
        CommandBindings.Add(helpMenuInputActions.CrashReport.BindCommand,
            () => _crashReportUserFeedbackDialogProvider.ShowCrashReport(this, false).ExecuteAsync());

        CommandBindings.Add(helpMenuInputActions.WhatsNew.BindCommand, _mainLayout.OnOpenWhatsNewCommand);
        CommandBindings.Add(helpMenuInputActions.FindMyMouse.BindCommand, _mainLayout.OnFindMyMouseCommand);
        // Toggles the app-level flag on each invocation.
        CommandBindings.Add(helpMenuInputActions.AdvancedOnScreenStats.BindCommand, () =>
            _app.ShowAdvancedOnScreenStats = !_app.ShowAdvancedOnScreenStats);
        CommandBindings.Add(helpMenuInputActions.DumpWorkspaceInfo.BindCommand,
            () => _workspaceInfoDumper.DumpWorkspaceInfoAsync().ExecuteAsync());
    }

    /// <summary>
    /// Starts the sample content download and shows a progress dialog. It returns early if a
    /// download is already running. It also shows no dialog if the command did not actually start
    /// one, for example because it returned with IsDownloading still false.
    /// </summary>
    private void OnDownloadSampleContentCommand(IMainLayoutVM mainLayoutVM)
    {
        var sampleContentVM = mainLayoutVM.WelcomeVM.SampleContentVM;

        if (sampleContentVM.IsDownloading)
        {
            return;
        }

        sampleContentVM.GetSampleContentCommand.Execute(null);

        if (!sampleContentVM.IsDownloading)
        {
            return;
        }

        // Shown modelessly with this window as owner, so it stays above the main window without
        // blocking it.
        Window dialog = new SampleContentDownloadDialog(sampleContentVM)
        {
            Owner = this
        };

        dialog.Show();
    }

    /// <summary>
    /// Each clear-group input action is wired through SetupCollection. The handler looks up the
    /// matching clear group, using an ID predicate and a name predicate, and triggers it. A failed
    /// lookup still invokes the trigger command, with null.
    /// </summary>
    private void ClearGroupBindings(IMainLayoutVM mainLayoutVM)
    {
        _inputActions.ClearGroups.SetupCollection<ClearGroupInputAction>(i =>
        {
            if (i is ClearGroupInputAction clearGroupAction)
            {
                var clearGroup = mainLayoutVM.ClearGroupsVM.ClearGroupCollection.FirstOrDefaultBy(c =>
                    c.ID == clearGroupAction.ClearGroupId?.ID,
                    c => c.Name == clearGroupAction.ClearGroupId?.Name);

                mainLayoutVM.OutputVM.TriggerClearGroupCommand.Invoke(clearGroup);
            }
        }, CommandBindings);
    }

    /// <summary>
    /// The action's screen ID is looked up among audience screens first and then stage screens. If
    /// neither has it, null is passed to CreateOutputWindowCommand.
    /// </summary>
    private void WindowedOutputScreensBinding(IScreenSelectorVM screenSelectorVM, IWindowedOutputVM windowedOutputVM,
        WindowMenuGroup windowMenuGroup)
    {
        windowMenuGroup.SetupCollection<OutputScreenInputAction>(i =>
        {
            if (i is OutputScreenInputAction windowIdInputAction)
            {
                var windowScreen = screenSelectorVM.AudienceScreens.FirstOrDefault(c => c.Id == windowIdInputAction.Screen?.ID)
                                   ?? screenSelectorVM.StageScreens.FirstOrDefault(c => c.Id == windowIdInputAction.Screen?.ID);
                windowedOutputVM.CreateOutputWindowCommand.Execute(windowScreen);
            }
        }, CommandBindings);
    }

    /// <summary>
    /// Each group-label hotkey sends its key, plus the slide count of the active item's
    /// arrangement, to the slide trigger control and then fires the resulting hotkey. The bindings
    /// are disabled while the slide editor is the active inline view.
    /// </summary>
    private void GroupLabelBindings(IMainLayoutVM mainLayoutVM)
    {
        _inputActions.GroupLabels.SetupCollection<GroupLabelInputAction>(i =>
        {
            var groupLabelInputAction = i;

            var item = mainLayoutVM.PresentationVM.ActivePlaylistItem;

            // Falls back to zero when the active item is not an IDocumentCue or has no active
            // arrangement. For example, a media item gives a count of 0.
            var slideCount = (item as IDocumentCue)?.DocumentAction.ActiveArrangement?.ArrangedCues.Count ?? 0;

            // A hotkey without a keyboard gesture sends Key.None.
            _mainLayout.SlideTriggerControl.UpdateSlideHotkey(groupLabelInputAction.KeyboardGesture?.Key.GetData().Key ?? Key.None,
                slideCount);

            mainLayoutVM.PresentationVM.TriggerHotkeyCommand?.Invoke(_mainLayout.SlideTriggerControl.SlideHotkey);
        }, CommandBindings, _ => _mainLayout.ActiveInlineView != InlineType.SlideEditor);
    }

    /// <summary>
    /// A macro hotkey triggers the first macro, searching group by group, that matches the stored
    /// ID or name predicate. The null-conditional skips setup entirely when there are no macro
    /// groups.
    /// </summary>
    private void MacrosBindings(IMainLayoutVM mainLayoutVM)
    {
        var macroInputActions = _inputActions.MacroGroups.Children;

        macroInputActions?.SetupCollection<MacroGroup, MacroInputAction>(i =>
        {
            if (i is MacroInputAction macroId)
            {
                // Now go through all the groups and find that specific macro
                foreach (var existingMacroGroup in mainLayoutVM.MacroGroupsVM.MacroGroups)
                {
                    // When the action has no stored macro ID, every group is passed over and
                    // nothing triggers.
                    if (macroId.MacroId != null)
                    {
                        var actualMacro = existingMacroGroup.SourceMacros.FirstOrDefaultBy(
                            m => m.Macro.ID == macroId.MacroId.ID,
                            m => m.Macro.Name == macroId.MacroId.Name);

                        if (actualMacro != null)
                        {
                            existingMacroGroup.TriggerMacroCommand.Invoke(actualMacro);
                            // Stops at the first group that contains a match, so a macro found in
                            // several groups triggers only once.
                            break;
                        }
                    }
                }
            }
        }, CommandBindings);
    }

    /// <summary>
    /// A prop hotkey searches the props of all groups, flattened into one sequence, and toggles the
    /// match through the command on the prop's own parent group. Setup is skipped when the prop
    /// groups or their children are null.
    /// </summary>
    private void PropsBindings(IMainLayoutVM mainLayoutVM)
    {
        if (_inputActions.PropGroups?.Children != null)
        {
            _inputActions.PropGroups.Children.SetupCollection<PropGroup, PropInputAction>(i =>
            {
                if (i is PropInputAction propId)
                {
                    var actualProp = mainLayoutVM.PropGroupCollectionVM.PropGroups.SelectMany(g => g.PropCues).FirstOrDefaultBy(
                        m => ((IPropCueVMInternal)m).Source.ID == propId.PropId?.ID,
                        m => ((IPropCueVMInternal)m).Source.Name == propId.PropId?.Name
                    );

                    if (actualProp != null)
                    {
                        actualProp.Parent.TogglePropCommand.Invoke(actualProp);
                    }
                }
            }, CommandBindings);
        }
    }

    /// <summary>
    /// Registers commands shared across views: the group hotkey setup, file reveal, find, undo and
    /// redo, playlist and theme management, presentation navigation and the media inspector.
    /// </summary>
    private void CommonCommandBindings(IMainLayoutVM mainLayoutVM)
    {
        var commonActions = _inputActions.CommonInputActions;
        var proCommonActions = _inputActions.ProCommon;

        CommandBindings.Add(proCommonActions.ConfigureGroupHotkey.BindCommand,
            () => _mainLayout.ConfigureGroupLabelHotkey(),
            () => true);

        // Reveals the file in the system file explorer. It is enabled only for a non-null resource
        // whose path exists on disk at can-execute time.
        CommandBindings.Add<IFileResource>(commonActions.Open.BindCommand,
            f =>
            {
                ProcessHelper.ShowFileInExplorer(f.Path);
            },
            f => f != null && File.Exists(f.Path));

        // Tells the layout whether the sender was this window, along with the search context
        // parameter, which may be null.
        CommandBindings.Add<SearchContext?>(commonActions.Find.BindCommand,
            (s, e) => { _mainLayout.OnFindCommand(s == this, e); },
            e => true);

        CommandBindings.Add(commonActions.Undo.BindCommand, mainLayoutVM.MenuLayoutVM.UndoCommand);
        CommandBindings.Add(commonActions.Redo.BindCommand, mainLayoutVM.MenuLayoutVM.RedoCommand);
        CommandBindings.Add(proCommonActions.NextSlideWithSuppression.BindCommand,
            mainLayoutVM.TriggerNextSlideWithSuppressionCommand);
        CommandBindings.Add(proCommonActions.RefreshPCOPlaylist.BindCommand,
            mainLayoutVM.LibraryVM.RefreshPCOPlaylistCommand);
        CommandBindings.Add(proCommonActions.ConvertPCOPlaylist.BindCommand, mainLayoutVM.LibraryVM.ConvertPCOPlaylistCommand);
        CommandBindings.Add(proCommonActions.NewPCOPlaylist.BindCommand, mainLayoutVM.PCOLiveVM.ShowPlanBrowserCommand);
        CommandBindings.Add(proCommonActions.NewAPlayService.BindCommand, mainLayoutVM.APlayServiceImportVM.ShowServicePickerCommand);
        CommandBindings.Add(proCommonActions.OpenPCOAttachmentManager.BindCommand, _mainLayout.OnOpenPCOAttachmentManagerCommand);
        CommandBindings.Add(commonActions.NavigateDown.BindCommand, mainLayoutVM.PresentationVM.GoToNextPresentationCommand);
        CommandBindings.Add(commonActions.NavigateUp.BindCommand, mainLayoutVM.PresentationVM.GoToPreviousPresentationCommand);
        CommandBindings.Add(proCommonActions.NewTheme.BindCommand, mainLayoutVM.TemplateVM.NewThemeCommand);
        CommandBindings.Add(proCommonActions.EditTheme.BindCommand, mainLayoutVM.TemplateVM.EditThemeCommand);
        CommandBindings.Add(proCommonActions.DeleteTheme.BindCommand, mainLayoutVM.TemplateVM.DeleteThemeCommand);
        CommandBindings.Add(proCommonActions.AddSelectionToNewTheme.BindCommand,
            mainLayoutVM.TemplateVM.AddSelectionToNewThemeCommand);
        CommandBindings.Add(proCommonActions.AddSelectionToTheme.BindCommand, mainLayoutVM.TemplateVM.AddSelectionToThemeCommand);
        // Enabled only when the parameter carries a non-null, non-empty set of cues.
        CommandBindings.Add<InspectorParameter>(proCommonActions.OpenMediaInspector.BindCommand,
            p => _mainLayout.OnOpenMediaInspectorCommand(p),
            i => i?.Cues != null && !i.Cues.Empty());
    }

    /// <summary>
    /// Losing activation clears the key-driven presentation flags.
    /// </summary>
    private void MainWindow_Deactivated(object? sender, EventArgs e)
    {
        ResetKeyStates();
    }

    /// <summary>
    /// Losing focus clears the same flags as deactivation.
    /// </summary>
    private void MainWindow_LostFocus(object sender, RoutedEventArgs e)
    {
        ResetKeyStates();
    }

    /// <summary>
    /// Clears two presentation flags, so neither stays set when the window loses activation or
    /// focus. It returns at once if the view model has not arrived yet, because these events can
    /// fire before the DataContext is set.
    /// </summary>
    private void ResetKeyStates()
    {
        if (MainLayoutVM == null)
        {
            return;
        }

        MainLayoutVM.PresentationVM.HideBackgroundImage = false;
        MainLayoutVM.PresentationVM.ForceFlipView = false;
    }
}
