namespace Pro.Entity.Collections;

/// <summary>
/// The edits of an entity collection beyond <see cref="ICollection{T}"/>: by the key each entity
/// carries, as one change of the document, and a staged reset a data model repair writes later
/// (<see cref="MapCollection{T}"/>).
/// </summary>
public partial interface IComplexCollection<T> : IKeyedList<T>
{
    IEntityScheduler Scheduler { get; }

    void SynchronizeFrom<TSource>(IEnumerable<TSource> source, Func<TSource, T, bool> equal,
        Func<TSource, T> create, Predicate<T>? shouldIgnoreDestination);

    void Insert<TKey>(TKey key, IReadOnlyList<TKey> precedingKeys, Func<T, TKey> keyOf, Func<T> create);

    void Remove<TKey>(TKey key, Func<T, TKey> keyOf);

    void Move<TKey>(TKey key, IReadOnlyList<TKey> precedingKeys, Func<T, TKey> keyOf);

    void StageDataModelReset(IEnumerable<T> items);

    /// <summary>Runs the edits as one change of the document.</summary>
    void PerformChanges(System.Action changes);
}
