/*
 * Declares the update view model: status, display text and download progress, with install-now,
 * install-later and cancel commands. CheckForUpdateAsync is told whether the user asked for the
 * check.
 */
using System.ComponentModel;
using System.Windows.Input;
using ProPresenter.DO.Resi;

namespace ProPresenter.UI.ViewModels.Resi;

public interface IResiUpdateVM : INotifyPropertyChanged
{
    UpdateStatus UpdateStatus { get; }
    
    string UpdateDisplayText { get; set; }
    
    double DownloadProgress { get; }
    
    ICommand InstallNowCommand { get; }
    
    ICommand InstallLaterCommand { get; }
    
    ICommand CancelDownloadCommand { get; }
    
    Task CheckForUpdateAsync(bool manualCheck);
}
