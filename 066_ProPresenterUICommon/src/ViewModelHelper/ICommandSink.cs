using System.Windows.Input;

namespace ProPresenter.UI.Common.ViewModelHelper
{
    /// <summary>
    /// An object (usually a view model) that decides whether a command can run and runs it, for
    /// commands routed to it through a <see cref="CommandSinkBinding"/>.
    /// </summary>
    public interface ICommandSink
    {
        bool CanExecuteCommand(ICommand command, object parameter, out bool handled);

        void ExecuteCommand(ICommand command, object parameter, out bool handled);
    }
}
