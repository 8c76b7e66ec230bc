/*
 * Declares the quick-search host: the available pages, the active page, the shared search text and
 * context, a page selection command, and close and select-all events.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels.QuickSearch;

public interface IQuickSearchVM : INotifyPropertyChanged
{
    IEnumerable<IQuickSearchPageVM> AvailablePages { get; }
    SearchContext Context { get; set; }
    string SearchText { get; set; }
    IQuickSearchPageVM ActivePage { get; set; }
    ICommand<IQuickSearchPageVM> SelectPageCommand { get; }

    event Action? CloseSearch;
    event Action? SelectAllText;
}
