/*
 * Adds capitalised, read-only properties to the generated records through extension blocks, each
 * of which returns the matching lower-case member. No data is copied or converted, so lists and
 * maps come back as the record's own instances, and nothing here holds state or needs a call
 * order.
 */
namespace Pro.Loro;

/// <summary>
/// The record members of the bindings under the capitalised names Pro.Entity reads them by
/// (<c>diff.Diff</c>, <c>value.Value</c>, <c>retain.RetainValue</c>, ...); the generated records
/// keep the lower-case names of the Loro interface definition.
/// </summary>
public static class RecordMemberNames
{
    /// <summary>
    /// Every LoroValue case exposes its payload as Value, so a caller can switch on the case and
    /// read Value the same way in each branch.
    /// </summary>
    extension(LoroValue.Bool v) { public bool Value => v.value; }
    extension(LoroValue.Double v) { public double Value => v.value; }
    extension(LoroValue.I64 v) { public long Value => v.value; }
    extension(LoroValue.Binary v) { public byte[] Value => v.value; }
    extension(LoroValue.String v) { public string Value => v.value; }
    extension(LoroValue.List v) { public List<LoroValue> Value => v.value; }
    extension(LoroValue.Map v) { public Dictionary<string, LoroValue> Value => v.value; }
    extension(LoroValue.Container v) { public ContainerId Value => v.value; }

    /// <summary>
    /// Diff is typed per case: a list or text diff yields its item list, a counter diff yields a
    /// double, and map and tree diffs yield their delta records, which have their own extensions
    /// below.
    /// </summary>
    extension(Diff.List d) { public List<ListDiffItem> Diff => d.diff; }
    extension(Diff.Text d) { public List<TextDelta> Diff => d.diff; }
    extension(Diff.Map d) { public MapDelta Diff => d.diff; }
    extension(Diff.Tree d) { public TreeDiff Diff => d.diff; }
    extension(Diff.Counter d) { public double Diff => d.diff; }
    extension(MapDelta d) { public Dictionary<string, ValueOrContainer> Updated => d.updated; }
    extension(TreeDiff d) { public List<TreeDiffItem> Diff => d.diff; }

    /// <summary>
    /// The Value suffix on InsertValue, DeleteValue and RetainValue keeps these names apart from
    /// the record names Insert, Delete and Retain.
    /// </summary>
    extension(ListDiffItem.Insert i)
    {
        public List<ValueOrContainer> InsertValue => i.insert;
        public bool IsMove => i.isMove;
    }
    extension(ListDiffItem.Delete d) { public uint DeleteValue => d.delete; }
    extension(ListDiffItem.Retain r) { public uint RetainValue => r.retain; }

    extension(DiffEvent e)
    {
        public EventTriggerKind TriggeredBy => e.triggeredBy;
        public string Origin => e.origin;
        public ContainerId? CurrentTarget => e.currentTarget;
        public List<ContainerDiff> Events => e.events;
    }
    extension(ContainerDiff d)
    {
        public ContainerId Target => d.target;
        public List<PathItem> Path => d.path;
        public bool IsUnknown => d.isUnknown;
        public Diff Diff => d.diff;
    }
    extension(PathItem p)
    {
        public ContainerId Container => p.container;
        public Index Index => p.index;
    }
    /// <summary>
    /// Index.Seq and Index.Node expose different members, Index as a uint and Target as a TreeId,
    /// so a PathItem's Index must be matched to its case before either is read.
    /// </summary>
    extension(Index.Seq s) { public uint Index => s.index; }
    extension(Index.Node n) { public TreeId Target => n.target; }
    extension(ContainerId.Root r)
    {
        public string Name => r.name;
        public ContainerType ContainerType => r.containerType;
    }
    /// <summary>
    /// Only the Node case of TreeParentId carries an id, so Root, Deleted and Unexist have nothing
    /// to expose.
    /// </summary>
    extension(TreeParentId.Node n) { public TreeId Id => n.id; }
    extension(TreeDiffItem d)
    {
        public TreeId Target => d.target;
        public TreeExternalDiff Action => d.action;
    }
    extension(TreeExternalDiff.Create c)
    {
        public TreeParentId Parent => c.parent;
        public uint Index => c.index;
    }
    /// <summary>
    /// Move is the only tree action that carries both the new and the old position; Create has only
    /// the new one and Delete only the old.
    /// </summary>
    extension(TreeExternalDiff.Move m)
    {
        public TreeParentId Parent => m.parent;
        public uint Index => m.index;
        public TreeParentId OldParent => m.oldParent;
        public uint OldIndex => m.oldIndex;
    }
    extension(TreeExternalDiff.Delete d)
    {
        public TreeParentId OldParent => d.oldParent;
        public uint OldIndex => d.oldIndex;
    }
}
