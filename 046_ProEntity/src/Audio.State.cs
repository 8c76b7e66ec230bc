/*
 * Holds only the change-tracking fields and the disposable group for Audio; it declares no map,
 * scheduler, values factory or property fields.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Audio"/>.</summary>
partial class Audio : global::Pro.Entity.IAudio, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
}
