using Pro.Common.Components;

namespace Pro.Common.Collections;

/// <summary>A PairedCollection whose drag-and-drop operations act on the sources of the targets.</summary>
public class DragDropPairedCollection<TSource, TTarget> : PairedCollection<TSource, TTarget>, IDragDropNotifyEnumerableChanged<TTarget>
{
    /// <param name="source">The sources; drag-and-drop is passed on when it is an IDragDropCollection.</param>
    public DragDropPairedCollection(IEnumerable<TSource> source, Func<TSource, TTarget> generateTargetFunc, Action<TTarget> safeTeardown = null)
        : base(source, generateTargetFunc, safeTeardown) { }

    private IDragDropCollection<TSource> DragDropSource => SourceCollection as IDragDropCollection<TSource>;

    public virtual void DraggedFrom(IEnumerable<TTarget> items) => DragDropSource?.DraggedFrom(Sources(items));

    public virtual void DroppedInto(IEnumerable<TTarget> items, int index, bool isCopy)
        => DragDropSource?.DroppedInto(Sources(items), index, isCopy);

    public virtual void MoveTo(IEnumerable<TTarget> items, int index) => DragDropSource?.MoveTo(Sources(items), index);

    /// <summary>The sources of the targets; a target from another collection must be a source itself.</summary>
    private TSource[] Sources(IEnumerable<TTarget> items)
        => items.Select(t => Contains(t) ? GetSourceForTarget(t) : t is TSource s ? s : default).Where(s => s is not null).ToArray();
}
