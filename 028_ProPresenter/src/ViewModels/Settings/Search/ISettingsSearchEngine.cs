/*
 * Indexes settings pages and returns the page fields that match a search term.
 */
using System.Collections.Generic;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Search;

namespace ProPresenter.ViewModels.Settings.Search;

/// <summary>
/// Service for settings search.
/// </summary>
public interface ISettingsSearchEngine
{
    IEnumerable<ISettingsSearchPageField> Search(string searchTerm);
    void IndexPages(IEnumerable<ISettingsSearchPage> pages);
}
