/*
 * Holds the private state of types nested in IPlaylist: two factories, two union interfaces with
 * their cases, and three entity classes. Each union case implements its interface, keeps a
 * LoroMap, scheduler and values factory, and wraps one complex property named after the case; none
 * carries change plumbing. FolderDirectory, PlaylistArray and PlaylistItems carry the full shared
 * entity fields, and the last two each hold one keyed collection.
 */
namespace Pro.Entity;

partial interface IPlaylist
{
    partial class Types
    {
        /// <summary>The state of <see cref="IPlaylist.Types.ChildrenTypeFactory"/>.</summary>
        partial class ChildrenTypeFactory
        {
            /// <summary>
            /// ChildrenTypeFactory and LinkDataFactory keep only a scheduler and values factory,
            /// matching the graphics factories.
            /// </summary>
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }

        /// <summary>The state of <see cref="IPlaylist.Types.FolderDirectory"/>.</summary>
        partial class FolderDirectory : global::Pro.Entity.IPlaylist.Types.IFolderDirectory, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// FolderDirectory is the type wrapped by the SmartDirectory link case and holds the
            /// full entity plumbing.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Holds an enum nested in IFolderDirectory.Types.
            /// </summary>
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IPlaylist.Types.IFolderDirectory.Types.ImportBehavior> ImportBehavior_;
            /// <summary>
            /// This SmartDirectory_ is an atomic Url; it differs from the ILinkData.SmartDirectory
            /// case below, whose _SmartDirectory_ wraps a whole IFolderDirectory.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Url> SmartDirectory_;
        }

        partial interface IChildrenType
        {
            /// <summary>The state of <see cref="IPlaylist.Types.IChildrenType.Items"/>.</summary>
            partial class Items : global::Pro.Entity.IPlaylist.Types.IChildrenType, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Wraps an IPlaylistItems, whose class PlaylistItems below holds the keyed item
                /// collection.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylist.Types.IPlaylistItems> _Items_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }

            /// <summary>The state of <see cref="IPlaylist.Types.IChildrenType.Playlists"/>.</summary>
            partial class Playlists : global::Pro.Entity.IPlaylist.Types.IChildrenType, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                /// <summary>
                /// Wraps an IPlaylistArray, whose class holds a collection of IPlaylist, so
                /// playlists can nest inside playlists.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylist.Types.IPlaylistArray> _Playlists_;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }

        partial interface ILinkData
        {
            /// <summary>The state of <see cref="IPlaylist.Types.ILinkData.PcoPlan"/>.</summary>
            partial class PcoPlan : global::Pro.Entity.IPlaylist.Types.ILinkData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                /// <summary>
                /// Wraps IVelreRelPlan; the field takes the case's name, not the wrapped type's.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IVelreRelPlan> _PcoPlan_;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }

            /// <summary>The state of <see cref="IPlaylist.Types.ILinkData.ProviderInfo"/>.</summary>
            partial class ProviderInfo : global::Pro.Entity.IPlaylist.Types.ILinkData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                /// <summary>
                /// This nested ProviderInfo case shares its name with the top-level
                /// Pro.Entity.ProviderInfo class and wraps an IProviderInfo, the interface that
                /// class implements.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IProviderInfo> _ProviderInfo_;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }

            /// <summary>The state of <see cref="IPlaylist.Types.ILinkData.SmartDirectory"/>.</summary>
            partial class SmartDirectory : global::Pro.Entity.IPlaylist.Types.ILinkData, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Like the other ILinkData cases, it has no change-sink link or field-change
                /// stream.
                /// </summary>
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylist.Types.IFolderDirectory> _SmartDirectory_;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }

        /// <summary>The state of <see cref="IPlaylist.Types.LinkDataFactory"/>.</summary>
        partial class LinkDataFactory
        {
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }

        /// <summary>The state of <see cref="IPlaylist.Types.PlaylistArray"/>.</summary>
        partial class PlaylistArray : global::Pro.Entity.IPlaylist.Types.IPlaylistArray, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// PlaylistArray carries all six shared entity fields, as PlaylistItems does.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// The element type is IPlaylist itself, so each entry is a full playlist.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IPlaylist> Playlists_;
        }

        /// <summary>The state of <see cref="IPlaylist.Types.PlaylistItems"/>.</summary>
        partial class PlaylistItems : global::Pro.Entity.IPlaylist.Types.IPlaylistItems, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// A keyed collection of IPlaylistItem; PlaylistItems and PlaylistArray differ only in
            /// this one field and its element type.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IPlaylistItem> Items_;
        }
    }
}
