/*
 * Exposes availability and account-check flags for a MultiTracks overlay, the presentation in
 * view, and commands to open the website or retry authorization for a possibly null presentation.
 */
using Pro.UI.Components;

using ProPresenter.DO.Presentation;

using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels;

public interface IMultiTracksOverlayVM : INotifyPropertyChanged
{
    bool IsAvailable { get;  }
    bool IsCheckingAccountStatus { get; }
    IPresentation? SelectedPresentation { get; set; }
    ICommand<IPresentation?> OpenWebsiteCommand { get; }
    ICommand<IPresentation?> RetryAuthorizationCommand { get; }
}
