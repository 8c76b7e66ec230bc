/*
 * Contract for a navigator that is itself a navigation item. It exposes the current item, the
 * selected path as an observable list, and async commands to select an item or move back and
 * forward.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.MediaLibrary
{
	public interface IMediaBinHeaderNavigatorVM : INavigationItem, INotifyPropertyChanged
	{
		INavigationItem CurrentItem { get; set; }
		ObservableCollection<INavigationItem> SelectedPath { get; }
		IAsyncRelayCommand<INavigationItem> SelectItemCommand { get; }
		IAsyncRelayCommand NavigateBackwardCommand { get; }
		IAsyncRelayCommand NavigateForwardCommand { get; }
	}
}
