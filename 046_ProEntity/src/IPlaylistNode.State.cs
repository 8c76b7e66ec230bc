/*
 * Declares the members every built playlist node exposes, forming a tree: each node has an
 * optional parent, an indexed list of children and a stream of child-list changes. It also
 * declares the fields of the node kinds Group, Item and Playlist. IKind is a union whose cases
 * each wrap one of those kind entities in a complex property. IItem adds an IItemType union whose
 * cases reuse the entities of IPlaylistItem.Types, and IPlaylist adds an ILinkData union of plan,
 * provider and smart-directory links. Each union has a factory class that holds only the scheduler
 * and values factory.
 */
namespace Pro.Entity;

/// <summary>The members of <see cref="IPlaylistNode"/> its built class exposes.</summary>
partial interface IPlaylistNode : global::Pro.Entity.IEntity
{
    /// <summary>
    /// Uuid and Name are plain observable properties of Guid and string, and both are declared
    /// non-nullable, unlike Kind.
    /// </summary>
    global::Pro.Entity.Properties.IObservableProperty<global::System.Guid> Uuid { get; }
    global::Pro.Entity.Properties.IObservableProperty<string> Name { get; }
    /// <summary>
    /// Kind is declared nullable, so a node may have no kind, and callers must check for null
    /// before reading which case it holds.
    /// </summary>
    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IPlaylistNode.Types.IKind>? Kind { get; }
    /// <summary>
    /// TreeParent is nullable, so a node can have no parent, as a root would. TreeChildren is
    /// declared non-nullable, so a childless node is expected to give an empty list rather than
    /// null.
    /// </summary>
    global::Pro.Entity.IPlaylistNode? TreeParent { get; }
    global::System.Collections.Generic.IReadOnlyList<global::Pro.Entity.IPlaylistNode> TreeChildren { get; }
    /// <summary>
    /// Pushes the whole IReadOnlyList of children with each notification rather than single edits,
    /// so a subscriber receives the full current list every time.
    /// </summary>
    global::System.IObservable<global::System.Collections.Generic.IReadOnlyList<global::Pro.Entity.IPlaylistNode>> WhenTreeChildrenChange { get; }

    partial class Types
    {
        /// <summary>The state of <see cref="IPlaylistNode.Types.Group"/>.</summary>
        partial class Group : global::Pro.Entity.IPlaylistNode.Types.IGroup, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// Group holds the change-tracking fields plus map, scheduler and values factory, but
            /// declares no property field of its own.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }

        /// <summary>The members of <see cref="IPlaylistNode.Types.IItem"/> its built class exposes.</summary>
        partial interface IItem : global::Pro.Entity.IEntity
        {
            /// <summary>
            /// IsHidden is a bool property, backed by IsHidden_ in the Item class below.
            /// </summary>
            global::Pro.Entity.Properties.IObservableProperty<bool> IsHidden { get; }
            /// <summary>
            /// Declared here as a non-nullable complex property, while its backing field in Item is
            /// an OptionalUnionObservableProperty.
            /// </summary>
            global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType> ItemType { get; }

            partial class Types
            {
                partial interface IItemType
                {
                    /// <summary>The state of <see cref="IPlaylistNode.Types.IItem.Types.IItemType.Cue"/>.</summary>
                    partial class Cue : global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// These node cases parallel those of IPlaylistItem.Types.IItemType, but
                        /// each implements only the IItemType union rather than a per-case
                        /// interface. As in that union, Cue points at the top-level ICue.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICue> _Cue_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }

                    /// <summary>The state of <see cref="IPlaylistNode.Types.IItem.Types.IItemType.Header"/>.</summary>
                    partial class Header : global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// Reuses the Header entity from IPlaylistItem.Types rather than declaring
                        /// a node-specific one.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylistItem.Types.IHeader> _Header_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }

                    /// <summary>The state of <see cref="IPlaylistNode.Types.IItem.Types.IItemType.Placeholder"/>.</summary>
                    partial class Placeholder : global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        /// <summary>
                        /// The payload is the IPlaylistItem placeholder entity, which has its own
                        /// optional LinkedData_.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylistItem.Types.IPlaceholder> _Placeholder_;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }

                    /// <summary>The state of <see cref="IPlaylistNode.Types.IItem.Types.IItemType.Presentation"/>.</summary>
                    partial class Presentation : global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        /// <summary>
                        /// The payload is the IPlaylistItem presentation entity, shared with the
                        /// playlist-item union.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylistItem.Types.IPresentation> _Presentation_;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }

                    /// <summary>The state of <see cref="IPlaylistNode.Types.IItem.Types.IItemType.VelreRel"/>.</summary>
                    partial class VelreRel : global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                        /// <summary>
                        /// The payload is the IPlaylistItem VelreRel entity, which carries a
                        /// required plan item.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylistItem.Types.IVelreRel> _VelreRel_;
                    }
                }

                /// <summary>The state of <see cref="IPlaylistNode.Types.IItem.Types.ItemTypeFactory"/>.</summary>
                partial class ItemTypeFactory
                {
                    /// <summary>
                    /// The factory for IItemType holds only the shared scheduler and values
                    /// factory, with no map.
                    /// </summary>
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }

        partial interface IKind
        {
            /// <summary>The state of <see cref="IPlaylistNode.Types.IKind.Group"/>.</summary>
            partial class Group : global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Wraps the Group entity declared above in _Group_. Like every case here, it
                /// carries no change-tracking fields of its own.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylistNode.Types.IGroup> _Group_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }

            /// <summary>The state of <see cref="IPlaylistNode.Types.IKind.Item"/>.</summary>
            partial class Item : global::Pro.Entity.IPlaylistNode.Types.IKind, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Wraps the Item entity, whose IsHidden_ and ItemType_ fields carry the item's
                /// data.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylistNode.Types.IItem> _Item_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }

            /// <summary>The state of <see cref="IPlaylistNode.Types.IKind.Playlist"/>.</summary>
            partial class Playlist : global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                /// <summary>
                /// Wraps the Playlist entity, whose only property field is LinkData_.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylistNode.Types.IPlaylist> _Playlist_;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }

        /// <summary>The members of <see cref="IPlaylistNode.Types.IPlaylist"/> its built class exposes.</summary>
        partial interface IPlaylist : global::Pro.Entity.IEntity
        {
            /// <summary>
            /// LinkData is declared non-nullable here, while the backing LinkData_ in Playlist is
            /// an OptionalUnionObservableProperty.
            /// </summary>
            global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData> LinkData { get; }

            partial class Types
            {
                partial interface ILinkData
                {
                    /// <summary>The state of <see cref="IPlaylistNode.Types.IPlaylist.Types.ILinkData.PcoPlan"/>.</summary>
                    partial class PcoPlan : global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        /// <summary>
                        /// The PcoPlan case's payload is typed IVelreRelPlan, the same plan type
                        /// whose plan items VelreRel wraps.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IVelreRelPlan> _PcoPlan_;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }

                    /// <summary>The state of <see cref="IPlaylistNode.Types.IPlaylist.Types.ILinkData.ProviderInfo"/>.</summary>
                    partial class ProviderInfo : global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        /// <summary>
                        /// The payload is the IProviderInfo entity, the same type Presentation uses
                        /// for its optional provider.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IProviderInfo> _ProviderInfo_;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }

                    /// <summary>The state of <see cref="IPlaylistNode.Types.IPlaylist.Types.ILinkData.SmartDirectory"/>.</summary>
                    partial class SmartDirectory : global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        /// <summary>
                        /// SmartDirectory's payload is IFolderDirectory from IPlaylist.Types, an
                        /// interface separate from IPlaylistNode.Types.IPlaylist.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylist.Types.IFolderDirectory> _SmartDirectory_;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }

                /// <summary>The state of <see cref="IPlaylistNode.Types.IPlaylist.Types.LinkDataFactory"/>.</summary>
                partial class LinkDataFactory
                {
                    /// <summary>
                    /// The factory for ILinkData keeps only the shared scheduler and values
                    /// factory.
                    /// </summary>
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }

        /// <summary>The state of <see cref="IPlaylistNode.Types.Item"/>.</summary>
        partial class Item : global::Pro.Entity.IPlaylistNode.Types.IItem, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// Item, Group and Playlist all carry __fieldChanges alongside the sink link and
            /// disposables, unlike the IPlaylistItem entities.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Backs IItem.IsHidden as a bool property.
            /// </summary>
            private global::Pro.Entity.Properties.BoolObservableProperty IsHidden_;
            /// <summary>
            /// Backs ItemType with an optional union property over the five IItemType cases
            /// declared above: Cue, Header, Placeholder, Presentation and VelreRel.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IPlaylistNode.Types.IItem.Types.IItemType> ItemType_;
        }

        /// <summary>The state of <see cref="IPlaylistNode.Types.KindFactory"/>.</summary>
        partial class KindFactory
        {
            /// <summary>
            /// The factory for IKind holds no map, only the scheduler and values factory.
            /// </summary>
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }

        /// <summary>The state of <see cref="IPlaylistNode.Types.Playlist"/>.</summary>
        partial class Playlist : global::Pro.Entity.IPlaylistNode.Types.IPlaylist, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Backs IPlaylist.LinkData with an optional union property whose cases are PcoPlan,
            /// ProviderInfo and SmartDirectory.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IPlaylistNode.Types.IPlaylist.Types.ILinkData> LinkData_;
        }
    }
}
