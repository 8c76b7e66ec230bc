/*
 * Keeps an observable list of missing-font view models and raises DataModified after every add,
 * insert or removal, and whenever any held item changes a property. Add merges new items into the
 * list and re-sorts the whole list by font name, while Insert places items at a position without
 * sorting. Items get a PropertyChanged handler when added or inserted and lose it when removed, so
 * removed items stop raising DataModified.
 */
using Pro.Common.Collections;

namespace ProPresenter.DO.Import;

public class MissingFontItemCollection : ImmutableObservableCollection<IMissingFontItemVM>, IMissingFontItemCollection
{
    public event Action<IMissingFontItemCollection>? DataModified;

    public void Add(IMissingFontItemVM fontItem) => Add([fontItem]);

    public void Add(IEnumerable<IMissingFontItemVM> fontItems) => AddSorted(fontItems);

    public void Insert(int index, IMissingFontItemVM fontItem) => Insert(index, [ fontItem ]);

    public void Insert(int index, IEnumerable<IMissingFontItemVM> fontItems) => OnInsertFontItems(index, fontItems);

    public void Remove(IMissingFontItemVM fontItem) => Remove([ fontItem ]);

    public void Remove(IEnumerable<IMissingFontItemVM> fontItems) => OnRemoveFontItems(fontItems);

    /// <summary>
    /// Passes the live list, but OnRemoveFontItems copies it to an array first, so the removal loop
    /// never reads the list it is removing from.
    /// </summary>
    public new void Clear() => Remove(Collection);

    private void AddSorted(IEnumerable<IMissingFontItemVM> fontItems)
    {
        var fontItemsArray = fontItems.ToArray();
        foreach (var fontItem in fontItemsArray) SetupFontItem(fontItem);
        // OrderBy is stable, so for names equal when case is ignored, existing items stay ahead of
        // new ones; existing "arial" followed by added "Arial" keeps that order.
        var sortedFontItems = Collection.Concat(fontItemsArray)
            .OrderBy(f => f.FontName, StringComparer.OrdinalIgnoreCase)
            .ToArray();
        Collection.Clear();
        foreach (var item in sortedFontItems)
            Collection.Add(item);
        OnDataModified();
    }

    private void OnInsertFontItems(int index, IEnumerable<IMissingFontItemVM> fontItems)
    {
        index = Collection.ClampIndexExclusive(index);
        var fontItemsArray = fontItems.ToArray();
        foreach (var fontItem in fontItemsArray) SetupFontItem(fontItem);
        // Inserting back to front at one index keeps the given order: [A, B] at index 2 ends as A
        // at 2 and B at 3.
        for (var i = fontItemsArray.Length - 1; i >= 0; i--)
            Collection.Insert(index, fontItemsArray[i]);
        OnDataModified();
    }

    private void OnRemoveFontItems(IEnumerable<IMissingFontItemVM> fontItems)
    {
        var fontItemsArray = fontItems.ToArray();
        var fontItemsToRemove = new HashSet<IMissingFontItemVM>(fontItemsArray);
        // If any item is not in the list, nothing is removed, unhooked or reported.
        if (!fontItemsArray.All(item => Collection.Contains(item))) return;
        foreach (var fontItem in fontItemsArray) TearDownFontItem(fontItem);
        for (var i = Collection.Count - 1; i >= 0; i--)
            if (fontItemsToRemove.Contains(Collection[i]))
                Collection.RemoveAt(i);
        OnDataModified();
    }

    private void OnDataModified()
    {
        DataModified?.Invoke(this);
    }

    private void SetupFontItem(IMissingFontItemVM fontItem)
    {
        fontItem.PropertyChanged += OnFontItemPropertyChanged;
    }

    private void OnFontItemPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        OnDataModified();
    }

    private void TearDownFontItem(IMissingFontItemVM fontItem)
    {
        fontItem.PropertyChanged -= OnFontItemPropertyChanged;
    }
}
