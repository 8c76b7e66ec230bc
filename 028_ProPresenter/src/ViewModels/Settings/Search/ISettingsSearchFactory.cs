using System.Collections.Generic;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Search;

namespace ProPresenter.ViewModels.Settings.Search;

/// <summary>
/// Factory for creating settings search result and page field view models.
/// </summary>
public interface ISettingsSearchFactory
{
    ISettingsSearchResultItemVM Create(ISettingsSearchPageField searchResult);

    /// <summary>
    /// Makes a searchable field holding value on the given page.
    /// </summary>
    ISettingsSearchPageField CreatePageField(string value, ISettingsItemVM page);

    /// <summary>
    /// linkedField, when given, ties the new fields to an existing one; isComponent marks fields
    /// from a component rather than a page.
    /// </summary>
    IEnumerable<ISettingsSearchPageField> GetFields(string key, ISettingsItemVM page, bool isComponent = false,
        ISettingsSearchPageField? linkedField = null);
}
