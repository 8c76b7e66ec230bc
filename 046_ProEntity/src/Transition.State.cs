/*
 * Holds the private state of Transition: entity plumbing, a duration, an effect, an optional
 * favourite Guid and an optional text animation.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Transition"/>.</summary>
partial class Transition : global::Pro.Entity.ITransition, global::Pro.Entity.IInternalEntity
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Properties.DoubleObservableProperty Duration_;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IEffect> Effect_;
    private global::Pro.Entity.Properties.OptionalGuidObservableProperty FavoriteUuid_;
    /// <summary>
    /// Transition is itself held as an optional complex property by PropDocument and PropSlide, and
    /// it holds this nested text animation the same way.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.ITransition.Types.ITextAnimation> TextAnimation_;
}
