/*
 * Declares the fields VelreRelPlan keeps: a LoroMap, an IEntityScheduler, a ValuesFactory, a
 * change-sink link and a CompositeDisposable, plus one observable property object per field, each
 * typed by the kind of value it holds. The class implements IVelreRelPlan, IInternalEntity and
 * IChangeSink.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="VelreRelPlan"/>.</summary>
partial class VelreRelPlan : global::Pro.Entity.IVelreRelPlan, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Properties.StringObservableProperty DateList_;
    /// <summary>
    /// The parent id and the plan id are each kept as two separate properties, a uint one and a
    /// string one; nothing here ties the two values together.
    /// </summary>
    private global::Pro.Entity.Properties.UintObservableProperty ParentIdNum_;
    private global::Pro.Entity.Properties.StringObservableProperty ParentIdStr_;
    private global::Pro.Entity.Properties.UintObservableProperty PlanIdNum_;
    private global::Pro.Entity.Properties.StringObservableProperty PlanIdStr_;
    private global::Pro.Entity.Properties.StringObservableProperty PlanTitle_;
    private global::Pro.Entity.Properties.StringObservableProperty SeriesTitle_;
    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Timestamp> UpdateDate_;
}
