/*
 * Declares the members of a cue/group placement tree node and the private state of the node types
 * and kind types built from it. A node has an observable Guid, an optional Kind, a nullable parent
 * and a child list with a change stream, so the placement can be walked both up and down. Kind is
 * a union: its Cue and Group variants each wrap one complex property holding a cue node or a group
 * node. KindFactory keeps only a scheduler and a values factory, so it holds no values itself. The
 * trigger info under the timeline cue has the same union shape, with Action, CueId and
 * TriggerInfoFactory.
 */
namespace Pro.Entity;

partial interface IPresentation
{
    partial class Types
    {
        /// <summary>The members of <see cref="IPresentation.Types.ICueGroupPlacementNode"/> its built class exposes.</summary>
        partial interface ICueGroupPlacementNode
        {
            /// <summary>
            /// The identity is an observable property, so readers can subscribe to changes to it
            /// instead of reading it once.
            /// </summary>
            global::Pro.Entity.Properties.IObservableProperty<global::System.Guid> Uuid { get; }
            /// <summary>
            /// The type argument is nullable, so a node may carry no kind at all. Callers must
            /// check for null before treating the value as the Cue or Group variant.
            /// </summary>
            global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind?> Kind { get; }
            /// <summary>
            /// Null when the node has no parent, so a null check is how a caller recognises a
            /// top-level node while walking upward.
            /// </summary>
            global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode? TreeParent { get; }
            /// <summary>
            /// The read-only list type offers no way to add or remove children through this member.
            /// </summary>
            global::System.Collections.Generic.IReadOnlyList<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode> TreeChildren { get; }
            /// <summary>
            /// Each notification carries a list of nodes rather than a single added or removed
            /// node. Subscribers that need to know exactly what changed must compare successive
            /// lists themselves.
            /// </summary>
            global::System.IObservable<global::System.Collections.Generic.IReadOnlyList<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode>> WhenTreeChildrenChange { get; }
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        partial interface ICueGroupPlacementNode
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IPresentation.Types.ICueGroupPlacementNode.Types.CueNode"/>.</summary>
                partial class CueNode : global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.ICueNode, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// The only classes that carry this link are the ones that implement
                    /// IChangeSink. The union variants Cue, Group, Action and CueId have no such
                    /// field.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    /// <summary>
                    /// Declared nullable, so the subject may be unset. Any code that pushes to it
                    /// or subscribes to it must check for null first. Each notification is a single
                    /// string.
                    /// </summary>
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    /// <summary>
                    /// Holds disposables tied to this node's lifetime. In the legacy classes in
                    /// this document, RegisterLinkedDisposable adds to such a field, and Dispose
                    /// releases it after the properties and the map.
                    /// </summary>
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    /// <summary>
                    /// The Loro map that holds this node's values. The legacy classes in this
                    /// document build each typed property from a key and this map.
                    /// </summary>
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    /// <summary>
                    /// CueNode declares no typed property fields of its own, unlike GroupNode
                    /// below, which adds identifier, colour, hot key and name.
                    /// </summary>
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        partial interface ICueGroupPlacementNode
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IPresentation.Types.ICueGroupPlacementNode.Types.GroupNode"/>.</summary>
                partial class GroupNode : global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IGroupNode, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// Same change-sink, subject, disposables, map, scheduler and values-factory
                    /// set as CueNode, followed by GroupNode's own properties.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// The identifier is optional, so a group can exist with none set, and readers
                    /// must handle the absent case.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalGuidObservableProperty ApplicationGroupIdentifier_;
                    /// <summary>
                    /// The colour is optional and held as an atomic property. In the legacy
                    /// EffectColor code in this document, an atomic Color property is built with
                    /// ColorExtension.Deserialize and Serialize, which convert the whole colour as
                    /// one value.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Color> Color_;
                    /// <summary>
                    /// The hot key is a nested entity held in a complex property, not a scalar.
                    /// Unlike Color, it is not optional.
                    /// </summary>
                    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IHotKey> HotKey_;
                    /// <summary>
                    /// The name is a plain, non-optional string property.
                    /// </summary>
                    private global::Pro.Entity.Properties.StringObservableProperty Name_;
                }
            }
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        partial interface ICueGroupPlacementNode
        {
            partial class Types
            {
                partial interface IKind
                {
                    /// <summary>The state of <see cref="IPresentation.Types.ICueGroupPlacementNode.Types.IKind.Cue"/>.</summary>
                    partial class Cue : global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// This property is the Cue variant's only data: one complex property
                        /// holding an ICueNode. The variant has no change sink, field-change
                        /// subject or linked disposables of its own.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.ICueNode> _Cue_;
                        /// <summary>
                        /// In the legacy union variants in this document, the variant's map also
                        /// carries the __tag key that TypeFactory reads to choose which variant to
                        /// build.
                        /// </summary>
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        partial interface ICueGroupPlacementNode
        {
            partial class Types
            {
                partial interface IKind
                {
                    /// <summary>The state of <see cref="IPresentation.Types.ICueGroupPlacementNode.Types.IKind.Group"/>.</summary>
                    partial class Group : global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IKind, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// This mirrors Cue but wraps a single IGroupNode, so each Kind variant
                        /// holds exactly one kind of node.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode.Types.IGroupNode> _Group_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        partial interface ICueGroupPlacementNode
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IPresentation.Types.ICueGroupPlacementNode.Types.KindFactory"/>.</summary>
                partial class KindFactory
                {
                    /// <summary>
                    /// There is no map field, so the factory stores no entity values. It keeps only
                    /// the scheduler and the values factory.
                    /// </summary>
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        partial interface ITimeline
        {
            partial class Types
            {
                partial interface ICue
                {
                    partial class Types
                    {
                        partial interface ITriggerInfo
                        {
                            /// <summary>The state of <see cref="IPresentation.Types.ITimeline.Types.ICue.Types.ITriggerInfo.Action"/>.</summary>
                            partial class Action : global::Pro.Entity.IPresentation.Types.ITimeline.Types.ICue.Types.ITriggerInfo, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// The Action trigger variant wraps one complex IAction entity.
                                /// Like Cue and Group, it has no change sink.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction> _Action_;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }
                    }
                }
            }
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        partial interface ITimeline
        {
            partial class Types
            {
                partial interface ICue
                {
                    partial class Types
                    {
                        partial interface ITriggerInfo
                        {
                            /// <summary>The state of <see cref="IPresentation.Types.ITimeline.Types.ICue.Types.ITriggerInfo.CueId"/>.</summary>
                            partial class CueId : global::Pro.Entity.IPresentation.Types.ITimeline.Types.ICue.Types.ITriggerInfo, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Unlike Action, this variant stores a plain Guid, not a nested
                                /// entity, so the trigger holds only an identifier.
                                /// </summary>
                                private global::Pro.Entity.Properties.GuidObservableProperty _CueId_;
                                /// <summary>
                                /// This is the only union variant in this group that keeps linked
                                /// disposables, even though it has no change sink or field-change
                                /// subject.
                                /// </summary>
                                private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }
                    }
                }
            }
        }
    }
}

partial interface IPresentation
{
    partial class Types
    {
        partial interface ITimeline
        {
            partial class Types
            {
                partial interface ICue
                {
                    partial class Types
                    {
                        /// <summary>The state of <see cref="IPresentation.Types.ITimeline.Types.ICue.Types.TriggerInfoFactory"/>.</summary>
                        partial class TriggerInfoFactory
                        {
                            /// <summary>
                            /// Like KindFactory, this factory keeps no map and holds only the
                            /// scheduler and values factory.
                            /// </summary>
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                        }
                    }
                }
            }
        }
    }
}
