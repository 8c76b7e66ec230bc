using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages
{
	/// <summary>
	/// The NDI adapter restriction controls of the network page: the toggle, the selected adapter
	/// and the status notice with its restart command.
	/// </summary>
	public interface INdiAdapterSettingsVM : INotifyPropertyChanged
	{
		bool LimitToSingleAdapter { get; set; }

		bool HasAdapters { get; }

		string SelectedAdapterId { get; set; }

		string StatusMessage { get; }

		bool HasStatusMessage { get; }

		IRelayCommand RestartCommand { get; }

		void Refresh();
	}
}
