using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;

namespace ProPresenter.UI.ViewModels
{
	/// <summary>
	/// Contract of the actions menu (ActionsMenuVM): the action holders it works on and the
	/// request to open an action's editor.
	/// </summary>
	public interface IActionsMenuVM
	{
		/// <summary>
		/// The holder whose actions the menu adds to and edits.
		/// </summary>
		IActionRepository SelectedItem { get; set; }

		ObservableCollection<IActionRepository> SelectedItems { get; }

		void Select(IEnumerable<IActionRepository> items);

		/// <summary>
		/// Raised with the action to edit, its holder and the other selected holders.
		/// </summary>
		event Action<IAction, IActionRepository, IEnumerable<IActionRepository>> ShowActionDialog;
	}
}
