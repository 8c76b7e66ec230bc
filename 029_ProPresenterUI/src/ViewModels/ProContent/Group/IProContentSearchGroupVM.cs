/*
 * Search group that adds a search term, an in-progress flag, and async commands to perform and
 * clear a search.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.ProContent.Group
{
	public interface IProContentSearchGroupVM : IProContentGroupVM
	{
		string SearchTerm { get; set; }
		bool SearchInProgress { get; }
		/// <summary>
		/// The command parameter is a nullable bool, so callers may pass null.
		/// </summary>
		IAsyncRelayCommand<bool?> PerformSearchCommand { get; }
		IAsyncRelayCommand ClearSearchCommand { get; }
	}
}
