/*
 * View model for an editor inspector that shows and edits the background, transition and
 * auto-clear settings of the slide behind the selected prop cue. Each of these properties reads
 * and writes through SelectedProp.SlideAction.Slide. When no prop or slide action is selected,
 * getters return false, Transparent or null, and setters do nothing. Changing SelectedProp moves a
 * slide PropertyChanged subscription from the old cue to the new one and raises change
 * notifications for the derived properties. A TransitionHandler built from the injected transition
 * set is kept in step with the slide's selected transition. Colour edits are wrapped in a single
 * commit on the prop cue collection's undo stack.
 */
using System.ComponentModel;
using System.Windows;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.DO;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide;
using ProPresenter.UI.ViewModels.Editor;
using ProPresenter.UI.ViewModels.Props;

namespace ProPresenter.ViewModels.Editor;

public class PropsInspectorVM : LinkedNotifyPropertyChangedBase, IPropsInspectorVM, ProPresenter.UI.ViewModels.IPropsInspectorVM
{
    #region Private fields

    private IPropCue? _selectedProp;
    private readonly IPropPrompts _propPrompts;

    #endregion

    #region Properties

    /// <inheritdoc />
    public IPropCue? SelectedProp
    {
        get => _selectedProp;
        // SetValue receives OnSelectedPropChanged as a callback, and that callback gets the old
        // and new cue.
        set => SetValue(nameof(SelectedProp), ref _selectedProp, value, OnSelectedPropChanged);
    }

    /// <inheritdoc />
    public SlideBase? Slide => SelectedProp?.SlideAction?.Slide;

    /// <inheritdoc />
    public Controller.Outputs.ssAPIOutput OutputController { get; }

    /// <inheritdoc />
    public bool UseBackgroundColor
    {
        get => SelectedProp?.SlideAction?.Slide.UseBackgroundColor == true;
        set
        {
            if (SelectedProp?.SlideAction is not null) SelectedProp.SlideAction.Slide.UseBackgroundColor = value;
        }
    }

    /// <inheritdoc />
    public System.Windows.Media.Color BackgroundColor
    {
        // Transparent is the value shown when there is no slide action to read from.
        get => SelectedProp?.SlideAction?.Slide.BackgroundColor ?? System.Windows.Media.Colors.Transparent;
        set
        {
            if (SelectedProp?.SlideAction is not null) SelectedProp.SlideAction.Slide.BackgroundColor = value;
        }
    }

    /// <inheritdoc />
    public TransitionHandler TransitionHandler { get; }

    /// <inheritdoc />
    public TransitionParameters? SelectedTransition
    {
        get => SelectedProp?.SlideAction?.Slide.SelectedTransition;
        set
        {
            // ActivateTransition runs only when the value actually differs. It runs even if there
            // is no slide action, in which case the value is not stored anywhere.
            if (SelectedProp?.SlideAction?.Slide.SelectedTransition != value)
            {
                TransitionHandler.ActivateTransition(value);
                if (SelectedProp?.SlideAction is not null)
                    SelectedProp.SlideAction.Slide.SelectedTransition = value;
            }
        }
    }

    /// <inheritdoc />
    public Func<Vector2<double>, bool> ConfirmResize => s => MessageDialogService.ShowDialog(string.Empty
        , LocalizedStrings.Get("EDITOR_PROP_INSPECTOR_RESIZE_alert")
        , DefaultButtons.OK | DefaultButtons.Cancel
        , DefaultButtons.OK, null, null) == DefaultButtons.OK;

    /// <inheritdoc />
    public ICommand<ColorPair> ColorChangeStartedCommand => new RelayCommand<ColorPair>(c =>
    {
        // BeginCommit starts recording so that every colour change until the finish command
        // becomes one undo action. This is skipped when the pair has no OldColor.
        DataVault.PropCueCollection.UndoStack?.BeginCommit(UndoActionTypes.AdjustColor.ToAction());
    }, c => c.OldColor.HasValue);

    /// <inheritdoc />
    public ICommand<ColorPair> ColorChangeFinishedCommand => new RelayCommand<ColorPair>(c =>
    {
        // The CanExecute check requires IsRecording, so EndCommit is only sent while a commit
        // begun above is still open.
        DataVault.PropCueCollection.UndoStack?.EndCommit(null, null, true);
    }, c => c.OldColor.HasValue && (DataVault.PropCueCollection.UndoStack?.IsRecording ?? false));

    /// <inheritdoc />
    public System.Windows.Input.ICommand RemoveTransitionCommand => new RelayCommand(TransitionHandler.RemoveTransition);

    /// <inheritdoc />
    public ICommand<double> SetAutoClearCommand => new RelayCommand<double>(t =>
    {
        (SelectedProp?.SlideAction).ThrowWhenNull();
        // For example, t = 5 stores 5 and enables auto-clear. t = 0 stores 0 and disables it.
        SelectedProp.SlideAction.AutoClearDuration = t;
        SelectedProp.SlideAction.AutoClearEnabled = t > 0;
    }, s => SelectedProp is not null);

    /// <inheritdoc />
    public System.Windows.Input.ICommand SetCustomAutoClearCommand => new RelayCommand(SetCustomAutoClearCommandExecuted, () => SelectedProp is not null);

    #endregion

    public PropsInspectorVM(Controller.Outputs.ssAPIOutput outputController, IPropPrompts propPrompts, ITransitionSet transitions)
    {
        TransitionHandler = new TransitionHandler(transitions);
        OutputController = outputController;
        _propPrompts = propPrompts;

        // A finalized transition is written back through the SelectedTransition setter, which
        // saves it on the current slide.
        TransitionHandler.TransitionFinalized += t => SelectedTransition = t;
        LinkProperties(nameof(SelectedTransition), nameof(SelectedTransition));
        LinkProperties(nameof(UseBackgroundColor), nameof(UseBackgroundColor));
        LinkProperties(nameof(BackgroundColor), nameof(BackgroundColor));
        LinkProperties(nameof(SelectedTransition), nameof(SelectedTransition));
        // Changes on the collection also re-raise the linked values, so the inspector refreshes
        // when the collection changes.
        if (DataVault.PropCueCollection is not null) DataVault.PropCueCollection.PropertyChanged += RaiseLinkedValues;
    }

    private void SetCustomAutoClearCommandExecuted()
    {
        (SelectedProp?.SlideAction).ThrowWhenNull();

        // The prompt opens showing the current duration.
        var result = _propPrompts.ShowDialogAutoClearCustomTimePrompt(SelectedProp.SlideAction.AutoClearDuration);
        // A null result means the prompt was dismissed, so the duration is kept. AutoClearEnabled
        // follows the chosen duration, as with the preset command.
        if (result is not null)
        {
            // Uses the same rule as SetAutoClearCommand: any positive duration enables auto-clear.
            SelectedProp.SlideAction.AutoClearDuration = result.Value;
            SelectedProp.SlideAction.AutoClearEnabled = result.Value > 0;
        }
    }

    #region Event Handlers

    private void OnSelectedPropChanged(IPropCue? o, IPropCue? n)
    {
        // The old slide is unsubscribed so that it stops sending notifications into this inspector
        // after it is deselected.
        if (o?.SlideAction is not null) o.SlideAction!.Slide.PropertyChanged -= RaiseLinkedValues;
        if (n?.SlideAction is not null) n.SlideAction.Slide.PropertyChanged += RaiseLinkedValues;
        // Only an active handler is switched. It moves to the new slide's transition, or to null
        // when the new cue has no slide action.
        if (TransitionHandler.IsActive) TransitionHandler.ActivateTransition(n?.SlideAction?.Slide.SelectedTransition);
        // These properties are computed from SelectedProp rather than stored, so bindings must be
        // told to read them again.
        OnPropertyChanged(nameof(UseBackgroundColor));
        OnPropertyChanged(nameof(BackgroundColor));
        OnPropertyChanged(nameof(SelectedTransition));
        OnPropertyChanged(nameof(Slide));
    }

    #endregion
}
