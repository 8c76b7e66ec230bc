/*
 * Keeps a change-sink link and a nullable field-change subject; the class implements IChangeSink
 * but no entity interface.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="LibraryTreeDocument"/>.</summary>
partial class LibraryTreeDocument : global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
}
