/*
 * Managed wrapper over a native movable list, which it owns and disposes. Alongside the list
 * operations that LoroList has, Set replaces the element at a position and Move reorders elements.
 * Value writes go through LoroMethods helpers, while the container overloads call the native
 * methods directly and wrap the child that comes back. Pop here returns a LoroValueOrContainer
 * rather than a LoroValue.
 */
using uniffi.loro;

namespace LoroCS;

public class LoroMovableList : DisposableBase
{
    internal Pro.Loro.LoroMovableList InternalList { get; }

    public bool IsEmpty => InternalList.IsEmpty();
    public uint Length => InternalList.Len();

    internal LoroMovableList(Pro.Loro.LoroMovableList list)
    {
        InternalList = list;
    }

    public LoroMovableList()
    {
        InternalList = new Pro.Loro.LoroMovableList();
    }

    /// <summary>
    /// Gives null for a null native list, so callers such as AsMovableList can pass the native
    /// nullability through.
    /// </summary>
    internal static LoroMovableList? FromNullable(Pro.Loro.LoroMovableList? list)
    {
        if (list == null) return null;
        return new LoroMovableList(list);
    }

    protected override void OnDispose(bool disposeObjects)
    {
        if (disposeObjects)
        {
            InternalList.Dispose();
        }
    }

    public void Insert(uint position, LoroValue value) =>
        LoroMethods.MovableListInsertValue(InternalList, position, value.InternalValue);

    public LoroCounter Insert(uint position, LoroCounter counter) =>
        new (InternalList.InsertCounterContainer(position, counter.InternalCounter));

    public LoroList Insert(uint position, LoroList list) =>
        new (InternalList.InsertListContainer(position, list.InternalList));

    public LoroMap Insert(uint position, LoroMap map) =>
        new (InternalList.InsertMapContainer(position, map.InternalMap));

    /// <summary>
    /// The result wraps the nested movable list that the native call returns, not the wrapper
    /// passed in.
    /// </summary>
    public LoroMovableList Insert(uint position, LoroMovableList list) =>
        new(InternalList.InsertMovableListContainer(position, list.InternalList));

    public LoroText Insert(uint position, LoroText text) =>
        new(InternalList.InsertTextContainer(position, text.InternalText));

    public LoroTree Insert(uint position, LoroTree tree) =>
        new(InternalList.InsertTreeContainer(position, tree.InternalTree));

    /// <summary>
    /// Push takes no position; it forwards the value to the LoroMethods helper as it stands.
    /// </summary>
    public void Push(LoroValue value) => LoroMethods.MovableListPushValue(InternalList, value.InternalValue);

    public LoroValueOrContainer? Pop() => LoroValueOrContainer.FromNullable(InternalList.Pop());

    /// <summary>
    /// A plain value goes through LoroMethods.MovableListSetValue, while the container overloads
    /// below call the native set methods directly.
    /// </summary>
    public void Set(uint position, LoroValue value) =>
        LoroMethods.MovableListSetValue(InternalList, position, value.InternalValue);

    /// <summary>
    /// These container overloads call the native set methods, so they replace the child at
    /// the position.
    /// </summary>
    public LoroCounter Set(uint position, LoroCounter counter) =>
        new (InternalList.SetCounterContainer(position, counter.InternalCounter));

    public LoroList Set(uint position, LoroList list) =>
        new (InternalList.SetListContainer(position, list.InternalList));

    public LoroMap Set(uint position, LoroMap map) =>
        new (InternalList.SetMapContainer(position, map.InternalMap));

    public LoroMovableList Set(uint position, LoroMovableList list) =>
        new (InternalList.SetMovableListContainer(position, list.InternalList));

    public LoroText Set(uint position, LoroText text) =>
        new (InternalList.SetTextContainer(position, text.InternalText));

    public LoroTree Set(uint position, LoroTree tree) =>
        new (InternalList.SetTreeContainer(position, tree.InternalTree));

    /// <summary>
    /// Move forwards both indices unchanged to the native Mov method.
    /// </summary>
    public void Move(uint from, uint to) => InternalList.Mov(from, to);

    public void Delete(uint position, uint length) => InternalList.Delete(position, length);

    /// <summary>
    /// A null native result comes back as null rather than as an empty wrapper.
    /// </summary>
    public LoroValueOrContainer? Get(uint index) => LoroValueOrContainer.FromNullable(InternalList.Get(index));

    public void Clear() => InternalList.Clear();
}
