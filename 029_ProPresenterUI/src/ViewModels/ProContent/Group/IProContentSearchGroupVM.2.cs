/*
 * Search group variant with an editable search term, an in-progress flag, an async search command
 * taking an optional bool, and a clear command.
 */
namespace ProPresenter.UI.ViewModels.ProContent.Group;

using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.MediaLibrary;

public interface IProContentSearchGroupVM : IProContentGroupVM
{
    string SearchTerm { get; set; }

    bool SearchInProgress { get; }

    IAsyncRelayCommand<bool?> PerformSearchCommand { get; } 

    IAsyncRelayCommand ClearSearchCommand { get; }
}
