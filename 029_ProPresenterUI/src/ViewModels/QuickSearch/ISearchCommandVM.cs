using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.QuickSearch
{
    /// <summary>
    /// Interface for a command offered on a search result preview.
    /// </summary>
    public interface ISearchCommandVM : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Gets the text displayed for the command
        /// </summary>
        string Text { get; }

        /// <summary>
        /// Gets whether the command is visible
        /// </summary>
        bool IsVisible { get; }

        #endregion

        #region Commands

        /// <summary>
        /// Binding and executing are separate commands, so binding an action and running it are
        /// distinct operations.
        /// </summary>
        ICommand BindCommand { get; }

        ICommand ExecuteCommand { get; }

        #endregion
    }
}
