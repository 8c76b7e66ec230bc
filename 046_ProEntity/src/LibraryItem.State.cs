/*
 * Keeps only a change-sink link and a nullable field-change subject for a library item.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="LibraryItem"/>.</summary>
partial class LibraryItem : global::Pro.Entity.ILibraryItem, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
}
