/*
 * Keeps a playlist entity's state: the map, scheduler, values factory, disposables and change-sink
 * link shared by entities here, plus observable properties for name, Guid, link data and children
 * type. No field-change subject is declared.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Playlist"/>.</summary>
partial class Playlist : global::Pro.Entity.IPlaylist, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// An optional union: the value may be unset or hold one of the IChildrenType variants, so
    /// readers must handle the unset case. The same holds for LinkData_.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IPlaylist.Types.IChildrenType> ChildrenType_;
    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IPlaylist.Types.ILinkData> LinkData_;
    private global::Pro.Entity.Properties.StringObservableProperty Name_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
