/*
 * Managed list that owns a native list and disposes it along with itself. Plain values are written
 * through LoroMethods helpers. Each container overload inserts a child container at a position and
 * returns a new wrapper over what the native call returns. Reads come back as nullable wrappers
 * built through FromNullable.
 */
using uniffi.loro;

namespace LoroCS;

public class LoroList : DisposableBase
{
    internal Pro.Loro.LoroList InternalList { get; }

    public bool IsEmpty => InternalList.IsEmpty();
    public uint Length => InternalList.Len();

    internal LoroList(Pro.Loro.LoroList list)
    {
        InternalList = list;
    }

    public LoroList()
    {
        InternalList = new Pro.Loro.LoroList();
    }

    /// <summary>
    /// A null native list maps to null instead of being wrapped, so callers such as AsList can pass
    /// the native nullability through.
    /// </summary>
    internal static LoroList? FromNullable(Pro.Loro.LoroList? list)
    {
        if (list == null) return null;
        return new LoroList(list);
    }

    protected override void OnDispose(bool disposeObjects)
    {
        if (disposeObjects)
        {
            InternalList.Dispose();
        }
    }

    public void Insert(uint position, LoroValue value) => 
        LoroMethods.ListInsertValue(InternalList, position, value.InternalValue);

    /// <summary>
    /// Each container overload returns a fresh wrapper over the native insert's result, separate
    /// from the wrapper passed in. The caller therefore holds two wrappers, and each one disposes
    /// its own native object.
    /// </summary>
    public LoroCounter Insert(uint position, LoroCounter counter) =>
        new (InternalList.InsertCounterContainer(position, counter.InternalCounter));

    public LoroList Insert(uint position, LoroList list) =>
        new (InternalList.InsertListContainer(position, list.InternalList));

    public LoroMap Insert(uint position, LoroMap map) =>
        new (InternalList.InsertMapContainer(position, map.InternalMap));

    public LoroMovableList Insert(uint position, LoroMovableList list) =>
        new(InternalList.InsertMovableListContainer(position, list.InternalList));

    public LoroText Insert(uint position, LoroText text) =>
        new(InternalList.InsertTextContainer(position, text.InternalText));

    public LoroTree Insert(uint position, LoroTree tree) =>
        new(InternalList.InsertTreeContainer(position, tree.InternalTree));

    public void Push(LoroValue value) => LoroMethods.ListPushValue(InternalList, value.InternalValue);

    /// <summary>
    /// Pop yields a plain LoroValue, or null when the native pop returns null.
    /// </summary>
    public LoroValue? Pop() => LoroValue.FromNullable(InternalList.Pop());

    public void Delete(uint position, uint length) => InternalList.Delete(position, length);

    public LoroValueOrContainer? Get(uint index) => LoroValueOrContainer.FromNullable(InternalList.Get(index));

    public void Clear() => InternalList.Clear();
}
