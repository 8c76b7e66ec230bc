/*
 * Lists audience looks from OutputVault and writes the chosen look's ID and name into the current
 * AudienceLookAction.
 */
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Looks;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public class AudienceLookDialogVM : ActionDialogContentVM
    {
        public AudienceLookCollection AudienceLooks => OutputVault.AudienceLooks;

        /// <summary>
        /// A new command is built on each property read, and it cannot execute for a null look.
        /// </summary>
        public ICommand<AudienceLook> SelectAudienceLookCommand => new RelayCommand<AudienceLook>(OnSelectAudienceLookCommand, l => l != null);

        private void OnSelectAudienceLookCommand(AudienceLook look)
        {
            (Action as AudienceLookAction).SetIdentifier(look.ID, look.Name);
        }
    }
}
