/*
 * Publishes a list of plain values from a Loro movable list, wrapping the list in a new
 * LoroBackedList for each read and each notification.
 */
using Pro.Loro;

namespace Pro.Entity.Collections;

internal sealed class LoroListValueObservable<T> : LoroListObservable<T>
{
    private readonly Func<ValueOrContainer, T> _deserialize;

    public LoroListValueObservable(ILoroMovableList list, Func<ValueOrContainer, T> deserialize, string key)
        : base(list, key)
    {
        _deserialize = deserialize;
    }

    protected override IReadOnlyList<T> Items => new LoroBackedList<T>(List, _deserialize);
    internal IReadOnlyList<T> Values => Items;

    protected override void OnChange()
    {
        var items = new LoroBackedList<T>(List, _deserialize);
        foreach (var observer in Observers.ToArray())
        {
            observer.OnNext(items);
        }
    }

    /// <summary>
    /// Element-level diffs raise no notification here; observers hear only whole-list changes.
    /// </summary>
    protected override void OnUpdateReceived(uint index, ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
    }
}
