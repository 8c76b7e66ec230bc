/*
 * Maps an action type to its editor dialog. Each call pairs a new view with a new view model and
 * wraps the view in an ActionDialog that shares that view model. CreatePopup then supplies the
 * anchored popup that hosts the wrapped dialog. Injected services go only to the view models that
 * need them: resource service for playlists, output configuration for looks and capture presets,
 * prop prompts, the dialog service for media and communication, and the main layout for timers.
 */
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.UI.ActionPalette.ActionDialogs;
using ProPresenter.UI.ActionPalette.ActionDialogues;
using AudienceLookDialog = ProPresenter.UI.ActionPalette.ActionDialogs.AudienceLookDialog;
using Pro.UI.Controls;
using Pro.DO.Triggering;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Props;
using ProPresenter.Controller.Outputs;
using Pro.UI.Utility;
using System.Windows;

namespace ProPresenter.ViewModels.Actions;

public class ActionDialogContentProvider : IActionDialogContentProvider
{
    private readonly IProPresenterResourceService _resourceService;
    private readonly IOutputService _outputService;
    private readonly IPropPrompts _propPrompts;
    private readonly IActionDialogService _dialogService;
    /// <summary>
    /// Invoked only when a Timer dialog is built, so the main layout is resolved at that moment
    /// rather than when this provider is constructed.
    /// </summary>
    private readonly Func<IMainLayoutVM> _mainLayout;

    public ActionDialogContentProvider(IProPresenterResourceService resourceService, IOutputService  outputService, IPropPrompts propPrompts, IActionDialogService dialogService, Func<IMainLayoutVM> mainLayout)
    {
        _mainLayout = mainLayout;
        _resourceService = resourceService;
        _outputService = outputService;
        _propPrompts = propPrompts;
        _dialogService = dialogService;
    }

    public ActionDialogBase GetContent(ActionType? actionType)
    {
        // Clear has no editor, so callers get null instead of a dialog. A null actionType falls
        // through to the default arm below and throws NotSupportedException.
        if (actionType == ActionType.Clear)
        {
            return null;
        }

        // Every arm builds a new view and view model, so no editing state carries over between
        // dialogs. Any type without an arm, including a null type, throws.
        FrameworkElement content = actionType switch
        {
            ActionType.StageLayout => new StageDisplayActionDialog().WithDataContext(new StageDisplayDialogVM()),
            // Its "edit timers" entry opens the timers window through the main layout.
            ActionType.Timer => new TimerActionDialog { OpenTimersCommand = _mainLayout().SetSelectedViewCommand }.WithDataContext(new TimerDialogVM()),
            ActionType.Media => new LiveVideoActionDialogue().WithDataContext(new LiveVideoDialogVM(_dialogService)),
            ActionType.Communication => new CommunicationActionDialog().WithDataContext(new CommunicationDialogVM(_dialogService.Devices)),
            ActionType.Message => new MessageActionDialog().WithDataContext(new MessageDialogVM()),
            ActionType.Prop => new PropActionDialog().WithDataContext(new PropDialogVM(_propPrompts)),
            ActionType.AudienceLook => new AudienceLookDialog().WithDataContext(new AudienceLookDialogVM(_outputService.OutputConfiguration.AudienceLooks)),
            ActionType.AudioInput => new AudioInputDialog().WithDataContext(new AudioInputDialogVM()),
            ActionType.VisualPlaylist or ActionType.AudioPlaylist => new PlaylistDialog().WithDataContext(new PlaylistDialogVM(_resourceService)),
            ActionType.SlideDestination => new SlideDestinationActionDialog().WithDataContext(new SlideDestinationDialogVM()),
            ActionType.Macro => new MacroActionDialog().WithDataContext(new MacroDialogVM()),
            ActionType.ClearGroup => new ClearGroupActionDialog().WithDataContext(new ClearGroupDialogVM()),
            ActionType.Capture => new CaptureActionDialog().WithDataContext(new CaptureActionDialogVM(_outputService.OutputConfiguration.CaptureSettings.Presets)),
            _ => throw new NotSupportedException("Action type does not have an associated dialog")
        };

        // Giving the wrapper the inner content's data context lets both bind to the same view
        // model.
        return new ActionDialog
        {
            Child = content
        }.WithDataContext(content.DataContext);
    }

    /// <summary>
    /// The popup is set not to stay open and is centred horizontally, with the dialog as its child.
    /// </summary>
    public IPopup CreatePopup(ActionDialogBase content) => new AnchoredPopup
    {
        AllowsTransparency = true,
        HorizontalAlignment = HorizontalAlignment.Center,
        StaysOpen = false,
        Child = content
    };
}
