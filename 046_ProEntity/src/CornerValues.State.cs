/*
 * Declares CornerValues' fields: the usual map, scheduler, values factory, change-sink link,
 * nullable field-change subject and disposables, plus four Point properties, one per corner.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="CornerValues"/>.</summary>
partial class CornerValues : global::Pro.Entity.ICornerValues, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// All four corners share IGraphics.Types.Point and the same property kind and differ only by
    /// field name, so the declared order bottom-left, bottom-right, top-left, top-right is
    /// alphabetical and carries no geometric meaning.
    /// </summary>
    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Point> BottomLeft_;
    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Point> BottomRight_;
    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Point> TopLeft_;
    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Point> TopRight_;
}
