/*
 * Holds the local state for a playlist node: the common entity links, a field-change subject, an
 * expanded flag, a Guid and a Guid-keyed dictionary of IPlaylistItem entries.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="PlaylistNodeLocal"/>.</summary>
partial class PlaylistNodeLocal : global::Pro.Entity.IPlaylistNodeLocal, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Properties.BoolObservableProperty Expanded_;
    /// <summary>
    /// Each IPlaylistItem is found by a Guid key; items are held here, not in a list, so they have
    /// no position order of their own.
    /// </summary>
    private global::Pro.Entity.Collections.MapDictionary<global::System.Guid, global::Pro.Entity.IPlaylistItem> ShellItems_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
