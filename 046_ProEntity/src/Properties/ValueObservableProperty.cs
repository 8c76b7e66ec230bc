/*
 * Keeps one Loro map entry, under a key that may be re-pinned to a compatible alias, in step with
 * a change subject that observers read and subscribe to. Deserialize reads the entry and records
 * in _stored whether it round-trips through _serialize, and with which buffer digest. Set uses
 * that record to skip redundant writes; otherwise it inserts through the parent's RunChange and
 * commits. OnDiff and UpdateMap reload from the map and publish only on a real change, while
 * WriteInto copies the current value into another map.
 */
using Pro.Common.ErrorReporting;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Subjects;

namespace Pro.Entity.Properties;

internal class ValueObservableProperty<T> : IObservableProperty<T>, IDisposable, IChangeSinkOwner
{
    // Buffer-only record.
    private sealed record Stored(byte[]? Buffers);

    // Buffers == null means "typed, no blob", non-null is the blob digest.
    private string _key;
    private readonly ChangeSubject<T> _subject;
    private Func<LoroValue?, T> _deserialize;
    private Func<T, LoroValue> _serialize;
    /// <summary>
    /// Null means the stored entry is unknown or does not round-trip, so Set must not take its fast
    /// path.
    /// </summary>
    private Stored? _stored;
    /// <summary>
    /// Shared marker for a stored value that round-trips and has no buffer digest; Remember returns
    /// it whenever the digest is null.
    /// </summary>
    static Stored? Typed = new((byte[]?)null);

    private bool _isDisposed;
    private LoroMap _map;
    private IParent _parent;
    private IEntityScheduler _scheduler;
    private IErrorReporter _errorReporter;

    public ValueObservableProperty(string key, LoroMap map, Func<LoroValue?, T> deserialize,
        Func<T, LoroValue> serialize, IEntityScheduler scheduler, IErrorReporter errorReporter, IParent parent)
    {
        _key = key;
        _parent = parent;
        _serialize = serialize;
        _map = map;
        _deserialize = deserialize;
        _scheduler = scheduler;
        _errorReporter = errorReporter;
        // Deserialize reads _map, _key and both converters and sets _stored, so it must run after
        // all of them are assigned.
        _subject = new(Deserialize(), true);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    public IObservable<Unit> WhenChangeHappens => WhenValueChanges.ToUnit();
    private ChangeSinkLink _changeSink;

    public void AttachChangeSink(IChangeSink sink, string name) => _changeSink.Attach(sink, name);

    private void Publish(T value) => _subject.Publish(value, this);

    public void NotifyChangeSink() => _changeSink.Notify();

    public IObservable<T> WhenValueChanges => _subject;
    public T Value => _subject.Value;

    protected T Current => _subject.Value;

    public void Set(T value)
    {
        // Fast path: only provably-safe redundant writes skip the
        // transaction (via RunChange).
        var stored = _stored;
        LoroValue? serialized = null;
        // Equal values alone do not prove the map holds the same bytes, so a null _stored always
        // forces the write.
        if (stored is not null && ValueEquals(value, Current))
        {
            var digest = stored.Buffers;
            if (digest is null)
            {
                return;
            }

            // With buffers, the write is skipped only when the fresh digest matches the remembered
            // one byte for byte.
            serialized = _serialize(value);
            var probe = serialized.BufferDigest();
            if (probe is not null && probe.SequenceEqual(digest))
            {
                return;
            }
        }

        _parent.RunChange(_scheduler, () =>
       {
           // Reuses the serialization made by the fast-path probe, if there was one.
           serialized ??= _serialize(value);
           _map.Insert(_key, serialized.AsValueLike());
           _stored = Remember(serialized);

           // Rewriting an equal value stores it but raises no event.
           if (!ValueEquals(value, _subject.Value))
           {
               Publish(value);
           }

           _parent?.Commit();
       });
    }

    public void Connect(IParent parent)
    {
        _parent = parent;
    }

    public void OnDiff(ReadOnlySpan<PathItem> updatedPaths, Diff diff)
    {
        // Only a map diff addressed to this map itself, not to nested containers, can change the
        // entry.
        if (updatedPaths.Length <= 0 && diff is Diff.Map mapDiff)
        {
            // Also writes _key, so the key can be re-pinned to the form found in the diff.
            if (!_map.TryResolveUpdatedKey(_key, mapDiff.Diff.Updated, out _key))
            {
                return;
            }

            var deserialized = Deserialize();

            if (!ValueEquals(deserialized, _subject.Value))
            {
                Publish(deserialized);
            }
        }
    }

    public void UpdateMap(LoroMap map)
    {
        _map = map;

        var mapProperty = Deserialize();

        if (!ValueEquals(mapProperty, _subject.Value))
        {
            Publish(mapProperty);
        }
    }

    /// <summary>
    /// Swaps the map without re-reading or publishing, unlike UpdateMap.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(LoroMap map) => _map = map;

    public void WriteInto(LoroMap map)
    {
        // Whether the previous map lacked the key; when the new map has no
        // entry either, nothing is written.
        var wasRegisteredHere = !_map.Holds(_key);

        _map = map;
        _key = _map.ResolveCompatibleKey(_key);

        var existing = _map.Read(_key, e => e?.AsValue());

        var serialized = _serialize(Current);

        // Equal stored value means every projection already has it:
        // nothing to write into map or buffers.
        if (existing is null ? wasRegisteredHere : serialized.SameAs(existing) || ValueEquals(_deserialize(existing), Current))
        {
            // An entry that deserializes equal but differs in bytes is left untouched, and _stored
            // becomes null so the next Set rewrites it.
            _stored = existing is not null && serialized.SameAs(existing) ? Remember(existing) : null;
            return;
        }

        _map.Insert(_key, serialized.AsValueLike());
        _stored = Remember(serialized);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (!_isDisposed)
        {
            if (disposing)
            {
                // After disposal, Set no longer reaches the former parent.
                _parent = DisconnectedParent.Instance;
                _subject.Complete();
            }

            _isDisposed = true;
        }
    }

    private T Deserialize()
    {
        // Tolerates incomplete migration (stored entry under a ResolveCompatibleKey
        // alias) and re-pins _key to the concrete form seen.
        using var entry = _map.ReadCompatibleEntry(_key, out _key);
        var value = entry?.AsValue();
        var deserialized = _deserialize(value);
        // Only an entry that serializes back to the same value is remembered; otherwise Set could
        // skip writes that change the stored form.
        _stored = value is not null && _serialize(deserialized).SameAs(value) ? Remember(value) : null;
        return deserialized;
    }

    private static Stored Remember(LoroValue? stored)
    {
        var digest = stored.BufferDigest();
        if (digest is null)
            return Typed;
        return new(digest);
    }

    public override string ToString() => Value?.ToString() ?? "null";

    protected virtual bool ValueEquals(T? a, T? b) => Equals(a, b);
}
