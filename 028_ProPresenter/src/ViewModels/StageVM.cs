/*
 * Backs the stage view: it lists stage screens and layouts, maps each screen to a layout, sends
 * and hides the stage message, and opens the screen and layout editors through input-action
 * commands. Changes to the screen list are mirrored into the screen-to-layout map: entries for
 * removed screens are dropped, and added screens get the first layout. The message text lives on
 * the app object, while the shown/hidden state is tracked from application events delivered to
 * Handle, which also answers state requests. Every command except delete also publishes a matching
 * event after it acts.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Input;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.Controller;
using ProPresenter.UI.Commands;
using ProPresenter.UI.Stage;
using ProPresenter.UI.Stickers;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.OutputConfiguration;
using ProPresenter.UI.ViewModels.Stickers;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.UI.Components;
using StageMessageState = ProPresenter.DO.Events.StageMessageState;

namespace ProPresenter.ViewModels;

public class StageVM : LinkedNotifyPropertyChangedBase, IStageVM, IApplicationEventHandler
{
    private readonly ICoreManager _manager;
    private readonly IApp _app;
    private readonly IInputActions _inputActions;
    private readonly ITriggering _service;
    private bool _messageShown;
    private ScreenArrangementBase? _selectedItem;
    private ScreenArrangementBase? _activeItem;

    public ScreenArrangementBase? SelectedItem { get => _selectedItem; set => SetValue(nameof(SelectedItem), ref _selectedItem, value); }


    public ScreenArrangementBase? ActiveItem { get => _activeItem; set => SetValue(nameof(ActiveItem), ref _activeItem, value); }

    public ObservableCollection<ScreenArrangementBase> SelectedItems { get; } = [];

    public StageScreenArrangementCollection StageScreens { get; }

    /// <summary>
    /// Read from DataVault.StagePresentation, not from the constructor's stagePresentation
    /// argument, whose ArrangementGroups serve only as a change signal.
    /// </summary>
    public IEnumerable<SlideCue> StageLayouts => DataVault.StagePresentation.Layouts;

    public StageScreenLayoutMap ScreenLayoutMap => _manager.OutputConfiguration.StageScreenLayoutMap;

    public string? StageMessage
    {
        get => _app.StageMessage;
        set => _app.StageMessage = value;
    }

    /// <summary>
    /// Each command property returns a new RelayCommand on every read.
    /// </summary>
    public ICommand ShowMessageCommand => new RelayCommand(OnStageMessageSendCommand);

    public ICommand HideMessageCommand => new RelayCommand(OnStageMessageHideCommand);

    public ICommand<StageCueAssignmentParameter?> ChangeLayoutCommand => new RelayCommand<StageCueAssignmentParameter>(OnChangeLayoutCommand);

    public ICommand ConfigureScreensCommand => new RelayCommand(OnConfigureScreensCommand);

    /// <summary>
    /// Allowed only while at least one stage screen exists; a null argument opens the editor with
    /// no layout.
    /// </summary>
    public ICommand<ScreenArrangementBase?> EditLayoutsCommand => new RelayCommand<ScreenArrangementBase>(OnEditLayoutsCommand,
                                                                                                          _ => StageScreens.Count > 0);

    public bool MessageShown { get => _messageShown; private set => SetValue(nameof(MessageShown), ref _messageShown, value); }
    public IDeviceSelectorVM DeviceSelectorVM { get; }
    /// <summary>
    /// Enabled only while a screen is selected.
    /// </summary>
    public ICommand DeleteStageScreenCommand => new RelayCommand(DeleteStageScreenCommandExecuted, () => SelectedItem is not null);

    public StageVM(
    ICoreManager manager,
    StagePresentation stagePresentation,
    IApp app,
    IDeviceSelectorVM deviceSelectorVM,
    ITriggeringFactory triggeringFactory,
    IInputActions inputActions,
    IApplicationEventPublisher applicationEventPublisher)
    {
        _manager = manager;
        DeviceSelectorVM = deviceSelectorVM;
        _inputActions = inputActions;
        // Stage messages are sent through a triggering service created for the Stage source.
        _service = triggeringFactory.Create(TriggerSource.Stage);
        StageScreens = _manager.OutputConfiguration.StageArrangementScreens;
        _app = app;

        stagePresentation.ArrangementGroups.DataModifed += s =>
        {
            // Layout changes are announced only when at least one layout exists, so emptying the
            // list raises no notification.
            if (!StageLayouts.Any())
            {
                return;
            }
            OnPropertyChanged(nameof(StageLayouts));
        };

        //if a StageScreen is removed, remove it from the StageScreenLayoutMap
        StageScreens.CollectionChanged += (s, e) =>
        {
            // A move only reorders screens and leaves their layouts unchanged, so the map is not
            // touched.
            if (e.Action is NotifyCollectionChangedAction.Move)
            {
                return;
            }
            // A Replace arrives with both old and new items, so the old screen's entry is removed
            // here and the new screen is assigned below; a Reset carries neither list and changes
            // nothing.
            e.OldItems?.Cast<ScreenArrangementBase>().ForEach(screen => ScreenLayoutMap.RemoveEntry(screen));

            //When a new screen is added, default it to the top layout in the Layouts collection
            var defaultLayout = StageLayouts.FirstOrDefault();
            if (defaultLayout is not null)
            {
                e.NewItems?.Cast<ScreenArrangementBase>().ForEach(screen => ScreenLayoutMap.AssignScreen(screen, defaultLayout));
            }
        };
        // StageMessage reads through to the app, so its change notification has to come from the
        // app's PropertyChanged; this link and the handler below relay it.
        LinkProperties(nameof(StageMessage), nameof(StageMessage));
        _app.PropertyChanged += RaiseLinkedValues;
        // Registers this instance so Handle receives application events.
        applicationEventPublisher.AddHandler(this);
    }

    private void OnStageMessageSendCommand()
    {
        _service.SendStageMessage(StageMessage);
        // MessageShown is not set here; it changes only when a StageMessageState event reaches
        // Handle.
        StageMessageStateEvent.Publish(StageMessageStatus.Show);
    }

    private void OnStageMessageHideCommand()
    {
        _service.HideStageMessage();
        StageMessageStateEvent.Publish(StageMessageStatus.Clear);
    }

    private void OnChangeLayoutCommand(StageCueAssignmentParameter param)
    {
        // A missing layout in the parameter throws before the map is touched.
        param.StageCue.ThrowWhenNull();
        ScreenLayoutMap.AssignScreen(param.ScreenArrangement, param.StageCue);
        StageChangeLayoutEvent.Publish();
    }

    private void OnConfigureScreensCommand()
    {
        _inputActions.ScreensMenu.ConfigureScreens.BindCommand.Execute(null);
        StageConfigureScreensEvent.Publish();
    }

    private void OnEditLayoutsCommand(ScreenArrangementBase? screenArrangement)
    {
        //Open the layout that is currently selected for editing
        SlideCue? stageLayout = null;
        if (screenArrangement is not null)
        {
            // If the screen has no mapping, stageLayout stays null and so does the slide passed
            // on; a layout whose slide is not a CustomSlide also yields null.
            ScreenLayoutMap.TryGetValue(screenArrangement, out stageLayout);
        }
        _inputActions.ScreensMenu.EditSelectedLayout.BindCommand.Execute(
        new EditStageLayoutCommandParameter(stageLayout?.SlideAction?.Slide as CustomSlide, ShowSource.Stage));
        StageEditLayoutsEvent.Publish();
    }

    public void Handle(IApplicationEvent @event)
    {
        switch (@event)
        {
            // Only the visibility part of the event is kept; its message text is ignored.
            case StageMessageState(var messageVisible, _):
                MessageShown = messageVisible;
                break;
            // Answers a request with the current visibility and text without publishing anything.
            case StageMessageStateRequest(var callback):
                callback(new StageMessageState(MessageShown, StageMessage));
                break;
        }
    }

    private void DeleteStageScreenCommandExecuted()
    {
        // The command's CanExecute already requires a selection; this guards direct Execute calls.
        SelectedItem.ThrowWhenNull();
        StageScreens.RemoveScreen(SelectedItem);
    }


}
