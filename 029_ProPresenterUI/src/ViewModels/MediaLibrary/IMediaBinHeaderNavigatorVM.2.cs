/*
 * Contract for a header navigator that is itself a navigation item and raises change
 * notifications. It tracks a current item and a selected path, and exposes async select, backward
 * and forward commands.
 */
namespace ProPresenter.UI.ViewModels.MediaLibrary;

public interface IMediaBinHeaderNavigatorVM : INavigationItem, System.ComponentModel.INotifyPropertyChanged
{
    INavigationItem CurrentItem { get; set; }

    System.Collections.ObjectModel.ObservableCollection<INavigationItem> SelectedPath { get; }

    CommunityToolkit.Mvvm.Input.IAsyncRelayCommand<INavigationItem> SelectItemCommand { get; }
    
    CommunityToolkit.Mvvm.Input.IAsyncRelayCommand NavigateBackwardCommand { get; }
    
    CommunityToolkit.Mvvm.Input.IAsyncRelayCommand NavigateForwardCommand { get; }
}
