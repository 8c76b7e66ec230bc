/*
 * Declares Background's change-tracking fields and disposable group, plus two properties: an
 * optional union fill over IBackground.Types.IFill and a bool enabled flag.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Background"/>.</summary>
partial class Background : global::Pro.Entity.IBackground, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IBackground.Types.IFill> Fill_;
    private global::Pro.Entity.Properties.BoolObservableProperty IsEnabled_;
}
