/*
 * Declares one quick-search page: its search type, search text and placeholder, an item view with
 * single and multiple selection, a preview, footer text and authentication state. Hosts call
 * OnActivated, RefreshSearch, Navigate and DragCompleted, and listen for the CloseSearch and
 * SelectAllText events.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using ProPresenter.DO;

namespace ProPresenter.UI.ViewModels.QuickSearch;

public interface IQuickSearchPageVM : INotifyPropertyChanged
{
    QuickSearchType SearchType { get; }
    IQuickSearchPreviewVM PreviewVM { get; }
    SearchContext Context { get; set; }
    bool IsEnabled { get; }
    bool CanDrag { get; }
    string SearchText { get; set; }
    string PlaceholderSearchText { get; }
    string FooterText { get; }

    ICollectionView Items { get; }
    object? SelectedItem { get; set; }
    ObservableCollection<object?> SelectedItems { get; }

    event Action? CloseSearch;
    event Action? SelectAllText;
    void Navigate(bool isForward);
    public void OnActivated();
    public void DragCompleted();
    public void RefreshSearch();
    public ICommand OpenItemCommand { get; }

    public bool RequiresAuthentication { get; }

    public bool IsAuthenticated { get; }
}
