namespace Pro.Entity.Collections;

/// <summary>
/// A list of plain values that can also be edited by the key each value carries, placing a value
/// after the keys that precede it.
/// </summary>
public interface IKeyedList<T> : ICollection<T>
{
    IEntityScheduler Scheduler { get; }

    void Insert<TKey>(TKey key, IReadOnlyList<TKey> precedingKeys, Func<T, TKey> keyOf, Func<T> create);

    void Remove<TKey>(TKey key, Func<T, TKey> keyOf);

    void Move<TKey>(TKey key, IReadOnlyList<TKey> precedingKeys, Func<T, TKey> keyOf);
}
