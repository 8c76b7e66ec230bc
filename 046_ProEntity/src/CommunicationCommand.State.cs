/*
 * Declares only the shared entity fields for CommunicationCommand: a change sink link, a nullable
 * field-change subject, a disposable group, a LoroMap, a scheduler and a values factory.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="CommunicationCommand"/>.</summary>
partial class CommunicationCommand : global::Pro.Entity.ICommunicationCommand, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
}
