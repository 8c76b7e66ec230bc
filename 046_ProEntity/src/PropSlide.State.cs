/*
 * Holds the private state of PropSlide: the shared entity plumbing, an auto-clear duration and
 * on/off flag, a base slide and a transition of the optional kind.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="PropSlide"/>.</summary>
partial class PropSlide : global::Pro.Entity.IPropSlide, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    /// <summary>
    /// A CompositeDisposable disposes every item it holds when it is itself disposed, and disposes
    /// at once any item added after that.
    /// </summary>
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Properties.DoubleObservableProperty AutoClearDuration_;
    private global::Pro.Entity.Properties.BoolObservableProperty AutoClearEnabled_;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide> BaseSlide_;
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.ITransition> Transition_;
}
