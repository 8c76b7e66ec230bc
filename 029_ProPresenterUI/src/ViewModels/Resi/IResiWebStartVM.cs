using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Resi
{
    /// <summary>
    /// Interface for the Resi WebStart connection panel view model.
    /// Exposes the dynamic panel message and the state-driven button labels and commands.
    /// </summary>
    public interface IResiWebStartVM : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Gets the dynamic message shown on the Resi connection panel.
        /// </summary>
        string Message { get; }

        /// <summary>
        /// Gets the current left button label.
        /// </summary>
        string AbortButtonText { get; }

        /// <summary>
        /// Gets the current right button label.
        /// </summary>
        string BeginButtonText { get; }

        #endregion

        #region Commands

        /// <summary>
        /// Gets the command invoked by the left button.
        /// </summary>
        ICommand AbortCommand { get; }

        /// <summary>
        /// Gets the command invoked by the right button.
        /// </summary>
        ICommand BeginCommand { get; }

        #endregion
    }
}
