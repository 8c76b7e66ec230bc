/*
 * Offers the timer collection and the message list from DataVault, and writes the picked message
 * onto the dialog's action.
 */
using ProPresenter.DO.Actions;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Timer;
using ProPresenter.DO;
using Pro.DO.Triggering;
using Pro.UI.Components;
using System.Collections.Generic;

using RelayCommand = Pro.UI.Components.RelayCommand;
using MessageAction = ProPresenter.DO.Actions.MessageAction;

namespace ProPresenter.ViewModels.Actions;
public class MessageDialogVM : ActionDialogContentVM
{
  public TimerCollection Timers => DataVault.TimerDocument.Timers;
  public IEnumerable<Message> Messages => DataVault.Messages;

  public ICommand<Message> SelectMessageCommand => new RelayCommand<Message>(OnSelectMessageCommand, m => ActionStore.CanAssignData(m, Action));

  /// <summary>
  /// Expects Action to be a MessageAction; with any other action the cast throws.
  /// </summary>
  private void OnSelectMessageCommand(Message message)
  {
    ((MessageAction)Action).SetMessage(message);
  }
}
