/*
 * Lists clear groups from DataVault and stores the chosen group's ID and name on the current
 * ClearGroupAction. The command is enabled only when the action store accepts that group for the
 * action.
 */
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.ClearGroups;
using System.Collections.Generic;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public class ClearGroupDialogVM : ActionDialogContentVM
    {
        public IEnumerable<ClearGroup> ClearGroups => DataVault.ClearGroups;

        public ICommand<ClearGroup> SelectClearGroupCommand => new RelayCommand<ClearGroup>(OnSelectClearGroupCommand, m => ActionStore.CanAssignData(m, Action));

        private void OnSelectClearGroupCommand(ClearGroup clearGroup)
        {
            if (Action is ClearGroupAction mes)
            {
                mes.SetIdentifier(clearGroup.ID, clearGroup.Name);
            }
        }
    }
}
