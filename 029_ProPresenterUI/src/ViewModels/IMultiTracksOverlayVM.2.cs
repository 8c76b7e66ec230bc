/*
 * Contract for an overlay that reports availability and whether account status is being checked.
 * It tracks a selected IPresentation and offers two commands that each take an IPresentation.
 */
using Pro.UI.Components;
using ProPresenter.DO.Presentation;
using System.ComponentModel;

namespace ProPresenter.UI.ViewModels
{
    public interface IMultiTracksOverlayVM : INotifyPropertyChanged
    {
        bool IsAvailable { get; }
        bool IsCheckingAccountStatus { get; }
        IPresentation SelectedPresentation { get; set; }
        ICommand<IPresentation> OpenWebsiteCommand { get; }
        ICommand<IPresentation> RetryAuthorizationCommand { get; }
    }
}
