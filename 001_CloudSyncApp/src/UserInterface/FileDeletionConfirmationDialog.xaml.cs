/*
 * Confirmation window for pending deletions, backed by FileDeletionConfirmationViewModel.Instance,
 * which is filled before the dialog is shown. It routes its hide/show, continue and cancel
 * commands to that view model's handlers.
 */
using CloudSyncApp.ViewModel;
using System.Windows;
using System.Windows.Input;

namespace CloudSyncApp.UserInterface
{
    /// <summary>
    /// Interaction logic for FileDeletionConfirmationDialog.xaml
    /// </summary>
    public partial class FileDeletionConfirmationDialog : Window
    {
        FileDeletionConfirmationViewModel _fileDeletionConfirmationViewMoel;
        public FileDeletionConfirmationDialog()
        {
            // Here InitializeComponent runs before the DataContext is assigned, so bindings only
            // resolve once the view model is set below.
            InitializeComponent();
            _fileDeletionConfirmationViewMoel = FileDeletionConfirmationViewModel.Instance;
            this.DataContext = _fileDeletionConfirmationViewMoel;
            AttachCommands();
        }

        private void AttachCommands()
        {
            this.CommandBindings.Add(new CommandBinding(FileDeletionConfirmationViewModel.HideAndShowCommand, _fileDeletionConfirmationViewMoel.HideAndShowCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(FileDeletionConfirmationViewModel.ContinueCommand, _fileDeletionConfirmationViewMoel.ContinueCommand_Executed));
            this.CommandBindings.Add(new CommandBinding(FileDeletionConfirmationViewModel.CancelCommand, _fileDeletionConfirmationViewMoel.CancelCommand_Executed));
            // Forces a CanExecute requery so controls bound to the three commands refresh their
            // enabled state.
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
