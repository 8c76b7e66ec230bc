/*
 * Declares EdgeBlend's fields: the shared map, scheduler, values factory, change-sink link,
 * field-change subject and disposables, plus its edge screens and identifier.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="EdgeBlend"/>.</summary>
partial class EdgeBlend : global::Pro.Entity.IEdgeBlend, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// Four complex properties share IScreen, one per edge, so each screen is a nested entity
    /// rather than a plain value; Uuid_ is the only non-complex property.
    /// </summary>
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IEdgeBlend.Types.IScreen> BottomScreen_;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IEdgeBlend.Types.IScreen> LeftScreen_;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IEdgeBlend.Types.IScreen> RightScreen_;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IEdgeBlend.Types.IScreen> TopScreen_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
