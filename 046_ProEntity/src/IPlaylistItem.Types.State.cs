/*
 * Declares the fields of the playlist-item entities and of the IItemType union that chooses among
 * them. Header, Placeholder, Presentation and VelreRel are entities with a ChangeSinkLink and a
 * CompositeDisposable, but none of them has a Subject<string> field. The matching IItemType cases
 * each hold one complex property pointing at such an entity; Cue's points at ICue instead.
 * ItemTypeFactory keeps only the scheduler and values factory. Placeholder and VelreRel both carry
 * an optional LinkedData_ typed IPlaylistItem, so one item can refer to another.
 */
namespace Pro.Entity;

partial interface IPlaylistItem
{
    partial class Types
    {
        /// <summary>The state of <see cref="IPlaylistItem.Types.Header"/>.</summary>
        partial class Header : global::Pro.Entity.IPlaylistItem.Types.IHeader, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// Header has no __fieldChanges field; of the change-tracking fields it keeps only the
            /// sink link and the disposables group.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Actions_ is a MapCollection of IAction rather than an observable property, and it is
            /// the only collection among these item fields.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IAction> Actions_;
            /// <summary>
            /// The header's color is held atomically as a whole Color value.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> Color_;
        }

        partial interface IItemType
        {
            /// <summary>The state of <see cref="IPlaylistItem.Types.IItemType.Cue"/>.</summary>
            partial class Cue : global::Pro.Entity.IPlaylistItem.Types.IItemType.ICue, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Cue is the one case whose payload lies outside IPlaylistItem.Types: its property
                /// points at the top-level ICue entity.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICue> _Cue_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }

            /// <summary>The state of <see cref="IPlaylistItem.Types.IItemType.Header"/>.</summary>
            partial class Header : global::Pro.Entity.IPlaylistItem.Types.IItemType.IHeader, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Each remaining case wraps the same-named entity from IPlaylistItem.Types; this
                /// one points at IHeader, the entity declared above.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylistItem.Types.IHeader> _Header_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }

            /// <summary>The state of <see cref="IPlaylistItem.Types.IItemType.Placeholder"/>.</summary>
            partial class Placeholder : global::Pro.Entity.IPlaylistItem.Types.IItemType.IPlaceholder, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                /// <summary>
                /// Points at the Placeholder entity declared further down, which may itself link to
                /// another playlist item.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylistItem.Types.IPlaceholder> _Placeholder_;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }

            /// <summary>The state of <see cref="IPlaylistItem.Types.IItemType.Presentation"/>.</summary>
            partial class Presentation : global::Pro.Entity.IPlaylistItem.Types.IItemType.IPresentation, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                /// <summary>
                /// Points at the Presentation entity, whose own fields record arrangement,
                /// destination, document path, provider and music key.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylistItem.Types.IPresentation> _Presentation_;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }

            /// <summary>The state of <see cref="IPlaylistItem.Types.IItemType.VelreRel"/>.</summary>
            partial class VelreRel : global::Pro.Entity.IPlaylistItem.Types.IItemType.IVelreRel, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
                /// <summary>
                /// Points at the VelreRel entity, which in turn wraps a plan item from
                /// IVelreRelPlan.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPlaylistItem.Types.IVelreRel> _VelreRel_;
            }
        }

        /// <summary>The state of <see cref="IPlaylistItem.Types.ItemTypeFactory"/>.</summary>
        partial class ItemTypeFactory
        {
            /// <summary>
            /// The factory carries the scheduler and values factory but no map or property: the
            /// same pair each case holds next to its payload.
            /// </summary>
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }

        /// <summary>The state of <see cref="IPlaylistItem.Types.Placeholder"/>.</summary>
        partial class Placeholder : global::Pro.Entity.IPlaylistItem.Types.IPlaceholder, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Optional, so a placeholder may link to no item. Because it is typed IPlaylistItem,
            /// it can point at any kind of playlist item, including another placeholder.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IPlaylistItem> LinkedData_;
        }

        /// <summary>The state of <see cref="IPlaylistItem.Types.Presentation"/>.</summary>
        partial class Presentation : global::Pro.Entity.IPlaylistItem.Types.IPresentation, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// The arrangement is an optional Guid, so having no arrangement is a distinct state.
            /// ArrangementName_ beside it is a plain string property.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalGuidObservableProperty Arrangement_;
            private global::Pro.Entity.Properties.StringObservableProperty ArrangementName_;
            /// <summary>
            /// The destination reuses the enum from IAction.Types, so presentations and actions
            /// share one set of destination values.
            /// </summary>
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IAction.Types.ContentDestination> ContentDestination_;
            /// <summary>
            /// The document path is held atomically as a Url value.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Url> DocumentPath_;
            /// <summary>
            /// Provider and user music key are both optional complex properties, so a presentation
            /// may carry neither, one, or both.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IProviderInfo> Provider_;
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IMusicKeyScale> UserMusicKey_;
        }

        /// <summary>The state of <see cref="IPlaylistItem.Types.VelreRel"/>.</summary>
        partial class VelreRel : global::Pro.Entity.IPlaylistItem.Types.IVelreRel, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Item_ is a required complex property, unlike the optional LinkedData_ below: every
            /// VelreRel wraps a plan item from IVelreRelPlan.Types.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem> Item_;
            /// <summary>
            /// The same optional link to another IPlaylistItem that Placeholder's LinkedData_
            /// provides.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IPlaylistItem> LinkedData_;
        }
    }
}
