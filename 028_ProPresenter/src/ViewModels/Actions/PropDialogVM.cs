/*
 * Edits a prop action: which prop it fires, its trigger type, and when it auto-clears. Each value
 * is stored on the PropAction. The view model's setters write through and raise their own change,
 * while LinkProperties and the PropertyChanged subscription pass on changes made on the action
 * itself. The commands keep the auto-clear duration and the follows-prop-duration flag in step:
 * setting an explicit time turns following off, and restoring the default turns it on.
 */
using ProPresenter.DO.Actions;
using ProPresenter.DO.Props;
using ProPresenter.DO;
using Pro.Common.Collections;
using Pro.UI.Components;

using ICommand = System.Windows.Input.ICommand;
using RelayCommand = Pro.UI.Components.RelayCommand;
using IPropPrompts = ProPresenter.UI.ViewModels.Props.IPropPrompts;
using System.Collections.Generic;
using System.Linq.Expressions;
using ProPresenter.UI.ViewModels;
using System;

namespace ProPresenter.ViewModels.Actions;
public class PropDialogVM : ActionDialogContentVM
{
  private readonly IPropPrompts _propPrompts;

  /// <summary>
  /// Assumes the dialog's Action is a PropAction; every member below goes through this cast.
  /// </summary>
  public PropAction PropAction => (PropAction)Action;

  public double AutoClearDuration
  {
    get => PropAction.AutoClearDuration;
    private set
    {
      PropAction.AutoClearDuration = value;
      OnPropertyChanged();
    }
  }

  public double DefaultAutoClearDuration => PropAction.DefaultAutoClearDuration;

  public bool AutoClearFollowsPropDuration
  {
    get => PropAction.AutoClearFollowsPropDuration;
    private set
    {
      PropAction.AutoClearFollowsPropDuration = value;
      OnPropertyChanged();
    }
  }

  public IEnumerable<IPropCue> Props => DataVault.PropSource.FlatCollection;
  public INotifyEnumerableChanged<IPropGroup> PropGroups => DataVault.PropGroupCollection;

  public ICommand<IPropCue> SelectPropCommand => new RelayCommand<IPropCue>(OnSelectPropCommand, p => ActionStore.CanAssignData(p, Action));

  public ICommand<PropTriggerType> ChangePropTriggerTypeCommand => new RelayCommand<PropTriggerType>(OnChangePropTriggerTypeCommand);

  public bool TriggerItemsVisible => PropAction.PropTriggerType == PropTriggerType.Unknown;

  public ICommand<double> SetAutoClearCommand => new RelayCommand<double>(OnSetAutoClearCommandExecute);
  public ICommand SetAutoClearCommandToDefault => new RelayCommand(OnSetAutoClearCommandToDefaultExecute);
  public ICommand PopupAutoClearCustomCommand => new RelayCommand(OnPopupAutoClearCustomCommandExecute);

  public PropDialogVM(IPropPrompts propPrompts)
  {
    _propPrompts = propPrompts;
    // Each pair ties an action property name to the view model property that is raised when that
    // action property changes.
    LinkProperties(nameof(PropAction.AutoClearDuration), nameof(AutoClearDuration));
    LinkProperties(nameof(PropAction.PropTriggerType), nameof(TriggerItemsVisible));
    LinkProperties(nameof(PropAction.DefaultAutoClearDuration), nameof(DefaultAutoClearDuration));
    LinkProperties(nameof(PropAction.AutoClearFollowsPropDuration), nameof(AutoClearFollowsPropDuration));
  }

  protected override void OnContextChanged(IActionDialogContext oldValue, IActionDialogContext newValue)
  {
    // The handler is removed from the old action before it is attached to the new one, so edits to
    // a replaced action stop raising here.
    if (oldValue?.Action is not null)
      oldValue.Action.PropertyChanged -= RaiseLinkedValues;

    if (newValue?.Action is not null)
      newValue.Action.PropertyChanged += RaiseLinkedValues;

    base.OnContextChanged(oldValue, newValue);
  }

  private void OnSelectPropCommand(IPropCue prop)
  {
    // A newly chosen prop always starts with the Trigger trigger.
    PropAction.SetIdentifier(prop.ID, prop.Name, prop.ParentCollectionID, prop.ParentCollectionName, PropTrigger.Trigger);
  }

  private void OnChangePropTriggerTypeCommand(PropTriggerType type)
  {
    PropAction.ChangeTriggerType(type);
  }

  private void OnSetAutoClearCommandExecute(double value)
  {
    AutoClearDuration = value;
    AutoClearFollowsPropDuration = false;
  }

  private void OnPopupAutoClearCustomCommandExecute()
  {
    // The prompt opens with the current duration; only a double of zero or more is kept, so a
    // negative or NaN result leaves both settings unchanged.
    if (_propPrompts.ShowDialogAutoClearCustomTimePrompt(AutoClearDuration) is double duration and >= 0)
    {
      AutoClearDuration = duration;
      AutoClearFollowsPropDuration = false;
    }
  }

  private void OnSetAutoClearCommandToDefaultExecute()
  {
    // Unlike the two commands above, this one writes the default duration and then sets the follow
    // flag to true.
    AutoClearDuration = PropAction.DefaultAutoClearDuration;
    AutoClearFollowsPropDuration = true;
  }
}
