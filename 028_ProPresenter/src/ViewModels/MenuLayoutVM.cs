/*
 * Backs the main menu by forwarding most properties to the core manager, editor preferences, the
 * capture view model and the main layout. It raises their change notifications again under its own
 * property names. Four undo-capable panels report a new undo stack through StackChanged, and the
 * latest report becomes the undo and redo target. The main layout is reached lazily through a
 * factory, and its ActiveInlineView changes drive the editor-visibility and command-target
 * properties. Output, recording and view toggles write back to their sources; only calendar and
 * hidden-option visibility are stored here.
 */
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Looks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Timer;
using ProPresenter.UI;
using ProPresenter.UI.Commands;
using ProPresenter.UI.PresentationView;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Preview;
using ProPresenter.ViewModels.Presentation;
using IAttachmentUploadVM = ProPresenter.ViewModels.UserFeedback.IAttachmentUploadVM;

namespace ProPresenter.ViewModels;

/// <summary>
/// The main menu: output and screen toggles, editor view options, the undo stack of the panel
/// that last had focus, and the command targets of the editor the main layout shows.
/// </summary>
public class MenuLayoutVM : LinkedNotifyPropertyChangedBase, IMenuLayoutVM
{
    private readonly ICoreManager _manager;
    private readonly IApp _app;
    private readonly IProPresenterResourceService _resources;
    private readonly IRegistrationStateProvider _registrationState;
    private readonly ITriggering _triggering;
    private readonly ITimerCollection _timers;
    private readonly ICaptureVM _captureVM;
    private readonly Func<IMainLayoutVM> _mainLayout;
    /// <summary>
    /// The first layout instance seen. It is subscribed to once, and later instances from the
    /// factory are not checked again.
    /// </summary>
    private INotifyPropertyChanged? _observedLayout;
    /// <summary>
    /// Null until the first StackChanged. ActiveUndoStack exposes it with a null-forgiving
    /// operator, while the undo and redo commands guard it with null checks.
    /// </summary>
    private UndoStack? _activeUndoStack;
    private bool _hiddenOptionsVisible;
    private bool _isCalendarVisible;

    public MenuLayoutVM(
        ICoreManager manager,
        IApp app,
        IProPresenterResourceService resources,
        IRegistrationStateProvider registrationState,
        ITriggeringFactory triggeringFactory,
        ITimerCollection timers,
        ICaptureVM captureVM,
        IScreenPreviewVM screenPreviewVM,
        IMessagesVM messagesVM,
        IScreenConfigVM screenConfigVM,
        IClearGroupCollectionVM clearGroupsVM,
        IAttachmentUploadVM attachmentUploadVM,
        Func<IMainLayoutVM> mainLayout)
    {
        _manager = manager;
        _app = app;
        _resources = resources;
        _registrationState = registrationState;
        // Clear groups fired from the menu carry TriggerSource.Application.
        _triggering = triggeringFactory.Create(TriggerSource.Application);
        _timers = timers;
        _captureVM = captureVM;
        _mainLayout = mainLayout;
        AttachmentUploadVM = attachmentUploadVM;

        // Whichever panel raised StackChanged last owns undo and redo, so the order of these
        // subscriptions does not matter.
        messagesVM.StackChanged += OnStackChanged;
        screenConfigVM.StackChanged += OnStackChanged;
        clearGroupsVM.StackChanged += OnStackChanged;
        captureVM.StackChanged += OnStackChanged;

        // CanExecute reads the active stack when queried. RaiseUndoRedoCanExecute prompts a fresh
        // query when the stack or its properties change.
        UndoCommand = new RelayCommand(() => ActiveUndoStack?.Undo(), () => ActiveUndoStack?.CanUndo == true);
        RedoCommand = new RelayCommand(() => ActiveUndoStack?.Redo(), () => ActiveUndoStack?.CanRedo == true);
        // Passes the layout's slide only if it is a CustomSlide, otherwise null; the layout itself
        // may also be null.
        EditSelectedLayoutCommand = new RelayCommand<SlideCue>(layout => MainLayout.EditStagePresentationCommand.Execute(
            new EditStageLayoutCommandParameter(layout?.SlideAction?.Slide as CustomSlide, ShowSource.ApplicationMenu)));
        SetScreenPreviewCommand = new RelayCommand<IOutputScreenVM>(screen => screenPreviewVM.SetScreenIDCommand.Execute(screen), s => s != null);
        TriggerClearGroupCommand = new RelayCommand<ClearGroup>(group => _triggering.TriggerClearGroup(group!), g => g != null);

        ((INotifyPropertyChanged)_manager).PropertyChanged += OnManagerPropertyChanged;
        ((INotifyPropertyChanged)_captureVM).PropertyChanged += OnCapturePropertyChanged;
        // Any registration-state change raises IsRegistered, whichever property changed.
        _registrationState.PropertyChanged += (_, _) => OnPropertyChanged(nameof(IsRegistered));
    }

    private IMainLayoutVM MainLayout
    {
        get
        {
            var layout = _mainLayout();
            // The layout takes this view model in its constructor, so its changes are followed
            // from the first use after it exists rather than from here.
            if (_observedLayout == null && layout is INotifyPropertyChanged observed)
            {
                _observedLayout = observed;
                observed.PropertyChanged += OnLayoutPropertyChanged;
            }
            return layout;
        }
    }

    /// <summary>
    /// Reads and writes straight through to the main layout. The change notification comes from
    /// OnLayoutPropertyChanged, not from this setter.
    /// </summary>
    public InlineType ActiveInlineType
    {
        get => MainLayout.ActiveInlineView;
        set => MainLayout.ActiveInlineView = value;
    }

    /// <summary>
    /// Falls back to an empty list when there is no output configuration. The other
    /// output-configuration properties below dereference it without a check.
    /// </summary>
    public IEnumerable<ScreenArrangementBase> Screens => _manager.OutputConfiguration?.ArrangementScreens ?? [];
    public IAudienceLookCollection AudienceLooks => _manager.OutputConfiguration!.AudienceLooks;
    public LiveAudienceLook LiveAudienceLook => _manager.OutputConfiguration!.LiveLook;
    public TimerCollection Timers => (TimerCollection)_timers;
    public IEnumerable<SlideCue> StageLayouts => DataVault.StagePresentation.Layouts;
    public AudienceScreenArrangementCollection AudienceScreens => _manager.OutputConfiguration!.AudienceArrangementScreens;
    public StageScreenArrangementCollection StageScreens => _manager.OutputConfiguration!.StageArrangementScreens;
    public ClearGroupCollection ClearGroups => _resources.ClearGroups;
    public IAttachmentUploadVM AttachmentUploadVM { get; }

    /// <summary>
    /// The setter only asks the manager to show or hide audience screens. AudienceEnable and
    /// IsOutputVisible are raised later, when the manager reports its own change.
    /// </summary>
    public bool AudienceEnable
    {
        get => _manager.AudienceEnable;
        set
        {
            if (value)
            {
                _manager.ShowAudienceScreens();
            }
            else
            {
                _manager.HideAudienceScreens();
            }
        }
    }

    /// <summary>
    /// Works like AudienceEnable, but for stage screens.
    /// </summary>
    public bool StageEnable
    {
        get => _manager.StageEnable;
        set
        {
            if (value)
            {
                _manager.ShowStageScreens();
            }
            else
            {
                _manager.HideStageScreens();
            }
        }
    }

    /// <summary>
    /// True for the eight inline editor types, the same set that gets its own targets in
    /// EditorCommandTarget.
    /// </summary>
    public bool IsEditorMenuVisible => ActiveInlineType is InlineType.SlideEditor or InlineType.TemplateEditor or InlineType.MaskEditor
        or InlineType.StageEditor or InlineType.PropsEditor or InlineType.RALVAVIATemplateEditor or InlineType.MessageEditor
        or InlineType.MessageLayoutEditor;

    public bool IsOutputVisible => _manager.AudienceEnable || _manager.StageEnable;

    public bool IsRegistered => _registrationState.Registration.ProPresenter.IsRegistered;

    /// <summary>
    /// The editor view options are kept in EditorPreferences.Settings rather than in this object.
    /// No change notification for them is raised here.
    /// </summary>
    public bool IsRulerVisible
    {
        get => EditorPreferences.Settings.ShowRuler;
        set => EditorPreferences.Settings.ShowRuler = value;
    }

    public bool ShowTemplateGuides
    {
        get => EditorPreferences.Settings.ShowTemplateGuidelines;
        set => EditorPreferences.Settings.ShowTemplateGuidelines = value;
    }

    public bool ShowSlidesGuides
    {
        get => EditorPreferences.Settings.ShowSlideGuidelines;
        set => EditorPreferences.Settings.ShowSlideGuidelines = value;
    }

    public bool IsScaleToFitActive
    {
        get => EditorPreferences.Settings.ScaleToFit;
        set => EditorPreferences.Settings.ScaleToFit = value;
    }

    public bool SlideOnStageDisplayOnly => _manager.SlideOnStageDisplayOnly;

    public bool CalendarEnabled => _resources.Calendar.IsActive;

    public bool IsCalendarVisible
    {
        get => _isCalendarVisible;
        set => SetValue(nameof(IsCalendarVisible), ref _isCalendarVisible, value);
    }

    /// <summary>
    /// Null when there is no logo or the logo has no visual media.
    /// </summary>
    public ImageSource LogoImageSource => _manager.Logo?.VisualMedia?.Drawing.PreviewImage;

    public bool IsRecording
    {
        get => _captureVM.IsLive;
        set
        {
            // Setting the current value does nothing. Setting true while not live runs
            // StartCaptureCommand, and IsRecording is raised only when the capture view model
            // reports IsLive changed.
            if (value == _captureVM.IsLive)
            {
                return;
            }
            (value ? _captureVM.StartCaptureCommand : _captureVM.StopCaptureCommand).Execute(null);
        }
    }

    public string StartStopButtonLabel => _captureVM.StartStopButtonLabel;

    public bool ShowAdvancedOnScreenStats => _app.ShowAdvancedOnScreenStats;

    public bool HiddenOptionsVisible
    {
        get => _hiddenOptionsVisible;
        set => SetValue(nameof(HiddenOptionsVisible), ref _hiddenOptionsVisible, value);
    }

    public UndoStack ActiveUndoStack => _activeUndoStack!;

    public ICommand UndoCommand { get; }
    public ICommand RedoCommand { get; }
    public ICommand<SlideCue> EditSelectedLayoutCommand { get; }
    public ICommand<IOutputScreenVM> SetScreenPreviewCommand { get; }
    public ICommand<ClearGroup> TriggerClearGroupCommand { get; }

    public PresentationViewType PresentationViewType => _app.PresentationPanelViewType.ToPresentationViewType();

    /// <summary>
    /// Both template editors share TemplateEditor, and slide and stage editors share SlideEditor.
    /// Any non-editor view maps to MainWindow.
    /// </summary>
    public CommandTargetType EditorCommandTarget => ActiveInlineType switch
    {
        InlineType.SlideEditor or InlineType.StageEditor => CommandTargetType.SlideEditor,
        InlineType.TemplateEditor or InlineType.RALVAVIATemplateEditor => CommandTargetType.TemplateEditor,
        InlineType.MaskEditor => CommandTargetType.MaskEditor,
        InlineType.PropsEditor => CommandTargetType.PropEditor,
        InlineType.MessageEditor => CommandTargetType.TemplateMessage,
        InlineType.MessageLayoutEditor => CommandTargetType.TemplateLayout,
        _ => CommandTargetType.MainWindow
    };

    /// <summary>
    /// Mirrors EditorCommandTarget with the text-inspector target for each editor group.
    /// </summary>
    public CommandTargetType EditorTextCommandTarget => ActiveInlineType switch
    {
        InlineType.SlideEditor or InlineType.StageEditor => CommandTargetType.SlideTextInspector,
        InlineType.TemplateEditor or InlineType.RALVAVIATemplateEditor => CommandTargetType.TemplateTextInspector,
        InlineType.MaskEditor => CommandTargetType.MaskTextInspector,
        InlineType.PropsEditor => CommandTargetType.PropTextInspector,
        InlineType.MessageEditor => CommandTargetType.TemplateMessageText,
        InlineType.MessageLayoutEditor => CommandTargetType.TemplateLayoutText,
        _ => CommandTargetType.MainWindow
    };

    /// <summary>
    /// Moves the handler from the old stack to the new one, so changes on a stack that is no longer
    /// active stop refreshing the commands. A null stack leaves both commands disabled.
    /// </summary>
    internal void OnStackChanged(UndoStack stack)
    {
        if (_activeUndoStack != null)
        {
            _activeUndoStack.PropertyChanged -= OnUndoStackPropertyChanged;
        }
        _activeUndoStack = stack;
        if (stack != null)
        {
            stack.PropertyChanged += OnUndoStackPropertyChanged;
        }
        OnPropertyChanged(nameof(ActiveUndoStack));
        RaiseUndoRedoCanExecute();
    }

    /// <summary>
    /// Any property change on the active stack, such as CanUndo, makes both commands be queried
    /// again.
    /// </summary>
    private void OnUndoStackPropertyChanged(object? sender, PropertyChangedEventArgs e) => RaiseUndoRedoCanExecute();

    /// <summary>
    /// The casts rely on the constructor having built both commands as RelayCommand.
    /// </summary>
    private void RaiseUndoRedoCanExecute()
    {
        ((RelayCommand)UndoCommand).NotifyCanExecuteChanged();
        ((RelayCommand)RedoCommand).NotifyCanExecuteChanged();
    }

    /// <summary>
    /// Raises every property derived from ActiveInlineView. A new derived property must be added
    /// here to refresh.
    /// </summary>
    private void OnLayoutPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(IMainLayoutVM.ActiveInlineView))
        {
            OnPropertyChanged(nameof(ActiveInlineType));
            OnPropertyChanged(nameof(IsEditorMenuVisible));
            OnPropertyChanged(nameof(EditorCommandTarget));
            OnPropertyChanged(nameof(EditorTextCommandTarget));
        }
    }

    /// <summary>
    /// Maps manager property names to the menu properties that read them. IsOutputVisible depends
    /// on both flags, so it is raised in both cases, and other manager properties are ignored.
    /// </summary>
    private void OnManagerPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(ICoreManager.AudienceEnable):
                OnPropertyChanged(nameof(AudienceEnable));
                OnPropertyChanged(nameof(IsOutputVisible));
                break;
            case nameof(ICoreManager.StageEnable):
                OnPropertyChanged(nameof(StageEnable));
                OnPropertyChanged(nameof(IsOutputVisible));
                break;
            case nameof(ICoreManager.SlideOnStageDisplayOnly):
                OnPropertyChanged(nameof(SlideOnStageDisplayOnly));
                break;
            case nameof(ICoreManager.Logo):
                OnPropertyChanged(nameof(LogoImageSource));
                break;
        }
    }

    /// <summary>
    /// Only IsLive and the button label are forwarded; other capture properties are ignored.
    /// </summary>
    private void OnCapturePropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(ICaptureVM.IsLive))
        {
            OnPropertyChanged(nameof(IsRecording));
        }
        else if (e.PropertyName == nameof(ICaptureVM.StartStopButtonLabel))
        {
            OnPropertyChanged(nameof(StartStopButtonLabel));
        }
    }
}
