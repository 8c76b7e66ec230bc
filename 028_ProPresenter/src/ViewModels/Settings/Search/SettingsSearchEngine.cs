using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Data.SQLite;
using Pro.Search;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels.Settings.Search;
using ISettingsSearchPage = ProPresenter.UI.ViewModels.Settings.Search.ISettingsSearchPage;
using MatchType = Pro.Search.MatchType;
using SearchResult = Pro.Search.SearchResult<ProPresenter.UI.ViewModels.Settings.Search.ISettingsSearchPageField>;

namespace ProPresenter.ViewModels.Settings.Search;

/// <summary>
/// Wrapper around SearchEngine that makes it simpler to input settings pages
/// to ensure they are indexed correctly and output ISettingsSearchPageField results.
/// </summary>
public class SettingsSearchEngine : SearchEngine, ISettingsSearchEngine
{
    private const string SEARCH_INDEX_FOLDER = "SettingsSearchIndex";
    private const string SEARCH_FIELD = "FieldName";

    /// <summary>
    /// Every page field is indexed under one index field named by nameof(SEARCH_FIELD), so the text
    /// "SEARCH_FIELD" is the key, not the constant's value "FieldName"; the switch in DoIndexPages
    /// must use the same nameof.
    /// </summary>
    private static readonly IEnumerable<SearchField> SearchIndexFields = new[]
    {
        new SearchField(nameof(SEARCH_FIELD),
            AnalyzerType.Enhanced, // We purposefully use Enhanced here to avoid some issue with the other French analyzers
            new SearchMatch(0.8, MatchType.CaseInsensitiveContains), // A very good match score
            new SearchMatch(0.3, MatchType.ExactMatch), // The next best is a exact match (doesn't include startswith)
            new SearchMatch(0.1, MatchType.CaseSensitiveContains)), // Wasn't an exact match, but still somewhat relevant
    };

    protected override int IndexVersion => -1;

    public SettingsSearchEngine(IEnumerable<ISettingsSearchPage> pages, System.IO.Abstractions.IFileSystem fileSystem)
        : this(pages, fileSystem.Path.Combine(CommonPaths.Temp, SEARCH_INDEX_FOLDER))
    {
    }

    /// <summary>
    /// Map from the IDs we index to their ISettingsSearchPageField.
    /// </summary>
    private Dictionary<string, ISettingsSearchPageField> _searchFieldMap = new();

    public SettingsSearchEngine(IEnumerable<ISettingsSearchPage> pages, string storagePath)
        : base(storagePath, SearchIndexFields)
    {
        DoIndexPages(pages);
    }

    private void DoIndexPages(IEnumerable<ISettingsSearchPage> pages)
    {
        // ToDictionary throws on a duplicate key, so two fields sharing both a page ID and a field
        // ID make indexing fail.
        _searchFieldMap = pages.NonNull().SelectMany(p => p.Fields.NonNull()).ToDictionary(GenerateId);

        // The callback returns the field text only for the one named index field and an empty
        // string for any other field or unknown ID.
        IndexRange(_searchFieldMap.Select((f) => f.Key), (fieldId, field) =>
        {
            if (_searchFieldMap.TryGetValue(fieldId, out var f))
            {
                return field switch
                {
                    nameof(SEARCH_FIELD) => f.Value,
                    _ => string.Empty
                };
            }

            return string.Empty;
        });
    }

    public void IndexPages(IEnumerable<ISettingsSearchPage> pages)
    {
        // The old IDs must be removed from the index before the map is replaced, because
        // ClearIndices reads them from the current map.
        ClearIndices();
        DoIndexPages(pages);
    }

    private void ClearIndices()
    {
        _searchFieldMap.ForEach(k => RemoveIndex(k.Key));
        _searchFieldMap.Clear();
    }

    public IEnumerable<ISettingsSearchPageField> Search(string searchTerm)
    {
        // IDs with no entry in the map give null and are dropped; Distinct keeps a field that
        // matches several ways from showing twice.
        return Search(searchTerm, id => _searchFieldMap.TryGetValue(id, out var field) ? field : null)
            .Select(s => s.Item)
            .NonNull()
            .Distinct();
    }

    /// <summary>
    /// A page with ID "a" and field "b" gives "a_b", so IDs stay unique across pages that reuse
    /// field IDs.
    /// </summary>
    private static string GenerateId(ISettingsSearchPageField field) => $"{field.Page.ID}_{field.ID}";
}
