/*
 * Lets a media action's dialog choose a live video input and open that input's setup through the
 * dialog service. The input is stored on the action's nested live video object, and changes to
 * that object's Input are raised again here as LiveVideoInput.
 */
using ProPresenter.DO.Actions;
using ProPresenter.DO.LiveVideo;
using ProPresenter.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Input;

using ICommand = System.Windows.Input.ICommand;
using RelayCommand = Pro.UI.Components.RelayCommand;
using ILiveVideoDialogService = ProPresenter.UI.ViewModels.ILiveVideoDialogService;

namespace ProPresenter.ViewModels.Actions;
public class LiveVideoDialogVM : ActionDialogContentVM
{
  private readonly ILiveVideoDialogService _service;

  public IEnumerable<LiveVideoInput> AvailableInputs => _service.AvailableInputs;

  public LiveVideoInput LiveVideoInput
  {
    // Assumes that Action is a MediaAction; the cast throws for any other action.
    get => ((MediaAction)Action).LiveVideo.LiveVideo.Input;
    set => ((MediaAction)Action).LiveVideo.LiveVideo.Input = value;
  }

  public ICommand OpenSetupCommand => new RelayCommand(() => _service.OpenSetup(LiveVideoInput));

  public LiveVideoDialogVM(IActionDialogService actionDialogService)
  {
    _service = actionDialogService;
    LinkProperties("Input", nameof(LiveVideoInput));
  }

  protected override void OnContextChanged(IActionDialogContext oldValue, IActionDialogContext newValue)
  {
    // Moves the PropertyChanged subscription from the old action's live video object to the new
    // one, so edits to an action no longer shown stop raising here.
    if (oldValue?.Action is MediaAction mAction)
    {
      mAction.LiveVideo.LiveVideo.PropertyChanged -= RaiseLinkedValues;
    }

    if (newValue?.Action is MediaAction mActionNew)
    {
      mActionNew.LiveVideo.LiveVideo.PropertyChanged += RaiseLinkedValues;
    }
  }
}
