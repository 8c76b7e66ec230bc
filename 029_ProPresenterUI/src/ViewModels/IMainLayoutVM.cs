/*
 * Defines the contract for the main window's root view model: it exposes app settings and props,
 * the output controllers, dozens of child view models for each panel and dialog, the message,
 * timer and stage-layout data, the commands that toolbar and key bindings invoke, and events that
 * let the view react to popup, registration and settings requests. Every child view model is
 * get-only, so a consumer reaches them through this root but cannot replace them. Only two
 * members, SelectedUtilityView and ActiveInlineView, can be set, which lets the view move between
 * utility panels and inline tabs.
 */
using System.ComponentModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Timer;
using ProPresenter.UI.Commands;
using ProPresenter.UI.ViewModels.Bibles;
using ProPresenter.UI.ViewModels.Downloads;
using ProPresenter.UI.ViewModels.Editor;
using ProPresenter.UI.ViewModels.FeedbackCrash;
using ProPresenter.UI.ViewModels.KeyMapping;
using ProPresenter.UI.ViewModels.Library;
using ProPresenter.UI.ViewModels.LooksDialog;
using ProPresenter.UI.ViewModels.Macros;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.PCO;
using ProPresenter.UI.ViewModels.Props;
using ProPresenter.UI.ViewModels.QuickSearch;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Pages.Devices;
using ProPresenter.UI.ViewModels.Settings.Pages.Groups;
using ProPresenter.UI.ViewModels.Settings.Pages.Inputs;
using ProPresenter.UI.ViewModels.Settings.Pages.Labels;
using ProPresenter.UI.ViewModels.TestPattern;
using ProPresenter.UI.ViewModels.TransportStatus;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Extends INotifyPropertyChanged so XAML bindings on the root object refresh when an
    /// implementer raises PropertyChanged, for instance after a change to SelectedUtilityView or
    /// ActiveInlineView.
    /// </summary>
    public interface IMainLayoutVM : INotifyPropertyChanged
    {
        IApp Settings { get; }
        Pro.Common.Collections.IImmutableObservableCollection<IPropCue> Props { get; }

        #region Ciewmmodels
        Controller.Outputs.ssAPIOutput OutputController { get; }
        Controller.Outputs.ICommunicationOutput CommunicationOutput { get; }

        bool IsHlsStreamMediaEnabled { get; }
        /// <summary>
        /// One of only two settable members on this contract, so a view can bind two-way to choose
        /// the visible utility panel.
        /// </summary>
        UtilityViewType SelectedUtilityView { get; set; }

        IWelcomeVM WelcomeVM { get; }

        // Feedback And Crash Reporting
        IFeedbackVM FeedbackVM { get; }
        ICrashReportingVM CrashReportingVM { get; }

        // Playlist Templates
        IPlaylistTemplateCollectionVM PlaylistTemplatesVM { get; }

        // Library
        Library.ILibraryVM LibraryVM { get; }

        // Export
        IExportVM ExportVM { get; }
        Export.IProDisplayExportVM ProDisplayExportVM { get; }

        // Audio
        IAudioLibraryVM AudioLibraryVM { get; }
        // Media
        IMediaLibraryVM MediaLibraryVM { get; }

        // Presentation
        IPresentationVM PresentationVM { get; }

        // MigrationController
        IMigrationVM MigrationVM { get; }

        // Menu
        IMenuLayoutVM MenuLayoutVM { get; }

        // Editors
        IPresentationEditorVM PresentationEditorVM { get; }
        ITemplateEditorVM TemplateEditorVM { get; }
        IPropsEditorVM PropsEditorVM { get; }
        IMaskEditorVM MaskEditorVM { get; }

        // Bibles
        IBiblesVM BibleVM { get; }

        IMessagesVM MessagesVM { get; }

        // PCO
        PCO.IAttachmentManagerVM PCOAttachmentManagerVM { get; }
        IPCOLiveVM PCOLiveVM { get; }

        IAPlayServiceImportVM APlayServiceImportVM { get; }

        // Calendar
        ICalendarVM CalendarVM { get; }

        // Stage
        IStageVM StageVM { get; }

        // Windows
        IOutputVM OutputVM { get; }
        ITemplateVM TemplateVM { get; }
        ITimerCollectionVM TimerVM { get; }
        IScreenConfigVM ScreenConfigVM { get; }
        IPropsVM PropsVM { get; }
        IPropGroupCollectionVM PropGroupCollectionVM { get; }
        IPrintVM PrintVM { get; }
        IQuickEditVM QuickEditVM { get; }

        /// <summary>
        /// Settable so a view can switch the inline area directly; OpenMainView offers another
        /// entry point that also takes an optional presentation.
        /// </summary>
        InlineType ActiveInlineView { get; set; }

        // Cue Inspector
        ICueInspectorVM CueInspectorVM { get; }
        ITextStyleVM TextStyleVM { get; }

        // Output Windows
        TestPattern.ITestPatternVM TestPatternVM { get; }
        // Audience Look
        ILooksDialogVM AudienceLookVM { get; }
        IScreenPreviewVM ScreenPreviewVM { get; }

        // Transport Status
        ITransportStatusVM TransportStatusVM { get; }

        // Quick Search
        IQuickSearchVM QuickSearchVM { get; }

        // Song Importer
        IImportDocumentVM ImportDocumentVM { get; }
        IMultiTracksImportDialogVM MultiTracksImportDialogVM { get; }

        // Toolbar
        IToolBarVM ToolBarVM { get; }

        // Capture
        ICaptureVM CaptureVM { get; }

        // Macros
        IMacroGroupCollectionVM MacroGroupsVM { get; }
        IUtilityViewVM UtilityViewVM { get; }

        IClearGroupCollectionVM ClearGroupsVM { get; }

        // Key Mapping Configuration
        KeyMapping.IKeyMappingVM KeyMappingVM { get; }
        // Downloads
        IDownloadsVM DownloadsVM { get; }
        #endregion

        /// <summary>
        /// Nullable, so bindings and callers must handle the case where no stage layouts are
        /// present.
        /// </summary>
        IEnumerable<SlideCue>? StageLayouts { get; }
        MessageCollection Messages { get; }

        TimerCollection Timers { get; }

        /// <summary>
        /// Typed commands from Pro.UI.Components carry a strongly typed parameter, here an
        /// EditStageLayoutCommandParameter, in place of the object parameter used by the plain
        /// ICommand members below.
        /// </summary>
        Pro.UI.Components.ICommand<EditStageLayoutCommandParameter> EditStagePresentationCommand { get; }
        Pro.UI.Components.ICommand<ShowSource> ShowEditorCommand { get; }
        Pro.UI.Components.ICommand<ShowSource> ShowReflowEditorCommand { get; }
        /// <summary>
        /// Unqualified ICommand resolves to System.Windows.Input.ICommand, so this toggle takes an
        /// untyped parameter, unlike ShowEditorCommand, which takes a ShowSource.
        /// </summary>
        ICommand ToggleEditorCommand { get; }
        ICommand ToggleReflowEditorCommand { get; }
        ICommand ReflowGotFocusCommand { get; }
        Pro.UI.Components.ICommand<CustomPresentation> EditPresentationCommand { get; }
        /// <summary>
        /// Its PopupType parameter matches the argument of the SetSelectedView event declared
        /// further down.
        /// </summary>
        Pro.UI.Components.ICommand<PopupType> SetSelectedViewCommand { get; }
        ICommand ShowRegistrationCommand { get; }

        // Slide Triggers
        ICommand TriggerNextSlideCommand { get; }
        /// <summary>
        /// A separate command from TriggerNextSlideCommand, so key mappings or buttons can choose
        /// the suppressed variant without passing a flag.
        /// </summary>
        ICommand TriggerNextSlideWithSuppressionCommand { get; }
        ICommand TriggerPreviousSlideCommand { get; }

        // Add Slide
        ICommand AddSlideCommand { get; }

        // Tab Views
        Pro.UI.Components.ICommand<ShowSource> ShowMainViewCommand { get; }

        // Updates
        ICommand CheckForUpdatesCommand { get; }

        // Copyright Template
        Pro.UI.Components.ICommand<ShowSource> EditCopyrightTemplateCommand { get; }

        bool ShowHouseOfWorshipIntegration { get; }

        // Windows View
        event Action<PopupType> SetSelectedView;

        // Registration VM
        event Action<CodeInfo> ShowRegistration;
        /// <summary>
        /// The codeInfo argument is optional and defaults to null, so callers with no registration
        /// details can still call it with no arguments.
        /// </summary>
        void ActivateRegistrationUI (CodeInfo? codeInfo = null);

        /// <summary>
        /// The file argument is optional, so callers may omit the path.
        /// </summary>
        void ImportPendingFile (String file = "");

        /// <summary>
        /// Has no parameters and no return value, so callers cannot tell from this signature
        /// whether the commit worked.
        /// </summary>
        void CommitWriteQueue ();

        // Tab Views
        void OpenMainView (InlineType view, CustomPresentation? presentation = null);
        /// <summary>
        /// Takes no arguments, unlike OpenMainView, which needs an InlineType.
        /// </summary>
        void ActivateProContent ();
        void ActivateMediaBin ();

        // Settings
        event Action<SettingsPage> ShowSettingsPage;

        /// <summary>
        /// All five settings page view models must be passed in one call; nothing in the signature
        /// marks any of them as nullable.
        /// </summary>
        void SetupSettingsStackChanged (IGeneralSettingsVM generalSettings, IGroupsSettingsVM groupsSettings, ILabelsSettingsVM labelsSettings, IDevicesSettingsVM devicesSettings, IInputsSettingsVM inputsSettings);
        /// <summary>
        /// Exposed as a method, not a property, so each caller fetches the dialog service on
        /// demand.
        /// </summary>
        IActionDialogService GetActionDialogService ();

        /// <summary>
        /// A positional record nested in the interface, so it is referred to as
        /// IMainLayoutVM.CodeInfo and compares by value on its two strings; it is the payload of
        /// the ShowRegistration event and of ActivateRegistrationUI.
        /// </summary>
        public record CodeInfo (string RegistrationName, string Code);
    }
}
