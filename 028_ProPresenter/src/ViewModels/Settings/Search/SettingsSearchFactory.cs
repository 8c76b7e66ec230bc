/*
 * Builds settings-search objects: a result view model wrapping one field, a single page field, or,
 * from a localization key, a primary field followed by alternate-name fields linked to it.
 */
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Search;
using System.Collections.Generic;

namespace ProPresenter.ViewModels.Settings.Search;

/// <summary>
/// Creates an ISettingsSearchResultItemVM given an ISettingsSearchResult
/// </summary>
public class SettingsSearchFactory : ISettingsSearchFactory
{
    private readonly ILocalization _localization;

    public SettingsSearchFactory(ILocalization localization)
    {
        _localization = localization;
    }

    public ISettingsSearchResultItemVM Create(ISettingsSearchPageField searchResult)
    {
        return new SettingsSearchResultItemVM(searchResult);
    }

    public ISettingsSearchPageField CreatePageField(string value, ISettingsItemVM page)
    {
        return new PageSearchField(value, page);
    }

    public IEnumerable<ISettingsSearchPageField> GetFields(string key, ISettingsItemVM page, bool isComponent = false, ISettingsSearchPageField linkedField = null)
    {
        // A caller-supplied linkedField is yielded as the primary instead of a new localized one;
        // because this is an iterator, each enumeration builds a fresh primary.
        linkedField ??= new PageSearchField(_localization.Get(key), page, isComponent);
        yield return linkedField;

        var altStringKey = key + "_alternate";

        // Alternates come from one comma-separated localized string, so "A,B" yields fields A and
        // B after the primary; pieces are not trimmed.
        var alts = _localization.Get(altStringKey).Split(',');

        foreach (var alt in alts)
        {
            // If the lookup returns just the key text, the split gives that single entry and it is
            // skipped, leaving only the primary.
            if (alt == altStringKey)
                continue;

            yield return new PageSearchField(alt, page, isComponent, linkedField);
        }
    }
}
