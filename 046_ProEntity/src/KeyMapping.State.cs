/*
 * Keeps just the change-sink link and a nullable field-change subject for key mappings.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="KeyMapping"/>.</summary>
partial class KeyMapping : global::Pro.Entity.IKeyMapping, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
}
