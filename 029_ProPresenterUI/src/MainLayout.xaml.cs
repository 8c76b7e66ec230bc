/*
 * Code-behind for the main window's layout, which turns user commands into view-model changes and
 * opens the secondary windows. The data context must be an IMainLayoutVM, set once; it then binds
 * the inline view and library-expanded flags and subscribes to the view model's popup,
 * registration and settings events. Each secondary window is built lazily on first use, given its
 * view-model, and wired so that losing activation clears the presentation's background-hide and
 * flip flags. Popups are tracked as PopupType flags in SelectedView, which are toggled bit by bit.
 * Registration requests are held back until OnMainWindowContentRendered marks the window ready.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Analytics.Events.TestPattern;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.DO.TestPattern;
using ProPresenter.UI.ActionPalette;
using ProPresenter.UI.AboutProPresenter;
using static ProPresenter.UI.ViewModels.IMainLayoutVM;
using ProPresenter.UI.CueInspector;
using ProPresenter.UI.OutputConfiguration;
using ProPresenter.UI.Print;
using ProPresenter.UI.ClearGroups;
using ProPresenter.UI.Search;
using ProPresenter.UI.SlideTrigger;
using ProPresenter.UI.Timecode;
using ProPresenter.UI.PCO;
using ProPresenter.UI.TestPattern;
using ProPresenter.UI.ViewModels.PCO;
using ProPresenter.UI.ViewModels.QuickSearch;
using ProPresenter.UI.ViewModels.TestPattern;
using ProPresenter.UI.KeyMapping;
using ProPresenter.UI.Settings;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.Library.Cue;
using ProPresenter.UI.ViewModels.KeyMapping;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.WhatsNew;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.MessageService;
using Pro.Common.MessageService.AppMessages;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Startup;
using Pro.Common.Utility;
using Pro.Common.Versioning;
using Pro.UI.Controls;
using Pro.UI.DependencyInjection;
using ProPresenter.UI.ViewModels.AccountCenter;
using ProPresenter.UI.ViewModels.Notification;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.WhatsNew;
using CommunityToolkit.Mvvm.Input;
using Pro.UI;
using ProPresenter.DO.Librarian;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.Web;
// The newer contracts, which QuickSearchVM and TestPatternVM implement (the older copies stand in ProPresenter.UI.ViewModels).
using SearchContext = ProPresenter.UI.ViewModels.QuickSearch.SearchContext;
using IQuickSearchPageVM = ProPresenter.UI.ViewModels.QuickSearch.IQuickSearchPageVM;
using ITestPatternVM = ProPresenter.UI.ViewModels.TestPattern.ITestPatternVM;
using IInputActionGroupVM = ProPresenter.UI.ViewModels.KeyMapping.IInputActionGroupVM;

namespace ProPresenter.UI;

/// <summary>
/// Interaction logic for MainLayout.xaml
/// </summary>
/// <remarks>
/// This is core logic for the main layout and all primary user commands
/// All state move management and rendering is handled through the MVVM of MainLayoutVM
/// Events in this file may cause state changes in the MainLayoutVM (and hence PageVM and PresentationVM classes)
/// </remarks>
[Disposable(nameof(_keyPressService))]
public partial class MainLayout : ITestPatternWindowHost
{
    /// <summary>
    /// Slack in device-independent pixels for collapsing the media row: a drag that comes within 20
    /// of the bottom row's full height collapses it.
    /// </summary>
    private const double DragCollapseThreshold = 20;
    /// <summary>
    /// Set once by OnMainWindowContentRendered; until then OnShowRegistration only records its
    /// request in _showRegistration and _codeInfo.
    /// </summary>
    private bool _isMainWindowReady;
    private bool _showRegistration;
    private CodeInfo? _codeInfo;

    /// <summary>
    /// Each Lazy builds its window on first Value, so windows the user never opens are never
    /// created; IsValueCreated lets hide and cleanup code skip them.
    /// </summary>
    private readonly Lazy<CueInspectorWindow> _mediaCueInspector;
    private readonly Lazy<SettingsWindow> _settingsWindow;
    private readonly Lazy<OutputConfigurationWindow> _outputConfigurationWindow;
    private readonly Lazy<TestPatternWindow> _testPatternWindow;
    private readonly Lazy<ActionPaletteView> _actionPalette;
    private readonly Lazy<PrintOptionDialog> _printOptionDialog;
    private readonly Lazy<WebBrowserView?> _webBrowserView;
    private readonly Lazy<QuickSearchWindow> _quickSearchWindow;
    private readonly Lazy<ClearGroupsWindow> _clearGroupsWindow;
    private readonly Lazy<AttachmentManagerWindow> _attachmentManagerWindow;
    private readonly Lazy<KeyMappingWindow> _keyMappingWindow;
    private readonly Lazy<TimecodeWindow> _timecodeWindow;
    private readonly Lazy<WhatsNewWindow> _whatsNewWindow;
    /// <summary>
    /// Created in Loaded and disposed in Unloaded; null before the first load, hence the
    /// null-conditional calls in the key handlers.
    /// </summary>
    private KeyPressService? _keyPressService;
    /// <summary>
    /// The test-pattern view-model currently hosted by this window; ConnectTestPatternViewModel
    /// keeps its WindowHost and IsWindowOpen in step with this field.
    /// </summary>
    private ITestPatternVM? _testPatternViewModel;

    private readonly IApp _app;
    private readonly ITestPatternService _testPatternService;
    private readonly ITestPatternAnalyticEventsPublisher _testPatternAnalyticEventsPublisher;
    private readonly ISettingsVM _settingsVM;
    private readonly string _proLicense;

    /// <summary>
    /// Read on every access, so the media-library collapse state is always taken from the current
    /// shared settings object rather than a cached copy.
    /// </summary>
    private static ProPresenter.DO.Settings.Layout LayoutSettings => ProPresenter.DO.Settings.Layout.Settings;

    private static ProPresenter.DO.Settings.Advanced AdvancedSettings => ProPresenter.DO.Settings.Advanced.Settings;
    private readonly IMessageService _messageService;
    private readonly IAfterStartupCompleteQueue _afterStartupCompleteQueue;
    private readonly IWhatsNewV2VM _whatsNewV2VM;

    /// <summary>
    /// Holds PopupType flags, so several popups can be marked open at once; OnSetSelectedView
    /// changes single bits with SetCurrentValue so that any binding on it is kept.
    /// </summary>
    public static readonly DependencyProperty SelectedViewProperty =
        DependencyProperty.Register(nameof(SelectedView), typeof(PopupType), typeof(MainLayout));

    /// <summary>
    /// Defaults to Presentation; every change, whether from code or the two-way binding to the
    /// view-model, runs OnActiveInlineViewChanged.
    /// </summary>
    public static readonly DependencyProperty ActiveInlineViewProperty =
        DependencyProperty.Register(nameof(ActiveInlineView), typeof(InlineType), typeof(MainLayout),
            new FrameworkPropertyMetadata(InlineType.Presentation,
                (s, e) => (s as MainLayout)?.OnActiveInlineViewChanged((InlineType)e.NewValue)));

    public static readonly DependencyProperty IsPlaylistLibraryExpandedProperty =
        DependencyProperty.Register(nameof(IsPlaylistLibraryExpanded), typeof(bool), typeof(MainLayout));

    /// <summary>
    /// Throws InvalidOperationException whenever the DataContext is not an IMainLayoutVM, so every
    /// member that reads it requires the view-model to be set first.
    /// </summary>
    private IMainLayoutVM MainLayoutVM =>
           DataContext as IMainLayoutVM ?? throw new InvalidOperationException();

    public PopupType SelectedView
    {
        get => (PopupType)GetValue(SelectedViewProperty);
        set => SetValue(SelectedViewProperty, value);
    }

    public InlineType ActiveInlineView
    {
        get => (InlineType)GetValue(ActiveInlineViewProperty);
        set => SetValue(ActiveInlineViewProperty, value);
    }

    public ssAPIOutput OutputController { get; }

    /// <summary>
    /// Null when the WebBrowserView resource is missing or of another type; NavigateTargetURL
    /// checks for that.
    /// </summary>
    private WebBrowserView? WebBrowserView => _webBrowserView.Value;

    public bool IsPlaylistLibraryExpanded
    {
        get => (bool)GetValue(IsPlaylistLibraryExpandedProperty);
        set => SetValue(IsPlaylistLibraryExpandedProperty, value);
    }

    public SlideTriggerControl SlideTriggerControl => slideTriggerControl;

    /// <summary>
    /// Only wiring and lazy factories run here; the factories read MainLayoutVM when a window is
    /// first shown, by which time the data context has been set.
    /// </summary>
    public MainLayout(ssAPIOutput outputController,
                       IApp app,
                       ITestPatternService testPatternService,
                       ITestPatternAnalyticEventsPublisher testPatternAnalyticEventsPublisher,
                       ISettingsVM settingsVM,
                       string proLicense,
                       IMessageService messageService,
                       IAfterStartupCompleteQueue afterStartupCompleteQueue,
                       IWhatsNewV2VM whatsNewV2VM)
    {
        _app = app;
        _testPatternService = testPatternService;
        _testPatternAnalyticEventsPublisher = testPatternAnalyticEventsPublisher;
        _settingsVM = settingsVM;
        _proLicense = proLicense;
        _messageService = messageService;
        _afterStartupCompleteQueue = afterStartupCompleteQueue;
        _whatsNewV2VM = whatsNewV2VM;
        OutputController = outputController;

        InitializeComponent();
        // These two views take their view-models from the service provider rather than from
        // MainLayoutVM.
        AccountCenterView.DataContext = UIServiceProvider.GetService<IAccountCenterVM>();
        NotificationCenterView.DataContext = UIServiceProvider.GetService<INotificationCollectionVM>();
        DataContextChanged += MainLayout_DataContextChanged;
        Loaded += MainLayout_Loaded;
        // Disposing the key service and detaching the test-pattern view-model stops both from
        // calling back into an unloaded window.
        Unloaded += (_, _) =>
        {
            _keyPressService?.Dispose();
            ConnectTestPatternViewModel(null);
        };

        _mediaCueInspector = new
            Lazy<CueInspectorWindow>(() => WithDataContext(new CueInspectorWindow(), MainLayoutVM.CueInspectorVM));

        _settingsWindow = new Lazy<SettingsWindow>(() => WithDataContext(new SettingsWindow(), _settingsVM));

        _whatsNewWindow = new Lazy<WhatsNewWindow>(() => WithDataContext(new WhatsNewWindow(), _whatsNewV2VM));

        // Hiding the output configuration window also turns off screen identification, so identify
        // overlays do not stay on screen after the window closes.
        _outputConfigurationWindow = new Lazy<OutputConfigurationWindow>(() =>
        {
            var window = WithDataContext(new OutputConfigurationWindow(), MainLayoutVM.ScreenConfigVM);

            window.IsVisibleChanged += (_, _) =>
            {
                if (!window.IsVisible)
                {
                    MainLayoutVM.ScreenConfigVM.IdentifyScreensActive = false;
                }
            };

            return window;
        });

        _testPatternWindow = new Lazy<TestPatternWindow>(() =>
        {
            var window = WithDataContext(new TestPatternWindow(), MainLayoutVM.TestPatternVM);

            // Keeps the view-model's IsWindowOpen in step with the window, and hides any shown
            // pattern when the window is hidden, so closing the window also takes the pattern off
            // the outputs.
            window.IsVisibleChanged += (_, _) =>
            {
                if (_testPatternViewModel is { } viewModel)
                {
                    viewModel.IsWindowOpen = window.IsVisible;
                    if (!window.IsVisible)
                    {
                        viewModel.CurrentState.HidePatternCommand?.Invoke();
                    }
                }
            };

            return window;
        });

        // Devices and the HLS flag are read once, when the palette is first opened; the palette
        // gets no data context of its own.
        _actionPalette = new Lazy<ActionPaletteView>(() => WithDataContext(new ActionPaletteView()
        {
            Devices = MainLayoutVM.CommunicationOutput.Devices,
            IsHlsStreamMediaEnabled = MainLayoutVM.IsHlsStreamMediaEnabled
        }, null));

        // The dialog takes its options and commands from PrintVM at first creation and has no data
        // context.
        _printOptionDialog = new Lazy<PrintOptionDialog>(() => WithDataContext(new PrintOptionDialog()
        {
            PrintOptions = MainLayoutVM.PrintVM.PrintOptions,
            OpenPrintSettingCommand = MainLayoutVM.PrintVM.OpenPrintSettingCommand,
            OpenPreviewCommand = MainLayoutVM.PrintVM.OpenPreviewCommand
        }, null));

        _webBrowserView = new Lazy<WebBrowserView?>(() => Resources["WebBrowserView"] as WebBrowserView);

        _quickSearchWindow = new Lazy<QuickSearchWindow>(() => WithDataContext(new QuickSearchWindow(), MainLayoutVM.QuickSearchVM));

        _clearGroupsWindow = new Lazy<ClearGroupsWindow>(() => WithDataContext(new ClearGroupsWindow(), MainLayoutVM.ClearGroupsVM));

        _keyMappingWindow = new Lazy<KeyMappingWindow>(() => WithDataContext(new KeyMappingWindow(), MainLayoutVM.KeyMappingVM));

        _timecodeWindow = new Lazy<TimecodeWindow>(() => WithDataContext(new TimecodeWindow(), UIServiceProvider.GetService<ITimecodeVM>()));

        _attachmentManagerWindow = new Lazy<AttachmentManagerWindow>(() => WithDataContext(new AttachmentManagerWindow(),
            MainLayoutVM.PCOAttachmentManagerVM));
    }

    /// <summary>
    /// The key service watches the tilde key: holding it sets ForceFlipView and releasing it clears
    /// it, marshalled onto the dispatcher thread because the events are raised through
    /// Dispatcher.Invoke.
    /// </summary>
    private void MainLayout_Loaded(object sender, RoutedEventArgs e)
    {
        ConnectTestPatternViewModel(MainLayoutVM.TestPatternVM);
        MainLayoutVM.OutputVM.ShowScreensOnStartup();

        _keyPressService = new KeyPressService(Key.OemTilde);
        _keyPressService.OnKeyHeldDown += (_, _) => Dispatcher.Invoke(() => MainLayoutVM.PresentationVM.ForceFlipView = true);
        _keyPressService.OnKeyReleased += (_, _) => Dispatcher.Invoke(() => MainLayoutVM.PresentationVM.ForceFlipView = false);
    }

    // A transport lane's scrubber runs its lane's scrub commands at the thumb's position.
    private void Scrubber_DragStarted(object sender, DragStartedEventArgs e) => Scrub(sender, vm => vm.BeginScrubCommand);

    private void Scrubber_DragDelta(object sender, DragDeltaEventArgs e) => Scrub(sender, vm => vm.ScrubCommand);

    private void Scrubber_DragCompleted(object sender, DragCompletedEventArgs e) => Scrub(sender, vm => vm.EndScrubCommand);

    /// <summary>
    /// Does nothing unless the sender is a Slider bound to a playback status view-model; the slider
    /// value is taken as seconds, so a thumb at 12.5 sends TimeSlice.FromSeconds(12.5).
    /// </summary>
    private static void Scrub(object sender, Func<ViewModels.TransportStatus.IPlaybackStatusVM, Pro.UI.Components.ICommand<Pro.Common.Time.TimeSlice>> command)
    {
        if (sender is Slider { DataContext: ViewModels.TransportStatus.IPlaybackStatusVM vm } slider)
        {
            command(vm).Execute(Pro.Common.Time.TimeSlice.FromSeconds(slider.Value));
        }
    }

    /// <summary>
    /// The data context may be set to a main layout view-model only once; replacing one throws,
    /// since the bindings and event subscriptions made here are never undone.
    /// </summary>
    private void MainLayout_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (e.OldValue is IMainLayoutVM)
            throw new InvalidOperationException();

        if (e.NewValue is IMainLayoutVM mainLayoutVM)
        {
            ConnectTestPatternViewModel(mainLayoutVM.TestPatternVM);
            // Two-way, so switching the inline view in code updates the view-model and the
            // view-model's changes reach OnActiveInlineViewChanged.
            SetBinding(ActiveInlineViewProperty,
                new Binding(nameof(MainLayoutVM.ActiveInlineView)) { Mode = BindingMode.TwoWay });
            SetBinding(IsPlaylistLibraryExpandedProperty,
                new Binding(nameof(MainLayoutVM.Settings.IsPlaylistLibraryExpanded)) { Source = mainLayoutVM.Settings });

            // The clear buttons take an array, so it is rebuilt whenever the groups or one of them
            // changes; groups hidden in preview get no button.
            var clearGroups = mainLayoutVM.ClearGroupsVM.ClearGroupCollection;
            // Runs through Dispatcher.Invoke because collection and data events may come from
            // another thread; with groups A, B (hidden in preview) and C, the buttons get [A, C].
            void UpdateClearGroups() => Dispatcher.Invoke(() => ClearActions.ClearGroups = clearGroups.Where(g => !g.IsHiddenInPreview).ToArray());
            clearGroups.CollectionChanged += (_, _) => UpdateClearGroups();
            clearGroups.DataModified += UpdateClearGroups;
            UpdateClearGroups();

            mainLayoutVM.SetSelectedView += OnSetSelectedView;
            mainLayoutVM.ShowRegistration += OnShowRegistration;
            mainLayoutVM.ShowSettingsPage += OnOpenSettingsByIndexCommand;
        }
    }

    /// <summary>
    /// Moving the host from one view-model to another detaches the old one first, so at most one
    /// view-model points at this window; the same instance is a no-op.
    /// </summary>
    private void ConnectTestPatternViewModel(ITestPatternVM? model)
    {
        if (ReferenceEquals(_testPatternViewModel, model))
        {
            return;
        }

        if (_testPatternViewModel is { } previousViewModel)
        {
            previousViewModel.WindowHost = null;
        }

        _testPatternViewModel = model;

        if (model is not null)
        {
            // Checks IsValueCreated first so that connecting never creates the window just to read
            // its visibility; an unbuilt window counts as closed.
            model.IsWindowOpen = _testPatternWindow.IsValueCreated && _testPatternWindow.Value.IsVisible;
            model.WindowHost = this;
        }
    }

    /// <summary>
    /// Returns whether the requested state was reached; showing may build the window, but hiding
    /// never does, and hiding a window that was never built counts as done.
    /// </summary>
    bool ITestPatternWindowHost.SetTestPatternWindowVisibility(bool visible)
    {
        if (visible)
        {
            _testPatternWindow.Value.Visibility = Visibility.Visible;
            return _testPatternWindow.Value.IsVisible;
        }

        if (_testPatternWindow.IsValueCreated)
        {
            _testPatternWindow.Value.Visibility = Visibility.Hidden;
            return !_testPatternWindow.Value.IsVisible;
        }

        return true;
    }

    /// <summary>
    /// The caller's parameter is given the active inline view before the inspector runs, so the
    /// inspection knows which view it came from.
    /// </summary>
    public void OnOpenMediaInspectorCommand(InspectorParameter param)
    {
        param.ActiveInlineView = ActiveInlineView;
        MainLayoutVM?.CueInspectorVM?.InspectCuesCommand?.Invoke(param);

        // The marker tab is selected only after InspectCuesCommand has run, so the inspection
        // cannot override the tab choice.
        if (param.Options.HasFlag(InspectorOptions.SwitchToMarkerTab))
        {
            if (MainLayoutVM is not null && MainLayoutVM.CueInspectorVM is not null)
                MainLayoutVM.CueInspectorVM.ActiveTab = 5;
        }

        // Show builds the inspector on first use; Focus brings an already open inspector to the
        // front.
        _mediaCueInspector.Value.Show();
        _mediaCueInspector.Value.Focus();
    }

    public void OnNewCommand()
    {
        OnSetSelectedView(PopupType.NewPresentation);
    }

    // The reflow editor's close button leaves the reflow editor.
    private void ReflowEditor_Close() => MainLayoutVM?.ToggleReflowEditorCommand.Execute(null);

    // The new-presentation dialog closes its popup when it makes the presentation or is cancelled.
    private void NewPresentationDialog_Closed() => OnSetSelectedView(PopupType.NewPresentation);

    /// <summary>
    /// Without a context a fresh SearchContext(null) is used; the analytics event is published only
    /// for hotkey opens.
    /// </summary>
    public void OnFindCommand(bool isHotkey, SearchContext? context = null)
    {
        ShowQuickSearch(context ?? new SearchContext(null));
        if (isHotkey)
        {
            QuickSearchShownEvent.Publish(QuickSearchShownSource.HotKeyWindowless);
        }
    }

    public void OnOpenSongSelectCommand()
    {
        // The window is shown first, so the page is selected on a search whose context has just
        // been reset.
        ShowQuickSearch(new SearchContext(null));
        // If there is no SongSelect page, quick search stays on its current page.
        IQuickSearchPageVM? ralvaviaPage = MainLayoutVM.QuickSearchVM.AvailablePages.FirstOrDefault(p => p.SearchType == QuickSearchType.SongSelect);
        if (ralvaviaPage is not null)
        {
            MainLayoutVM.QuickSearchVM.SelectPageCommand.Invoke(ralvaviaPage);
        }
    }

    public void OnOpenMultiTracksCommand()
    {
        ShowQuickSearch(new SearchContext(null));
        // As with the other page command, the page is chosen by SearchType; if none matches, quick
        // search stays on its current page.
        IQuickSearchPageVM? multitrackPage = MainLayoutVM.QuickSearchVM.AvailablePages.FirstOrDefault(p => p.SearchType == QuickSearchType.MultiTracks);
        if (multitrackPage is not null)
        {
            MainLayoutVM.QuickSearchVM.SelectPageCommand.Invoke(multitrackPage);
        }
    }

    private void ShowQuickSearch(SearchContext context)
    {
        MainLayoutVM.QuickSearchVM.Context = context;
        _quickSearchWindow.Value.Show();
    }

    public void OnPrintCommand(object parameter)
    {
        // The option dialog opens only when the print target command exists and returns true; a
        // null command yields null, which fails the is true test.
        if (MainLayoutVM.PrintVM.SetPrintTargetCommmand?.Invoke(GetPrintableDocuments(parameter as IEnumerable<ProPresenterCue>)) is true)
        {
            _printOptionDialog.Value.ShowDialog();
        }
    }

    /// <summary>
    /// The command is enabled only when GetPrintableDocuments finds at least one document for the
    /// same parameter.
    /// </summary>
    public bool CanPrint(object parameter) => !GetPrintableDocuments(parameter as IEnumerable<ProPresenterCue>).Empty();

    /// <summary>
    /// Explicit cues win; otherwise selected cues replace selected playlists' contents, and a
    /// selected library or finding nothing gives an empty result. Example: two playlists and one
    /// cue selected yield that cue's document only.
    /// </summary>
    private IEnumerable<IDocumentCue> GetPrintableDocuments(IEnumerable<ProPresenterCue>? cues)
    {
        // Only cues that are IDocumentCue are kept, so a non-empty list of media cues can still
        // give nothing to print.
        if (cues is not null && !cues.Empty()) return cues.OfType<IDocumentCue>().ToArray();

        IEnumerable<IDocumentCue>? printableDocumentCues = null;
        var library = MainLayoutVM.LibraryVM;
        if (!library.SelectedPlaylists.Empty())
        {
            // Flattens every selected playlist of cues into its document cues; playlists of other
            // types are skipped by OfType.
            printableDocumentCues = library.SelectedPlaylists.OfType<Playlist<ProPresenterCue>>().SelectMany(p => p).OfType<IDocumentCue>().ToArray();
        }

        if (!library.SelectedCues.Empty())
        {
            List<IDocumentCue> docs = [];
            docs.AddRange(library.SelectedCues.OfType<IDocumentCueVM>().Select(d => d.Document));
            printableDocumentCues = docs;
        }

        // Any selected library clears whatever the playlist or cue steps found, so nothing is
        // printed while a library is selected.
        if (!library.SelectedLibraries.Empty() || printableDocumentCues is null)
        {
            printableDocumentCues = [];
        }

        return printableDocumentCues!;
    }

    public void OnShowBibleViewCommand()
    {
        SwitchInlineView(InlineType.Bible);
        MainViewBibleEvent.Publish(MainViewSource.HotkeyWindowless);
    }

    public void OnToggleBibleViewCommand()
    {
        ToggleView(InlineType.Bible);
        MainViewBibleEvent.Publish(MainViewSource.Scripture);
    }

    /// <summary>
    /// Example: with Bible active, toggling Bible returns to Presentation; from any other view it
    /// switches to Bible.
    /// </summary>
    private void ToggleView(InlineType viewType)
    {
        SwitchInlineView(ActiveInlineView != viewType ? viewType : InlineType.Presentation);
    }

    /// <summary>
    /// These commands only set the view-model's selected utility view; the layout shows the
    /// matching utility panel through bindings.
    /// </summary>
    public void OnOpenTimersCommand() => MainLayoutVM.SelectedUtilityView = UtilityViewType.Timers;

    public void OnOpenMessagesCommand() => MainLayoutVM.SelectedUtilityView = UtilityViewType.Messages;

    public void OnOpenPropsCommand() => MainLayoutVM.SelectedUtilityView = UtilityViewType.Props;

    public void OnOpenStageDisplayControlCommand() => MainLayoutVM.SelectedUtilityView = UtilityViewType.Stage;

    public void OnOpenAudioCommand() => MainLayoutVM.SelectedUtilityView = UtilityViewType.Audio;

    public void OnOpenMacrosCommand() => MainLayoutVM.SelectedUtilityView = UtilityViewType.Macros;

    public void OpenTimecode() => _timecodeWindow.Value.Show();

    public void OnOpenPCOLiveCommand()
    {
        // The popup opens only once EnsureAuthorized reports a result, through OnPCOAuthorized.
        MainLayoutVM.PCOLiveVM.EnsureAuthorized(OnPCOAuthorized).ExecuteAsync();
    }

    public void OnOpenPCOAttachmentManagerCommand()
    {
        MainLayoutVM.PCOLiveVM.EnsureAuthorized((isAuthorized) =>
        {
            if (isAuthorized)
            {
                // The plan comes from the first selected playlist, or the active playlist if none
                // is selected; it is null when that playlist is not a PCOPlaylist.
                MainLayoutVM.PCOAttachmentManagerVM.ActivePlan = ((MainLayoutVM.LibraryVM.SelectedPlaylists.FirstOrDefault() ?? MainLayoutVM.LibraryVM.ActivePlaylist) as PCOPlaylist)?.PCOPlan;
                _attachmentManagerWindow.Value.ShowWindow();
            }
        }
        ).ExecuteAsync();
    }

    /// <summary>
    /// Toggles the window; only on showing are analytics published and the current pattern state
    /// requested, so the window is refreshed each time it opens.
    /// </summary>
    public void OnOpenTestPatternsCommand(TestPatternUIShownSource source)
    {
        if (_testPatternWindow.Value.IsVisible)
        {
            _testPatternWindow.Value.Visibility = Visibility.Hidden;
        }
        else
        {
            _testPatternWindow.Value.Visibility = Visibility.Visible;

            _testPatternAnalyticEventsPublisher.Shown(source.ToShownSource());
            _testPatternService.GetCurrentStateAsync().ExecuteAsync();
        }
    }

    public void OnOpenActionPaletteCommand()
    {
        // Toggles visibility rather than calling Show, so the same palette instance is reused.
        _actionPalette.Value.Visibility = _actionPalette.Value.IsVisible ? Visibility.Hidden : Visibility.Visible;
    }

    public void OnOpenSettingsCommand() => _settingsWindow.Value.ShowWindow();

    /// <summary>
    /// The settings window is shown before the page is set, so the page change applies to a window
    /// that already exists.
    /// </summary>
    public void OnOpenSettingsByIndexCommand(SettingsPage tab)
    {
        OnOpenSettingsCommand();
        _settingsVM.SetActivePage(tab);
    }

    public void OpenClearGroupWindow(ClearGroupShownSource source)
    {
        _clearGroupsWindow.Value.ShowWindow();
        ClearGroupShownEvent.Publish(source);
    }

    public void OpenKeyMappingWindow()
    {
        _keyMappingWindow.Value.ShowWindow();
    }

    /// <summary>
    /// The window is opened first so that the commands table exists before it is scrolled to the
    /// group label row.
    /// </summary>
    public void ConfigureGroupLabelHotkey()
    {
        OpenKeyMappingWindow();
        IInputActionGroupVM? groupLabelGroup = MainLayoutVM.KeyMappingVM.InputActionGroups.FirstOrDefault(v => v.Group is ProPresenter.DO.InputActionMap.GroupLabelGroup);
        if (groupLabelGroup is not null)
        {
            _keyMappingWindow.Value.commandsTable.ScrollIntoView(groupLabelGroup);
        }
    }

    public void OnOpenOutputConfigurationCommand()
    {
        // Setting Visibility and then Activate brings an already open window to the front as well
        // as opening it.
        _outputConfigurationWindow.Value.Visibility = Visibility.Visible;
        _outputConfigurationWindow.Value.Activate();
    }

    /// <summary>
    /// With the library expanded and no active playlist, the bin is only activated; otherwise the
    /// collapse state flips. Example: expanded with an active playlist collapses, collapsed
    /// expands, and both then activate the bin.
    /// </summary>
    public void OnToggleMediaBinCommand()
    {
        if (!LayoutSettings.MediaLibraryCollapsed && MainLayoutVM.MediaLibraryVM.PlaylistVM.ActivePlaylist is null)
        {
            MainLayoutVM.ActivateMediaBin();
        }
        else
        {
            LayoutSettings.MediaLibraryCollapsed = !LayoutSettings.MediaLibraryCollapsed;
            MainLayoutVM.ActivateMediaBin();
        }
    }

    public void OnShowProContentViewCommand()
    {
        // The outline is made visible on every call, before the same expand-or-toggle logic as the
        // media bin, keyed on the current content group.
        LayoutSettings.ProContentOutlineVisible = true;
        if (!LayoutSettings.MediaLibraryCollapsed && MainLayoutVM.MediaLibraryVM.ProContentVM.CurrentGroup is null)
        {
            MainLayoutVM.ActivateProContent();
        }
        else
        {
            LayoutSettings.MediaLibraryCollapsed = !LayoutSettings.MediaLibraryCollapsed;
            MainLayoutVM.ActivateProContent();
        }
    }

    public void OnFindMyMouseCommand()
    {
        ProPresenter.Controller.Utility.FindMyMouse();
    }

    /// <summary>
    /// Alt held while any key goes down shows the hidden options and hides the background image;
    /// OnKeyUp turns both off again.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
        _keyPressService?.OnKeyDown(e);
        SetHiddenOptionsVisibility(KeyboardHelper.IsModifierPressed(ModifierKeys.Alt));
        TriggerTypedSlideNumber(e);
    }

    /// <summary>
    /// A digit typed over the presentation view (not into a text field) joins the slide number
    /// shown in the slide trigger popup, and the slide with that number is triggered.
    /// </summary>
    private void TriggerTypedSlideNumber(KeyEventArgs e)
    {
        // Digits count only on the presentation view, outside text fields and with no modifier
        // held, so typing into the UI or using shortcuts never triggers slides.
        if (ActiveInlineView != InlineType.Presentation || e.OriginalSource is TextBoxBase || Keyboard.Modifiers != ModifierKeys.None)
            return;

        int digit;
        // Key values for 0 to 9 are consecutive, so D7 minus D0 gives 7; the number pad range is
        // handled the same way.
        if (e.Key is >= Key.D0 and <= Key.D9)
            digit = e.Key - Key.D0;
        else if (e.Key is >= Key.NumPad0 and <= Key.NumPad9)
            digit = e.Key - Key.NumPad0;
        else
            return;

        // With no active presentation or arrangement the count is 0.
        var slideCount = MainLayoutVM.PresentationVM.ActivePresentation?.ActiveArrangement?.ArrangedCues.Count ?? 0;
        SlideTriggerControl.UpdateSlideNumber(digit, slideCount);
        // A slide is triggered only when the control's current text parses as an integer.
        if (int.TryParse(SlideTriggerControl.SlideNumber, out var number))
            MainLayoutVM.PresentationVM.TriggerNumberCommand.Execute(number);
    }

    protected override void OnKeyUp(KeyEventArgs e)
    {
        _keyPressService?.OnKeyUp(e);
        SetHiddenOptionsVisibility(false);
    }

    /// <summary>
    /// Both flags follow the Alt key together; OnKeyUp resets them on any key release.
    /// </summary>
    private void SetHiddenOptionsVisibility(bool isVisible)
    {
        MainLayoutVM.MenuLayoutVM.HiddenOptionsVisible = isVisible;
        MainLayoutVM.PresentationVM.HideBackgroundImage = isVisible;
    }

    /// <summary>
    /// Always passes false, so releasing Alt, or a key with no system key, shows the background
    /// image again.
    /// </summary>
    public void ReleaseHotkey(KeyEventArgs e)
    {
        SetBackgroundImageVisibility(e, false);
    }

    private void SwitchInlineView(InlineType viewType)
    {
        ActiveInlineView = viewType;
    }

    /// <summary>
    /// Any view change first clears all popups with PopupType.None, then hides the screen preview
    /// for the editor views, then takes keyboard focus so the key handlers here receive input.
    /// </summary>
    private void OnActiveInlineViewChanged(InlineType inlineType)
    {
        OnSetSelectedView(PopupType.None);
        ScreenPreview.Visibility = inlineType.IsAnyOf(InlineType.SlideEditor, InlineType.MaskEditor, InlineType.TemplateEditor, InlineType.StageEditor, InlineType.PropsEditor, InlineType.RALVAVIATemplateEditor)
            ? Visibility.Collapsed
            : Visibility.Visible;

        Focus();
    }

    private void ResetInlineView()
    {
        SwitchInlineView(InlineType.Presentation);
    }

    /// <summary>
    /// The editor is built the first time its host becomes visible and then kept; the host decides
    /// the view-model, with any host other than template, props or mask getting the presentation
    /// editor.
    /// </summary>
    private void EditorHost_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (e.NewValue is bool isVisible && isVisible && sender is Decorator host && host.Child is null)
        {
            SlideEditorView slideEditor = new SlideEditorView();
            slideEditor.DataContext = host == TemplateEditorHost ? MainLayoutVM.TemplateEditorVM
                : host == PropsEditorHost ? MainLayoutVM.PropsEditorVM
                : host == MaskEditorHost ? MainLayoutVM.MaskEditorVM
                : MainLayoutVM.PresentationEditorVM;
            // Closing the editor returns the layout to the presentation view.
            slideEditor.Close += ResetInlineView;
            host.Child = slideEditor;
        }
    }

    /// <summary>
    /// Authorization opens the popup and logs whether it is docked; a refusal closes every popup
    /// rather than only this one.
    /// </summary>
    private void OnPCOAuthorized(bool isAuthorized)
    {
        if (isAuthorized)
        {
            OnSetSelectedView(PopupType.PCOLive);
            PCOLiveShownEvent.Publish(pcoLivePopup.IsDocked ? PCOLiveShownWindowMode.Docked : PCOLiveShownWindowMode.Floating);
        }
        else
        {
            OnSetSelectedView(PopupType.None);
        }
    }

    /// <summary>
    /// The URL is set only if the browser view resource exists, but the layout switches to the web
    /// view in both cases.
    /// </summary>
    public void NavigateTargetURL(string url)
    {
        if (WebBrowserView is not null)
        {
            WebBrowserView.Url = url;
        }
        SwitchInlineView(InlineType.Web);
    }

    /// <summary>
    /// Dragging down to within DragCollapseThreshold of the bottom row's height collapses the media
    /// library; dragging up by at least the row's minimum height expands it. Example: a 300-high
    /// row collapses at a change of 280 or more.
    /// </summary>
    private void MediaRowSplitter_DragDelta(object sender, DragDeltaEventArgs e)
    {
        if (e.VerticalChange >= BottomRow.ActualHeight - DragCollapseThreshold)
        {
            LayoutSettings.MediaLibraryCollapsed = true;
        }
        else if (e.VerticalChange <= -BottomRow.MinHeight)
        {
            LayoutSettings.MediaLibraryCollapsed = false;
        }
    }

    private void OnSetSelectedView(PopupType popupType)
    {
        // PopupType.None is zero, so SelectedView & None clears every flag; for other values the
        // flag is toggled, so a second call with the same popup closes it.
        if (popupType == PopupType.None)
        {
            // We explicitly set the SelectedView value at first so that if there is a selected view type in the current menu,
            // the command based TwoWay binding of this property will not fail(will not revert back to older value)
            SetCurrentValue(SelectedViewProperty, SelectedView & popupType);
        }
        else if (SelectedView.HasFlag(popupType))
        {
            // Clears only this popup's bit and leaves any other open popups as they are.
            SetCurrentValue(SelectedViewProperty, SelectedView & ~popupType);
        }
        else
        {
            SetCurrentValue(SelectedViewProperty, SelectedView | popupType);
        }
    }

    private void PCOLiveViewer_Accept()
    {
        OnSetSelectedView(PopupType.PCOLive);
    }

    private void PCOLiveViewer_Close()
    {
        // Unlike the toggle, this always clears the bit, so closing when the popup is not marked
        // open does nothing.
        SetCurrentValue(SelectedViewProperty, SelectedView & (~PopupType.PCOLive));
    }

    private void PCOLiveViewer_ToggleDock()
    {
        PCOLiveShownEvent.Publish(pcoLivePopup.IsDocked ? PCOLiveShownWindowMode.Docked : PCOLiveShownWindowMode.Floating);
    }

    /// <summary>
    /// Before the main window has rendered, the request and its code are only stored, and
    /// OnMainWindowContentRendered shows them once; a later request overwrites an earlier stored
    /// one.
    /// </summary>
    private void OnShowRegistration(CodeInfo? codeInfo = null)
    {
        if (!_isMainWindowReady)
        {
            _showRegistration = true;
            _codeInfo = codeInfo;
            return;
        }

        ShowRegistrationUI(codeInfo);
    }

    public void OnMainWindowContentRendered()
    {
        // Guards against repeated render notifications, so the stored registration, What's New
        // check and startup macro run once.
        if (_isMainWindowReady)
            return;

        _isMainWindowReady = true;

        if (_showRegistration)
        {
            ShowRegistrationUI(_codeInfo);
        }

        // Show WhatsNew after any startup modals (like update notifications) are closed
        _afterStartupCompleteQueue.Enqueue(() =>
        {
            this.Dispatcher.Invoke(() =>
            {
                if (_whatsNewV2VM.ShouldAutoShowWhatsNew)
                {
                    _whatsNewWindow.Value.ShowWindow();
                }
            });
        });

        MainLayoutVM.MacroGroupsVM.TriggerStartupMacro();

        _messageService.PublishMessage(new MainWindowContentRenderedMessage());
    }

    /// <summary>
    /// The code is filled in only when one was given and the active page is a registration page
    /// after the Account page opens.
    /// </summary>
    private void ShowRegistrationUI(CodeInfo? codeInfo = null)
    {
        OnOpenSettingsByIndexCommand(SettingsPage.Account);
        var unlockCodeVM = (_settingsVM.ActivePage as IRegistrationMainPageVM)?.ProPresenter.UnlockCodeVM;
        if (codeInfo is not null && unlockCodeVM is not null)
        {
            unlockCodeVM.UnlockCode = codeInfo.Code;
            unlockCodeVM.RegistrationName = codeInfo.RegistrationName;
            unlockCodeVM.IsVisible = true;
        }
    }

    /// <summary>
    /// Does nothing when SuppressVideoStart is set; otherwise Alt keys set the flag to isVisible,
    /// and a key with no system key clears it.
    /// </summary>
    private void SetBackgroundImageVisibility(KeyEventArgs e, bool isVisible)
    {
        if (!AdvancedSettings.SuppressVideoStart)
        {
            if (e.SystemKey == Key.LeftAlt || e.SystemKey == Key.RightAlt)
            {
                MainLayoutVM.PresentationVM.HideBackgroundImage = isVisible;
            }
            else if (e.SystemKey == Key.None)
            {
                MainLayoutVM.PresentationVM.HideBackgroundImage = false;
            }
        }
    }

    public void OnOpenAboutCommand()
    {
        // A new modal dialog is built on every call and is not cached like the lazy windows.
        new AboutProPresenterDialog(_proLicense) { AssemblyVersionDescription = VersionInfo.FullDisplayAppVersion, BuildYear = VersionInfo.BuildDate.Year.ToString() }.ShowDialog();
    }

    public void OnOpenWhatsNewCommand()
    {
        // Queued like the startup check, so a manual request made before startup completes is
        // shown only after it does.
        _afterStartupCompleteQueue.Enqueue(() =>
        {
            Dispatcher.Invoke(() => _whatsNewWindow.Value.ShowWindow());
        });
    }

    /// <summary>
    /// Attached to every lazily built window, so a window losing activation never leaves the Alt or
    /// tilde effects stuck on.
    /// </summary>
    private void Window_Deactivated(object sender, EventArgs e)
    {
        MainLayoutVM.PresentationVM.HideBackgroundImage = false;
        MainLayoutVM.PresentationVM.ForceFlipView = false;
    }

    private void Start_PopupTimer(object sender, EventArgs e) => SlideTriggerControl.StartPopupTimer();

    #region Helpers

    /// <summary>
    /// Every window built by the lazy factories passes through here, which is how each one gets the
    /// Deactivated handler.
    /// </summary>
    private T WithDataContext<T>(T value, object? dataContext) where T : Window
    {
        value.DataContext = dataContext;
        value.Deactivated += Window_Deactivated;

        return value;
    }

    #endregion

    #region Dispose Logic
    /// <summary>
    /// Closes windows, ensuring that they are not cancelled on shutdown.
    /// </summary>
    public void Cleanup()
    {
        // HideOnClose is turned off first so that Close really closes these windows instead of
        // hiding them; windows never built are skipped.
        if (_mediaCueInspector.IsValueCreated)
        {
            _mediaCueInspector.Value.HideOnClose = false;
            _mediaCueInspector.Value.Close();
        }

        if (_settingsWindow.IsValueCreated)
        {
            _settingsWindow.Value.HideOnClose = false;
            _settingsWindow.Value.Close();
        }

        // The closing message is published after the windows are closed, on every call.
        _messageService.PublishMessage(new MainWindowClosingMessage());
    }
    #endregion
}
