/*
 * Keeps just the change-sink link and a nullable field-change subject for a layer.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Layer"/>.</summary>
partial class Layer : global::Pro.Entity.ILayer, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
}
