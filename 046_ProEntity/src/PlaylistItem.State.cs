/*
 * Holds a playlist item's state: the common entity links and a field-change subject, plus a hidden
 * flag, a name, a Guid and an optional union that gives the item's kind.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="PlaylistItem"/>.</summary>
partial class PlaylistItem : global::Pro.Entity.IPlaylistItem, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    /// <summary>
    /// A System.Reactive subject pushes each string only to observers subscribed at that moment, so
    /// late subscribers miss earlier values. It is declared nullable.
    /// </summary>
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Properties.BoolObservableProperty IsHidden_;
    /// <summary>
    /// Optional union, so an item may have no item type set, and readers must check for that.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IPlaylistItem.Types.IItemType> ItemType_;
    private global::Pro.Entity.Properties.StringObservableProperty Name_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
