/*
 * Managed map keyed by string, which owns its native map and disposes it along with itself. Plain
 * values go through LoroMethods.MapInsertValue. Each container overload inserts a child container
 * under a key and returns a new wrapper over the native result. Get wraps the native entry and
 * gives null when the native lookup returns null.
 */
using uniffi.loro;

namespace LoroCS;

public class LoroMap : DisposableBase
{
    internal Pro.Loro.LoroMap InternalMap { get; }

    public bool IsEmpty => InternalMap.IsEmpty();
    public uint Length => InternalMap.Len();
    /// <summary>
    /// Keys calls the native map on every access, so it reflects the map at the moment it is read.
    /// </summary>
    public IEnumerable<string> Keys => InternalMap.Keys();

    internal LoroMap(Pro.Loro.LoroMap map)
    {
        InternalMap = map;
    }

    public LoroMap()
    {
        InternalMap = new Pro.Loro.LoroMap();
    }

    /// <summary>
    /// Returns null for a null native map, so callers such as AsMap can pass the native nullability
    /// through.
    /// </summary>
    internal static LoroMap? FromNullable(Pro.Loro.LoroMap? map)
    {
        if (map == null) return null;
        return new LoroMap(map);
    }

    protected override void OnDispose(bool disposeObjects)
    {
        if (disposeObjects)
        {
            InternalMap.Dispose();
        }
    }

    public void Insert(string key, LoroValue value) => 
        LoroMethods.MapInsertValue(InternalMap, key, value.InternalValue);

    public LoroCounter Insert(string key, LoroCounter counter) =>
        new (InternalMap.InsertCounterContainer(key, counter.InternalCounter));

    public LoroList Insert(string key, LoroList list) =>
        new (InternalMap.InsertListContainer(key, list.InternalList));

    public LoroMap Insert(string key, LoroMap map) =>
        new (InternalMap.InsertMapContainer(key, map.InternalMap));

    public LoroMovableList Insert(string key, LoroMovableList list) =>
        new(InternalMap.InsertMovableListContainer(key, list.InternalList));

    public LoroText Insert(string key, LoroText text) =>
        new(InternalMap.InsertTextContainer(key, text.InternalText));

    public LoroTree Insert(string key, LoroTree tree) =>
        new(InternalMap.InsertTreeContainer(key, tree.InternalTree));

    public void Delete(string key) => InternalMap.Delete(key);

    public LoroValueOrContainer? Get(string key) => LoroValueOrContainer.FromNullable(InternalMap.Get(key));

    public void Clear() => InternalMap.Clear();
}
