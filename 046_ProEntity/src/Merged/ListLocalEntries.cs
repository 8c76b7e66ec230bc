/*
 * Presents an IComplexCollection as a keyed entry store. It reads each item's key through keyOf
 * and turns collection changes into a plain change signal.
 */
namespace Pro.Entity.Merged;

using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Entity.Collections;

internal sealed class ListLocalEntries<TLocal> : ILocalEntries<TLocal> where TLocal : class
{
    private readonly IComplexCollection<TLocal> _entries;
    private readonly Func<TLocal, Guid> _keyOf;

    public ListLocalEntries(IComplexCollection<TLocal> entries, Func<TLocal, Guid> keyOf)
    {
        _entries = entries;
        _keyOf = keyOf;
        WhenEntriesChange = _entries.WhenCollectionChanges.Select(_ => Unit.Default);
    }

    public IObservable<Unit> WhenEntriesChange { get; }

    public IObservable<Unit> WhenAnyValueChanges => _entries.WhenAnyValueChanges;

    public bool TryGet(Guid key, [MaybeNullWhen(false)] out TLocal local)
    {
        // Linear scan that returns the first item whose key matches. A null result means the key
        // was not found.
        local = _entries.Items.FirstOrDefault(entry => _keyOf(entry) == key);
        return local is not null;
    }

    /// <summary>
    /// Appends the item. Its key is taken later from keyOf, not from the key argument.
    /// </summary>
    public void Store(Guid key, TLocal local) => _entries.Add(local);

    public void Remove(Guid key)
    {
        // Walks backwards so RemoveAt does not shift items not yet visited, and removes every
        // match.
        for (int i = _entries.Items.Count - 1; i >= 0; i--)
            if (_keyOf(_entries.Items[i]) == key)
                _entries.RemoveAt(i);
    }
}
