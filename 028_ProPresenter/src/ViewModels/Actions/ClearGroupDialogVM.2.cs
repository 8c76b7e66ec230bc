/*
 * Lists the clear groups held in DataVault and lets the user pick one for the dialog's current
 * Action, storing the group's ID and name on that action.
 */
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using System.Collections.Generic;

using ClearGroupActionType = ProPresenter.DO.Actions.ClearGroupAction;
using ClearGroupsDO = ProPresenter.DO.ClearGroups;

namespace ProPresenter.ViewModels.Actions;
public class ClearGroupDialogVM : ActionDialogContentVM
{
  public IEnumerable<ClearGroupsDO.ClearGroup> ClearGroups => ProPresenter.DO.DataVault.ClearGroups;

  public ICommand<ClearGroupsDO.ClearGroup> SelectClearGroupCommand => new RelayCommand<ClearGroupsDO.ClearGroup>(OnSelectClearGroupCommand, m => ActionStore.CanAssignData(m, Action));
  private void OnSelectClearGroupCommand(ClearGroupsDO.ClearGroup clearGroup)
  {
    // A pick is ignored when the Action is not a ClearGroupAction.
    if (Action is ClearGroupActionType clearGroupAction)
    {
      clearGroupAction.SetIdentifier(clearGroup.ID, clearGroup.Name);
    }
  }
}
