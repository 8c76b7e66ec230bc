using System;
using System.Collections.Generic;
using Pro.Common.Collections;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using Pro.UI.Components;
using ProPresenter.DO.Macros;
using ProPresenter.DO.MacroGroups;

namespace ProPresenter.ViewModels.Actions
{
	/// <summary>
	/// View model for the select macro action.
	/// </summary>
	public class MacroDialogVM : ActionDialogContentVM
	{
		#region Properties

		/// <summary>
		/// Gets all the macros.
		/// </summary>
		public IEnumerable<ProPresenterMacro> Macros => DataVault.MacroSource.FlatCollection;

		/// <summary>
		/// Gets all the macro groups.
		/// </summary>
		public INotifyEnumerableChanged<MacroGroup> MacroGroups => DataVault.MacroGroups;

		/// <summary>
		/// Gets a command to select a macro.
		/// </summary>
		public ICommand<ProPresenterMacro> SelectMacroCommand => new RelayCommand<ProPresenterMacro>(OnSelectMacroCommand, m => ActionStore.CanAssignData(m, Action));

		#endregion

		#region Command Event Handlers

		/// <summary>
		/// Method to select a macro. This sets the action macro object.
		/// </summary>
		/// <param name="macro">The macro to be set.</param>
		private void OnSelectMacroCommand(ProPresenterMacro macro)
		{
			// Any other action type is ignored.
			if (Action is MacroAction macroAction)
			{
				// The macro's parent collection ID and name are stored with its own ID and name.
				macroAction.SetIdentifier(macro.ID, macro.Name, macro.ParentCollectionID, macro.ParentCollectionName);
			}
		}

		#endregion
	}
}
