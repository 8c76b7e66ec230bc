/*
 * Holds a playlist document's state. Its content sits in two trees of IPlaylistNode entries keyed
 * by Guid, next to a document-type enum. The field-change subject is nullable, so code that emits
 * through it must allow for null.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="PlaylistDocument"/>.</summary>
partial class PlaylistDocument : global::Pro.Entity.IPlaylistDocument, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// Kept apart from Playlists_ although both trees use the same key and node types, so any
    /// lookup must pick the right tree.
    /// </summary>
    private global::Pro.Entity.Collections.TreeCollection<global::System.Guid, global::Pro.Entity.IPlaylistNode> LiveVideoPlaylistNodes_;
    private global::Pro.Entity.Collections.TreeCollection<global::System.Guid, global::Pro.Entity.IPlaylistNode> Playlists_;
    /// <summary>
    /// Same enum type as PlaylistLocalDocument's Type_, so both document kinds draw on one set of
    /// values.
    /// </summary>
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IPlaylistDocument.Types.Type> Type_;
}
