/*
 * Contracts for the media search-paths page: each root has a name, a path and a toggleable active
 * flag, held in a drag-and-drop collection next to a help command.
 */
using Pro.UI.Components;
using ProPresenter.UI.ViewModels.Settings.Search;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Media
{
	public interface IMediaSearchRootVM : System.ComponentModel.INotifyPropertyChanged
	{
		bool IsActive { get; set; }
		string Name { get; }
		string Path { get; }
	}

	public interface IMediaSearchPathsSettingsVM : IChildPageSettingsVM, ISettingsSearchPage
	{
		Pro.Common.Collections.IDragDropNotifyEnumerableChanged<IMediaSearchRootVM> SearchRoots { get; }
		ICommand HelpCommand { get; }
	}
}
