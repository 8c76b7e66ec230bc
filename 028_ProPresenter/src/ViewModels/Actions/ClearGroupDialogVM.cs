/*
 * Lets the action dialog pick a clear group from the data vault for a ClearGroupAction. The
 * command is enabled only when the action store accepts that group for the current action.
 */
using System;
using System.Collections.Generic;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ClearGroups;
using Pro.UI.Components;

namespace ProPresenter.ViewModels.Actions
{
	/// <summary>
	/// View model for the Clear Group action type.
	/// </summary>
	public class ClearGroupDialogVM : ActionDialogContentVM
	{
		#region Properties

		public IEnumerable<ClearGroup> ClearGroups => DataVault.ClearGroups;

		public ICommand<ClearGroup> SelectClearGroupCommand => new RelayCommand<ClearGroup>(OnSelectClearGroupCommand, m => ActionStore.CanAssignData(m, Action));

		#endregion

		#region Command Event Handlers

		private void OnSelectClearGroupCommand(ClearGroup clearGroup)
		{
			// Other action types are ignored, and nothing is written.
			if (Action is ClearGroupAction clearGroupAction)
			{
				clearGroupAction.SetIdentifier(clearGroup.ID, clearGroup.Name);
			}
		}

		#endregion
	}
}
