/*
 * Declares Effect's fields: the shared entity plumbing plus string, flag and identifier properties
 * and a collection of variables.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Effect"/>.</summary>
partial class Effect : global::Pro.Entity.IEffect, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Properties.StringObservableProperty BehaviorDescription_;
    private global::Pro.Entity.Properties.StringObservableProperty Category_;
    private global::Pro.Entity.Properties.BoolObservableProperty Enabled_;
    private global::Pro.Entity.Properties.StringObservableProperty Name_;
    private global::Pro.Entity.Properties.StringObservableProperty RenderId_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
    /// <summary>
    /// Holds IEffectVariable entities in a MapCollection; each variable's IType union takes its
    /// default case from TypeFactory.
    /// </summary>
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IEffect.Types.IEffectVariable> Variables_;
}
