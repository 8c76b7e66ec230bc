/*
 * Declares DisplayMode's fields: the shared entity plumbing plus property wrappers for its size,
 * refresh rate, interlacing flag and name.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="DisplayMode"/>.</summary>
partial class DisplayMode : global::Pro.Entity.IDisplayMode, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// Width and height are unsigned here, unlike the signed Int properties of the test-pattern
    /// Output.
    /// </summary>
    private global::Pro.Entity.Properties.UintObservableProperty Height_;
    private global::Pro.Entity.Properties.BoolObservableProperty Interlaced_;
    private global::Pro.Entity.Properties.StringObservableProperty Name_;
    private global::Pro.Entity.Properties.DoubleObservableProperty RefreshRate_;
    private global::Pro.Entity.Properties.UintObservableProperty Width_;
}
