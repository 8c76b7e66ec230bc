/*
 * Shows macros both as a flat list and by group, and assigns the picked macro to the dialog's
 * MacroAction.
 */
using Pro.Common.Collections;
using Pro.DO.Triggering;
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Macros;
using System;
using System.Collections.Generic;

using DataVault = ProPresenter.DO.DataVault;

namespace ProPresenter.ViewModels.Actions;
public class MacroDialogVM : ActionDialogContentVM
{
  public IEnumerable<ProPresenterMacro> Macros => DataVault.MacroSource.FlatCollection;
  public INotifyEnumerableChanged<MacroGroup> MacroGroups => DataVault.MacroGroups;

  public ICommand<ProPresenterMacro> SelectMacroCommand => new RelayCommand<ProPresenterMacro>(OnSelectMacroCommand, m => ActionStore.CanAssignData(m, Action));

  private void OnSelectMacroCommand(ProPresenterMacro macro)
  {
    // Stores the macro's ID and name together with its parent collection's ID and name; a pick is
    // ignored for any other action type.
    if (Action is MacroAction macroAction)
      macroAction.SetIdentifier(macro.ID, macro.Name, macro.ParentCollectionID, macro.ParentCollectionName);
  }
}
