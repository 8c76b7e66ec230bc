/*
 * Holds the private state of plan entities. PlanItem keeps a name, paired numeric and string ids
 * for itself, its parent and its service, an item type enum, an update timestamp, a map collection
 * of Attachment entities and an optional linked SongItem. SongItem keeps paired arrangement and
 * Pco ids plus optional Ralvavia and Sequence complex properties. Sequence keeps group names and
 * its own ids. All four types carry the shared change-sink, field-change subject, disposable
 * group, map, scheduler and values factory fields.
 */
namespace Pro.Entity;

partial interface IVelreRelPlan
{
    partial class Types
    {
        partial interface IPlanItem
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IVelreRelPlan.Types.IPlanItem.Types.Attachment"/>.</summary>
                partial class Attachment : global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.IAttachment, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    /// <summary>
                    /// One Dispose on this group releases everything it holds, and anything added
                    /// after that is disposed right away.
                    /// </summary>
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// CreatedDate_ and UpdateDate_ are non-optional atomic Timestamp properties,
                    /// while LinkedPath_ and Url_ are optional Urls that may hold no value.
                    /// </summary>
                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Timestamp> CreatedDate_;
                    private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Url> LinkedPath_;
                    private global::Pro.Entity.Properties.StringObservableProperty Name_;
                    /// <summary>
                    /// The Pco id is stored twice, as a uint in PcoIdNum_ and as a string in
                    /// PcoIdStr_. These are separate properties, so nothing in these fields keeps
                    /// the two in step.
                    /// </summary>
                    private global::Pro.Entity.Properties.UintObservableProperty PcoIdNum_;
                    private global::Pro.Entity.Properties.StringObservableProperty PcoIdStr_;
                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Timestamp> UpdateDate_;
                    private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Url> Url_;
                }

                partial interface ISongItem
                {
                    partial class Types
                    {
                        /// <summary>The state of <see cref="IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.Sequence"/>.</summary>
                        partial class Sequence : global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// A string array property, so a sequence holds an ordered list of
                            /// group names rather than references to group entities.
                            /// </summary>
                            private global::Pro.Entity.Properties.StringArrayObservableProperty GroupNames_;
                            private global::Pro.Entity.Properties.StringObservableProperty Name_;
                            private global::Pro.Entity.Properties.UintObservableProperty PcoIdNum_;
                            private global::Pro.Entity.Properties.StringObservableProperty PcoIdStr_;
                        }
                    }
                }

                /// <summary>The state of <see cref="IVelreRelPlan.Types.IPlanItem.Types.SongItem"/>.</summary>
                partial class SongItem : global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// The arrangement id follows the same pairing as the Pco id, with a uint form
                    /// and a string form held in separate properties.
                    /// </summary>
                    private global::Pro.Entity.Properties.UintObservableProperty ArrangementIdNum_;
                    private global::Pro.Entity.Properties.StringObservableProperty ArrangementIdStr_;
                    private global::Pro.Entity.Properties.UintObservableProperty PcoIdNum_;
                    private global::Pro.Entity.Properties.StringObservableProperty PcoIdStr_;
                    /// <summary>
                    /// Both are optional complex properties, so a song item may have no Ralvavia
                    /// and no Sequence; when one is present, it is a full entity of that interface
                    /// type.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IPresentation.Types.IRalvavia> Ralvavia_;
                    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence> Sequence_;
                }
            }
        }

        /// <summary>The state of <see cref="IVelreRelPlan.Types.PlanItem"/>.</summary>
        partial class PlanItem : global::Pro.Entity.IVelreRelPlan.Types.IPlanItem, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Attachments are held in a map collection of IAttachment entities rather than in a
            /// single property, so a plan item can have any number of them, including none.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.IAttachment> Attachments_;
            /// <summary>
            /// ItemType_ is a plain enum and LinkedSong_ is optional, so the fields themselves
            /// allow an item of any type either to link a song or not.
            /// </summary>
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.PlanItemType> ItemType_;
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IVelreRelPlan.Types.IPlanItem.Types.ISongItem> LinkedSong_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            /// <summary>
            /// The parent, Pco and service ids each follow the uint-plus-string pairing, which
            /// gives six id properties that are set and observed independently.
            /// </summary>
            private global::Pro.Entity.Properties.UintObservableProperty ParentIdNum_;
            private global::Pro.Entity.Properties.StringObservableProperty ParentIdStr_;
            private global::Pro.Entity.Properties.UintObservableProperty PcoIdNum_;
            private global::Pro.Entity.Properties.StringObservableProperty PcoIdStr_;
            private global::Pro.Entity.Properties.UintObservableProperty ServiceIdNum_;
            private global::Pro.Entity.Properties.StringObservableProperty ServiceIdStr_;
            /// <summary>
            /// Unlike Attachment, a plan item keeps an update timestamp but no creation timestamp.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Timestamp> UpdateDate_;
        }
    }
}
