namespace Pro.Entity.Merged.Collections;

public interface IMergedCollection<T> : Pro.Entity.Collections.IKeyedList<T>, IDisposable
{
    IObservable<System.Reactive.Unit> WhenAnyValueChanges { get; }
    
    /// <summary>
    /// Makes this collection match source. `equal` pairs a source item with an existing item, and
    /// `create` builds an item for any source entry that has no match.
    /// </summary>
    void SynchronizeFrom<TSource>(IEnumerable<TSource> source, Func<TSource, T, bool> equal, Func<TSource, T> create);

    /// <summary>
    /// As above, but destination items matching shouldIgnoreDestination are neither matched nor
    /// removed.
    /// </summary>
    void SynchronizeFrom<TSource>(IEnumerable<TSource> source, Func<TSource, T, bool> equal, Func<TSource, T> create, Predicate<T>? shouldIgnoreDestination);
}
