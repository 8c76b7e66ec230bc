/*
 * Keeps only a change-sink link and a nullable field-change subject for a library.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Library"/>.</summary>
partial class Library : global::Pro.Entity.ILibrary, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
}
