/*
 * Backs the message action dialog with the vault's messages and timers. Its command assigns the
 * chosen message to the action once the action store allows it.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Collections;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using Pro.UI.Components;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Timer;

namespace ProPresenter.ViewModels.Actions
{
	/// <summary>
	/// View model for the actions dialog of the message action type.
	/// </summary>
	public class MessageDialogVM : ActionDialogContentVM
	{
		#region Properties

		public TimerCollection Timers => DataVault.TimerDocument.Timers;

		public IEnumerable<Message> Messages => DataVault.Messages;

		public ICommand<Message> SelectMessageCommand => new RelayCommand<Message>(OnSelectMessageCommand, m => ActionStore.CanAssignData(m, Action));

		#endregion

		#region Command Event Handlers

		/// <summary>
		/// The context action must be a MessageAction, because the unchecked cast throws
		/// InvalidCastException for any other type.
		/// </summary>
		private void OnSelectMessageCommand(Message message)
		{
			((MessageAction)Action).SetMessage(message);
		}

		#endregion
	}
}
