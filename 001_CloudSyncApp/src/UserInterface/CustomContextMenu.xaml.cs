/*
 * Context menu bound to ContextMenuViewModel.Instance, routing its sync and quit commands to that
 * view model's handlers.
 */
using CloudSyncApp.ViewModel;
using System.Windows.Controls;
using System.Windows.Input;

namespace CloudSyncApp.UserInterface
{
    /// <summary>
    /// Interaction logic for CustomContextMenu.xaml
    /// </summary>
    public partial class CustomContextMenu : ContextMenu
    {
        ContextMenuViewModel _contextMenuViewModel = ContextMenuViewModel.Instance;
        public CustomContextMenu()
        {
            // DataContext is set before InitializeComponent, so markup bindings resolve against
            // the view model as they load.
            this.DataContext = _contextMenuViewModel;
            InitializeComponent();
            AttachCommands();
        }

        private void AttachCommands()
        {
            this.CommandBindings.Add(new CommandBinding(ContextMenuViewModel.SyncCommand, _contextMenuViewModel.SyncCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(ContextMenuViewModel.QuitCommand, _contextMenuViewModel.QuitCommand_Executed));
            // Requests a CanExecute requery so menu items pick up the newly bound commands.
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
