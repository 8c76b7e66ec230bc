/*
 * Defines the contract for the main window's view model. It exposes a nested view model for each
 * area of the app (library, editors, outputs, props, macros, settings and more), plus shared data
 * collections, bindable commands and a few imperative operations. Navigation requests leave
 * through three events, each carrying one payload: a popup type, registration code info, or a
 * settings page. Because it extends INotifyPropertyChanged, bound views see changes to its members
 * only when the implementer raises PropertyChanged.
 */
using ProPresenter.Controller;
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
using ProPresenter.UI.ViewModels.Export;
using ProPresenter.UI.ViewModels.KeyMapping;
using ProPresenter.UI.ViewModels.Editor;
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
using ProPresenter.UI.ViewModels.TPO;
using ProPresenter.UI.ViewModels.TransportStatus;
using ProPresenter.UI.ViewModels.FeedbackCrash;
using ProPresenter.UI.ViewModels.Downloads;
using Pro.Common.Collections;
using Pro.UI.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels;

public interface IMainLayoutVM : INotifyPropertyChanged
{
    /// <summary>
    /// Declared nullable, so an implementer raising it must allow for no subscribers, for example
    /// with a null-conditional invoke.
    /// </summary>
    event Action<PopupType>? SetSelectedView;

    /// <summary>
    /// Carries the nested CodeInfo record, which pairs a registration name with a code.
    /// </summary>
    event Action<CodeInfo>? ShowRegistration;

    event Action<SettingsPage>? ShowSettingsPage;

    IApp Settings { get; }

    ssAPIOutput OutputController { get; }

    ICommunicationOutput CommunicationOutput { get; }

    bool IsHlsStreamMediaEnabled { get; }

    /// <summary>
    /// This and ActiveInlineView are the only settable properties here, so they are the two pieces
    /// of layout state a view can write back through binding.
    /// </summary>
    UtilityViewType SelectedUtilityView { get; set; }

    IWelcomeVM WelcomeVM { get; }

    FeedbackCrash.IFeedbackVM FeedbackVM { get; }

    FeedbackCrash.ICrashReportingVM CrashReportingVM { get; }

    IPlaylistTemplateCollectionVM PlaylistTemplatesVM { get; }

    Library.ILibraryVM LibraryVM { get; }

    IExportVM ExportVM { get; }

    Export.IProDisplayExportVM ProDisplayExportVM { get; }

    IAudioLibraryVM AudioLibraryVM { get; }

    MediaLibrary.IMediaLibraryVM MediaLibraryVM { get; }

    IPresentationVM PresentationVM { get; }

    IMigrationVM MigrationVM { get; }

    IMenuLayoutVM MenuLayoutVM { get; }

    Editor.IPresentationEditorVM PresentationEditorVM { get; }

    Editor.ITemplateEditorVM TemplateEditorVM { get; }

    Editor.IPropsEditorVM PropsEditorVM { get; }

    Editor.IMaskEditorVM MaskEditorVM { get; }

    Bibles.IBiblesVM BibleVM { get; }

    IMessagesVM MessagesVM { get; }

    PCO.IAttachmentManagerVM PCOAttachmentManagerVM { get; }

    IPCOLiveVM PCOLiveVM { get; }

    IAPlayServiceImportVM APlayServiceImportVM { get; }

    ICalendarVM CalendarVM { get; }

    IStageVM StageVM { get; }

    IOutputVM OutputVM { get; }

    ITemplateVM TemplateVM { get; }

    ITimerCollectionVM TimerVM { get; }

    IScreenConfigVM ScreenConfigVM { get; }

    IPropsVM PropsVM { get; }

    Props.IPropGroupCollectionVM PropGroupCollectionVM { get; }

    IPrintVM PrintVM { get; }

    IQuickEditVM QuickEditVM { get; }

    InlineType ActiveInlineView { get; set; }

    ICueInspectorVM CueInspectorVM { get; }

    ITextStyleVM TextStyleVM { get; }

    TestPattern.ITestPatternVM TestPatternVM { get; }

    LooksDialog.ILooksDialogVM AudienceLookVM { get; }

    IScreenPreviewVM ScreenPreviewVM { get; }

    TransportStatus.ITransportStatusVM TransportStatusVM { get; }

    QuickSearch.IQuickSearchVM QuickSearchVM { get; }

    ICaptureVM CaptureVM { get; }

    Macros.IMacroGroupCollectionVM MacroGroupsVM { get; }

    IUtilityViewVM UtilityViewVM { get; }

    IClearGroupCollectionVM ClearGroupsVM { get; }

    KeyMapping.IKeyMappingVM KeyMappingVM { get; }

    Downloads.IDownloadsVM DownloadsVM { get; }

    bool ShowFeedbackButton { get; }

    /// <summary>
    /// Typed as IImmutableObservableCollection, so consumers get prop cues and change notifications
    /// but no mutating members through this interface.
    /// </summary>
    IImmutableObservableCollection<IPropCue> Props { get; }

    IEnumerable<SlideCue> StageLayouts { get; }

    MessageCollection Messages { get; }

    TimerCollection Timers { get; }

    /// <summary>
    /// The parameter type carries the stage layout to edit.
    /// </summary>
    ICommand<EditStageLayoutCommandParameter> EditStagePresentationCommand { get; }

    ICommand<ShowSource> ShowEditorCommand { get; }

    ICommand<ShowSource> ShowReflowEditorCommand { get; }

    /// <summary>
    /// The toggle commands take no parameter, unlike ShowEditorCommand and ShowReflowEditorCommand,
    /// which require a ShowSource.
    /// </summary>
    ICommand ToggleEditorCommand { get; }

    ICommand ToggleReflowEditorCommand { get; }

    ICommand<CustomPresentation> EditPresentationCommand { get; }

    /// <summary>
    /// Takes the same PopupType that the SetSelectedView event carries.
    /// </summary>
    ICommand<PopupType> SetSelectedViewCommand { get; }

    /// <summary>
    /// Parameterless, whereas ActivateRegistrationUI can be given a CodeInfo.
    /// </summary>
    ICommand ShowRegistrationCommand { get; }

    ICommand TriggerNextSlideCommand { get; }

    ICommand TriggerNextSlideWithSuppressionCommand { get; }

    ICommand TriggerPreviousSlideCommand { get; }

    ICommand AddSlideCommand { get; }

    ICommand<ShowSource> ShowMainViewCommand { get; }

    ICommand CheckForUpdatesCommand { get; }

    ICommand<ShowSource> EditCopyrightTemplateCommand { get; }

    bool ShowHouseOfWorshipIntegration { get; }

    /// <summary>
    /// codeInfo is optional and defaults to null, so callers may open the registration UI without
    /// supplying a code.
    /// </summary>
    void ActivateRegistrationUI(CodeInfo? codeInfo = null);

    /// <summary>
    /// The default value is a compile-time constant that is copied into every call site that omits
    /// the argument.
    /// </summary>
    void ImportPendingFile(string file = "");

    void CommitWriteQueue();

    void ActivateProContent();

    void ActivateMediaBin();

    /// <summary>
    /// Receives five settings page view models in one call, so the caller must have all of them
    /// constructed before calling it.
    /// </summary>
    void SetupSettingsStackChanged(IGeneralSettingsVM generalSettings, IGroupsSettingsVM groupsSettings, ILabelsSettingsVM labelsSettings, IDevicesSettingsVM devicesSettings, IInputsSettingsVM inputsSettings);

    /// <summary>
    /// Exposed as a method rather than a property; each call returns an IActionDialogService.
    /// </summary>
    IActionDialogService GetActionDialogService();

    /// <summary>
    /// Requested Code for registration
    /// </summary>
    public record CodeInfo(string RegistrationName, string Code);
}
