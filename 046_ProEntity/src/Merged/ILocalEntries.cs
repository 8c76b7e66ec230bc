using System.Diagnostics.CodeAnalysis;

namespace Pro.Entity.Merged;

/// <summary>
/// The device-local records a merged collection joins its items to, by key
/// (<see cref="ListLocalEntries{TLocal}"/>).
/// </summary>
public interface ILocalEntries<TLocal>
{
    /// <summary>Fires whenever records are added or removed.</summary>
    IObservable<System.Reactive.Unit> WhenEntriesChange { get; }

    /// <summary>Fires on every change of the records or inside one.</summary>
    IObservable<System.Reactive.Unit> WhenAnyValueChanges { get; }

    bool TryGet(Guid key, [MaybeNullWhen(false)] out TLocal local);

    void Store(Guid key, TLocal local);

    void Remove(Guid key);
}
