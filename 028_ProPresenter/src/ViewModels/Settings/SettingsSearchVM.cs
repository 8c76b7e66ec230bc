/*
 * Rebuilds the list of settings search results each time the search text changes. The engine's
 * matches are grouped by page, linked fields are replaced by the fields they link to, duplicates
 * are dropped, and each group is ordered before the factory wraps every field in a result item.
 * Groups are appended one after another to a read-only observable collection that only this class
 * can change.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Collections;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Search;

namespace ProPresenter.ViewModels.Settings;

public partial class SettingsSearchVM(ISettingsSearchEngine searchEngine, ISettingsSearchFactory factory) : ObservableObject, ISettingsSearchVM
{
	public bool IsSearching => !string.IsNullOrWhiteSpace(SearchText?.Trim());
	public INotifyEnumerableChanged<ISettingsSearchResultItemVM> SearchResults => _results;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(IsSearching))]
	[NotNull]
	private string? _searchText = string.Empty;
	[ObservableProperty]
	private ISettingsSearchResultItemVM? _activeItem;
	[ObservableProperty]
	private ISettingsSearchResultItemVM? _selectedItem;

	private readonly SearchResultCollection _results = [];

	partial void OnSearchTextChanged(string value)
	{
		_results.Clear();
		List<ISettingsSearchPageField> results = [.. searchEngine.Search(value)];
		// ToList runs the grouping before the loop starts, so clearing and reusing results inside
		// the loop does not empty the groups.
		foreach (var resultGroup in results.GroupBy(f => f.Page).ToList())
		{
			results.Clear();
			foreach (var field in resultGroup)
			{
				if (field.LinkedField != null)
				{
					AddIfNotPresent(results, field.LinkedField);
				}
				else
				{
					AddIfNotPresent(results, field);
				}
			}

			if (!results.Empty())
			{
				// A single non-component hit brings in all the page's unlinked component fields,
				// so the page's components show alongside it.
				if (results.Count == 1 && !results.FirstOrDefault()!.IsComponent)
				{
					resultGroup.Key.Fields
						.Where(f => f.LinkedField == null && f.IsComponent)
						.ForEach(f => AddIfNotPresent(results, f));
				}
				// A group made only of components is led by its page field, when the page has one.
				if (resultGroup.Key.PageField != null && results.TrueForAll(f => f.IsComponent))
				{
					results.Insert(0, resultGroup.Key.PageField);
				}
				// After the page field is inserted, the first non-component field is moved to
				// index 0.
				var firstNonComponent = results.FirstOrDefault(f => !f.IsComponent);
				if (firstNonComponent != null)
				{
					results.MoveTo(firstNonComponent.ToEnumerable(), 0);
				}
				results.Select(factory.Create).ForEach(_results.Add);
			}
		}
	}

	/// <summary>
	/// Contains does a linear scan, and the first occurrence keeps its position.
	/// </summary>
	private static void AddIfNotPresent(List<ISettingsSearchPageField> fieldResults, ISettingsSearchPageField field)
	{
		if (!fieldResults.Contains(field))
		{
			fieldResults.Add(field);
		}
	}

	/// <summary>
	/// Adds Clear and Add over the base class's protected Collection.
	/// </summary>
	private sealed class SearchResultCollection : ImmutableObservableCollection<ISettingsSearchResultItemVM>
	{
		public void Clear()
		{
			Collection.Clear();
		}

		public void Add(ISettingsSearchResultItemVM result)
		{
			Collection.Add(result);
		}
	}
}
