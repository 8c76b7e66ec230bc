using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using ProPresenter.DO.Resi;

namespace ProPresenter.UI.ViewModels.Resi
{
    /// <summary>
    /// Interface for Resi update view model.
    /// Manages update lifecycle, status display, and user actions for software updates.
    /// </summary>
    public interface IResiUpdateVM : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Gets the current status of the update.
        /// </summary>
        UpdateStatus UpdateStatus { get; }

        /// <summary>
        /// Gets or sets the text displayed for update status and user actions.
        /// </summary>
        string UpdateDisplayText { get; set; }

        /// <summary>
        /// Gets the download progress.
        /// </summary>
        double DownloadProgress { get; }

        #endregion

        #region Commands

        /// <summary>
        /// Gets the command to initiate immediate installation and restart.
        /// </summary>
        ICommand InstallNowCommand { get; }

        /// <summary>
        /// Gets the command to install the update on next application launch.
        /// </summary>
        ICommand InstallLaterCommand { get; }

        /// <summary>
        /// Gets the command to cancel an in-progress update download.
        /// </summary>
        ICommand CancelDownloadCommand { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Checks for available updates and updates the view model state accordingly.
        /// </summary>
        /// <param name="manualCheck">Whether the check was requested by the user.</param>
        /// <returns>A task representing the async update-check operation.</returns>
        Task CheckForUpdateAsync( bool manualCheck );

        #endregion
    }
}
