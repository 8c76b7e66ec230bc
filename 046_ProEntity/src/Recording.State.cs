/*
 * Holds only the change plumbing and a LoroMap for Recording; it declares no property fields.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Recording"/>.</summary>
partial class Recording : global::Pro.Entity.IRecording, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::Pro.Loro.LoroMap _map;
}
