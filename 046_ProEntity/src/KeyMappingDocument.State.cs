/*
 * Keeps just the change-sink link and a nullable field-change subject for the key mapping
 * document.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="KeyMappingDocument"/>.</summary>
partial class KeyMappingDocument : global::Pro.Entity.IKeyMappingDocument, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
}
