/*
 * Publishes a plain value stored under a key: Value reads the entry and converts it with the
 * supplied function, and each change republishes the converted value.
 */
using Pro.Loro;

using System;

namespace Pro.Entity.Helper;

internal sealed class LoroValueBackedBehaviorSubject<T>
    : LoroBackedBehaviorSubject<T>
{
    private Func<LoroValue, T> _deserialize;

    public LoroValueBackedBehaviorSubject(ILoroMap map, string key, Func<LoroValue, T> deserialize)
        :base(map, key)
    {
        _deserialize = deserialize;
    }

    public override T Value
        => _deserialize(Map.Get(Key)?.AsValue());

    /// <summary>
    /// Paths nested below the key are ignored; only direct changes to the entry publish.
    /// </summary>
    protected override void OnUpdateReceived(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
    }

    public override void OnChange()
        => OnNext(Value);
}
