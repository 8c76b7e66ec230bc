/*
 * Lists messages and timers from DataVault and assigns the selected message to the current action.
 * That action must be a MessageAction, as the cast throws otherwise, and selection is enabled only
 * when the action store accepts the message.
 */
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Timer;
using System.Collections.Generic;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public class MessageDialogVM : ActionDialogContentVM
    {
        public TimerCollection Timers => DataVault.TimerDocument.Timers;

        public IEnumerable<Message> Messages => DataVault.Messages;

        public ICommand<Message> SelectMessageCommand => new RelayCommand<Message>(OnSelectMessageCommand, m => ActionStore.CanAssignData(m, Action));


        private void OnSelectMessageCommand(Message message)
        {
            ((MessageAction)Action).SetMessage(message);
        }
    }
}
