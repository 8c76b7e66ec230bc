using System.ComponentModel;
using Pro.Common.Collections;
using ProPresenter.DO.Import;

namespace ProPresenter.DO.Import;

public class FontReplacementOptionCollection : ImmutableObservableCollection<IFontReplacementOption>, IFontReplacementOptionCollection
{
  public event Action<FontReplacementOptionCollection>? DataModified;

  public FontReplacementOptionCollection()
  {
    // Every change to the list, including each step of a bulk add or re-sort, raises DataModified.
    CollectionChanged += (s, e) => OnDataModified();
  }

  public void Add(IFontReplacementOption fontOption)
  {
    AddSorted(fontOption);
  }

  public void Add(IEnumerable<IFontReplacementOption> fontOptions)
  {
    AddSorted(fontOptions);
  }

  public void Remove(IFontReplacementOption fontOption)
  {
    Remove([fontOption]);
  }

  public void Remove(IEnumerable<IFontReplacementOption> fontOptions)
  {
    OnRemoveFontOptions(fontOptions);
  }

  public void Clear()
  {
    // Passes the live collection, which OnRemoveFontOptions copies to an array before changing
    // anything.
    Remove(Collection);
  }

  private void AddSorted(IFontReplacementOption fontOption)
  {
    AddSorted([fontOption]);
  }

  private void AddSorted(IEnumerable<IFontReplacementOption> fontOptions)
  {
    foreach (IFontReplacementOption fontOption in fontOptions)
    {
      // Subscribes before the insert so later changes to name or default flag trigger a re-sort.
      SetupFontOption(fontOption);

      int insertIndex = FindInsertionIndex(fontOption);

      Collection.Insert(insertIndex, fontOption);
    }
  }

  private int FindInsertionIndex(IFontReplacementOption fontOption)
  {
    // Default font (IsDefault = true) always goes first
    if (fontOption.IsDefault)
    {
      return 0;
    }

    int i = 0;

    // Skip over any default items at the beginning
    for (; i < Collection.Count && Collection[i].IsDefault; i++)
    {
    }

    // Find the proper position among non-default items using DisplayName
    for (int j = i; j < Collection.Count; j++)
    {
      IFontReplacementOption existingItem = Collection[j];

      // Ordinal case-insensitive compare, the same rule SortCollection uses, so an insert and a
      // later re-sort agree. A new item goes before the first larger name, so it lands after any
      // equal names.
      if (string.Compare(fontOption.DisplayName, existingItem.DisplayName, StringComparison.OrdinalIgnoreCase) < 0)
      {
        return j;
      }
    }
    // If we get here, the item goes at the end
    return Collection.Count;
  }

  private void OnRemoveFontOptions(IEnumerable<IFontReplacementOption> fontOptions)
  {
    IFontReplacementOption[] fontOptionArray = fontOptions.ToArray();

    // Collect the indices of the items to remove
    List<int> indicesToRemove = [];
    foreach (IFontReplacementOption fontOption in fontOptionArray)
    {
      int index = Collection.IndexOf(fontOption);
      if (index >= 0)
      {
        indicesToRemove.Add(index);
      }
    }

    // If nothing to remove, exit early
    if (indicesToRemove.Count == 0)
    {
      return;
    }

    // Handlers are detached only from items still present, so an option passed in but not held
    // keeps any handlers it has.
    foreach (IFontReplacementOption fontOption in fontOptionArray)
    {
      if (Collection.Contains(fontOption))
      {
        TearDownFontOption(fontOption);
      }
    }

    // Remove from largest to smallest index to prevent index shifting issues
    foreach (int index in indicesToRemove.OrderByDescending(i => i))
    {
      Collection.RemoveAt(index);
    }
  }

  private void OnDataModified()
  {
    DataModified?.Invoke(this);
  }


  private void SetupFontOption(IFontReplacementOption fontOption)
  {
    fontOption.PropertyChanged += OnFontOptionPropertyChanged;
  }

  private void OnFontOptionPropertyChanged(object? sender, PropertyChangedEventArgs e)
  {
    // Check if the changed property affects sorting
    if (e.PropertyName == nameof(IFontReplacementOption.DisplayName)
      || e.PropertyName == nameof(IFontReplacementOption.IsDefault))
    {
      // Re-sort the entire collection
      SortCollection();
    }
  }

  private void TearDownFontOption(IFontReplacementOption fontOption)
  {
    fontOption.PropertyChanged -= OnFontOptionPropertyChanged;
  }

  private void SortCollection()
  {
    // Compute the sorted order
    IFontReplacementOption[] sortedItems = Collection
      .OrderBy(f => !f.IsDefault ? 1 : 0)          // Default items first
      .ThenBy(f => f.DisplayName, StringComparer.OrdinalIgnoreCase) // Then by name
      .ToArray();

    // Clear and re-add in correct order
    Collection.Clear();
    foreach (IFontReplacementOption item in sortedItems)
    {
      Collection.Add(item);
    }
  }
}
