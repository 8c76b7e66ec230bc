using System.Reactive;
using Pro.Common.ErrorReporting;
using Pro.Entity.CrdtKeySerializers;
using Pro.Loro;

namespace Pro.Entity.Collections;

/// <summary>
/// The state of <see cref="MapDictionaryBase{TKey, TValue}"/> and the steps each kind of entry
/// (entity maps, plain values) supplies.
/// </summary>
internal abstract partial class MapDictionaryBase<TKey, TValue> : IKeyedCollection<TKey, TValue>, IParent, IChangeSink, IChangeSinkOwner
{
    private readonly ChangeSubject<IReadOnlyDictionary<TKey, TValue>> _valueSubject;
    private readonly ChangeSubject<Unit> _anyChangeSubject;
    private readonly ICrdtKeySerializer<TKey> _keySerializer;
    private readonly IEntityScheduler _scheduler;
    private readonly IErrorReporter _errorReporter;
    private ChangeSinkLink _changeSink;
    private Dictionary<TKey, HashSet<string>>? _spellings;
    private LoroMap _containingMap = null!;
    private LoroMap _innerMap;
    private string _containerKey;
    private IParent _parent;
    private Action? _preCommit;
    private bool _refused;

    /// <summary>Fires on every published snapshot and on every change a child reports.</summary>
    public IObservable<Unit> WhenAnyValueChanges { get; }

    /// <summary>The current key/value snapshot.</summary>
    public IReadOnlyDictionary<TKey, TValue> Items => Current;

    /// <summary>Reads the entries of the backing map.</summary>
    protected abstract IReadOnlyDictionary<TKey, TValue> Deserialize(LoroMap innerMap);

    /// <summary>Writes one entry under its key; replaced is the value it takes the place of.</summary>
    protected abstract void InsertEntry(TKey key, string crdtKey, TValue item, TValue? replaced);

    /// <summary>Whether the map holds an entry of this kind under the spelling.</summary>
    private protected abstract bool HoldsEntry(LoroMap map, string crdtKey);

    /// <summary>Writes the entry into a staged map, reusing heldKey when given; returns the spelling kept.</summary>
    private protected abstract string WriteEntryInto(LoroMap map, string? heldKey, string crdtKey, TValue item);

    /// <summary>Called after the backing map was replaced by an outside update.</summary>
    protected abstract void OnMapUpdated();

    /// <summary>Applies a diff below one entry of the backing map.</summary>
    protected abstract void ApplyDiff(ReadOnlySpan<PathItem> remainingPaths, Diff diff);

    /// <summary>Applies changed keys (with their one remaining spelling, null when removed).</summary>
    protected abstract void ApplyUpdated(IReadOnlyDictionary<TKey, string?> updated);

    /// <summary>Logical equality of two values.</summary>
    protected abstract bool ValuesEqual(TValue a, TValue b);
}
