/*
 * Flattens pages one level deep: each page is yielded, then its direct sub-pages, while sub-pages'
 * own sub-pages are never visited.
 */
using System.Collections.Generic;
using ProPresenter.UI.ViewModels.Settings.Search;
using ISettingsSearchPage = ProPresenter.UI.ViewModels.Settings.Search.ISettingsSearchPage;

namespace ProPresenter.ViewModels.Settings.Search;

public static class SettingsSearchHelper
{
    public static IEnumerable<ISettingsSearchPage> GetAllPages(this IEnumerable<ISettingsSearchPage> pages)
    {
        foreach (var page in pages)
        {
            yield return page;
            foreach (var subPage in page.SubPages)
                yield return subPage;
        }
    }
}
