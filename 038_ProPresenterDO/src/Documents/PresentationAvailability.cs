/*
 * Tracks three things: which normalized locators are downloading, which document ids map to a
 * downloading locator, and which locators are unavailable. It is thread-safe, with every read and
 * write done under one lock. Each mutator takes an epoch and does nothing unless it matches the
 * current one. Clear increments the epoch, so updates prepared before a clear are dropped. A
 * notification is raised after the lock is released, and only when state actually changed;
 * Relocate is the exception, noted at its own call. Locators are compared case-insensitively after
 * normalization.
 */
using System.Reactive;
using System.Reactive.Subjects;

namespace ProPresenter.DO.Documents;

/// <summary>
/// Tracks which presentation resources are currently downloading and notifies
/// subscribers whenever that state changes.
/// </summary>
public sealed class PresentationAvailability : IPresentationAvailability
{
    private readonly Lock _gate = new();
    private readonly Subject<Unit> _changed = new();
    private readonly HashSet<string> _downloading = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Maps an id to a normalized locator. Having an id entry alone makes IsDownloading true for
    /// that id.
    /// </summary>
    private readonly Dictionary<Guid, string> _locatorsById = new();
    /// <summary>
    /// Not readonly, because ReplaceUnavailable swaps in a whole new set.
    /// </summary>
    private HashSet<string> _unavailable = new(StringComparer.OrdinalIgnoreCase);
    private long _epoch;

    public IObservable<Unit> WhenChanged => _changed;
    /// <summary>
    /// Read with Interlocked so callers can capture the epoch without taking the gate. Only Clear
    /// changes it.
    /// </summary>
    public long Epoch => Interlocked.Read(in _epoch);

    public void MarkDownloading(long epoch, Guid? documentId, string locator)
    {
        var key = Normalize(locator);
        bool changed;
        using (_gate.EnterScope())
        {
            if (epoch != _epoch)
                return;
            changed = _downloading.Add(key);
            if (documentId is { } id)
            {
                // The id moved to a different locator. For example, id A mapped to "x\a" followed
                // by MarkDownloading(A, "x/b") adds "x\b", removes "x\a", and remaps A to "x\b".
                if (_locatorsById.TryGetValue(id, out var existing) && !IsSameLocator(existing, key))
                {
                    _downloading.Remove(existing);
                    changed = true;
                }
                // A first mapping for this id counts as a change, even if the locator was already
                // downloading.
                changed |= !_locatorsById.ContainsKey(id);
                _locatorsById[id] = key;
            }
            if (!changed)
                return;
        }
        // Raised after the gate is released, so subscribers run without holding it.
        _changed.OnNext(Unit.Default);
    }

    public void MarkDownloaded(long epoch, Guid? documentId, string locator)
    {
        var key = Normalize(locator);
        bool changed;
        using (_gate.EnterScope())
        {
            if (epoch != _epoch)
                return;
            changed = _downloading.Remove(key);
            // Finishing by id also drops whatever locator that id pointed at, even when it differs
            // from the given one.
            if (documentId is { } id && _locatorsById.Remove(id, out var previousLocator))
            {
                _downloading.Remove(previousLocator);
                changed = true;
            }
            // Any other ids still mapped to this locator are cleared too, so IsDownloading reports
            // false for all of them.
            foreach (var mappedId in _locatorsById.Where(entry => IsSameLocator(entry.Value, key)).Select(entry => entry.Key).ToArray())
            {
                _locatorsById.Remove(mappedId);
                changed = true;
            }
            if (!changed)
                return;
        }
        _changed.OnNext(Unit.Default);
    }

    /// <summary>
    /// Does nothing unless the old locator is currently downloading or unavailable; id mappings
    /// pointing at it are moved to the new one.
    /// </summary>
    public void Relocate(long epoch, string oldLocator, string newLocator)
    {
        var oldKey = Normalize(oldLocator);
        var newKey = Normalize(newLocator);
        using (_gate.EnterScope())
        {
            if (epoch != _epoch)
                return;
            // Unavailability follows the locator to its new key.
            var wasUnavailable = _unavailable.Remove(oldKey);
            if (wasUnavailable)
                _unavailable.Add(newKey);
            // Returns without notifying only when the old key was neither downloading nor
            // unavailable. Otherwise a notification is raised, even when oldLocator and newLocator
            // normalize to the same key.
            if (!_downloading.Remove(oldKey))
            {
                if (!wasUnavailable)
                    return;
            }
            else
            {
                _downloading.Add(newKey);
                // Id mappings are repointed only when the old key was downloading.
                foreach (var id in _locatorsById.Where(entry => IsSameLocator(entry.Value, oldKey)).Select(entry => entry.Key).ToArray())
                    _locatorsById[id] = newKey;
            }
        }
        _changed.OnNext(Unit.Default);
    }

    public bool IsDownloading(Guid? documentId, string? locator)
    {
        using (_gate.EnterScope())
        {
            // A known id wins. Otherwise the answer falls back to the locator.
            if (documentId is { } id && _locatorsById.ContainsKey(id))
                return true;
            return locator != null && _downloading.Contains(Normalize(locator));
        }
    }

    /// <summary>
    /// Ignored when epoch differs from the current one; true when the unavailable set changed.
    /// </summary>
    public bool ReplaceUnavailable(long epoch, IReadOnlyCollection<string> locators)
    {
        // Built before taking the gate to keep the locked section short.
        var keys = new HashSet<string>(locators.Select(Normalize), StringComparer.OrdinalIgnoreCase);
        using (_gate.EnterScope())
        {
            // An identical set returns false without notifying.
            if (epoch != _epoch || keys.SetEquals(_unavailable))
                return false;
            _unavailable = keys;
        }
        _changed.OnNext(Unit.Default);
        return true;
    }

    public bool IsUnavailable(string locator)
    {
        using (_gate.EnterScope())
            return _unavailable.Contains(Normalize(locator));
    }

    public void Clear()
    {
        using (_gate.EnterScope())
        {
            _downloading.Clear();
            _unavailable.Clear();
            _locatorsById.Clear();
            // Incremented inside the gate, so a mutator cannot pass its epoch check and then write
            // after the clear.
            Interlocked.Increment(ref _epoch);
        }

        _changed.OnNext(Unit.Default);
    }

    private static bool IsSameLocator(string? left, string right)
        => string.Equals(left, right, StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// For example, "C:/Docs/Song/" becomes "C:\Docs\Song".
    /// </summary>
    private static string Normalize(string locator)
        => locator.Replace('/', '\\').TrimEnd('\\');
}
