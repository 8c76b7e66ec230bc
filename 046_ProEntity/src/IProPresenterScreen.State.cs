/*
 * Lays out the private state behind the screen arrangement types. ArrangementFactory and
 * RenderingEnabledOptionalFactory hold only a scheduler and a values factory. The full entities
 * (SingleArrangement, CombinedArrangement and EdgeBlendArrangement) add the change-sink,
 * field-change subject, disposables and map fields, plus their own properties. Each of the three
 * IArrangement union cases wraps one complex property of the matching arrangement entity, and
 * RenderingEnabled wraps one bool. All fields are private, so only other parts of each partial
 * class touch them.
 */
namespace Pro.Entity;

partial interface IProPresenterScreen
{
    partial class Types
    {
        /// <summary>The state of <see cref="IProPresenterScreen.Types.ArrangementFactory"/>.</summary>
        partial class ArrangementFactory
        {
            /// <summary>
            /// Unlike the entity states, this factory keeps no map, change sink or disposables; its
            /// whole state is a scheduler and a values factory.
            /// </summary>
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }

        /// <summary>The state of <see cref="IProPresenterScreen.Types.CombinedArrangement"/>.</summary>
        partial class CombinedArrangement : global::Pro.Entity.IProPresenterScreen.Types.ICombinedArrangement, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// Present on each entity that implements IChangeSink; the union case classes in this
            /// file have no such field.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            /// <summary>
            /// Nullable, so code that publishes through it must first check that it exists.
            /// </summary>
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            /// <summary>
            /// A CompositeDisposable disposes every item it holds in one Dispose call, so anything
            /// added here is released together.
            /// </summary>
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Columns_ and Rows_ are uint properties, so neither can hold a negative count; zero
            /// is the lowest value they can store.
            /// </summary>
            private global::Pro.Entity.Properties.UintObservableProperty Columns_;
            private global::Pro.Entity.Properties.UintObservableProperty Rows_;
            /// <summary>
            /// Uses the same element type as Screens_ in SingleArrangement and
            /// EdgeBlendArrangement, so all three arrangements keep their screens as a
            /// MapCollection of IScreen.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IScreen> Screens_;
        }

        /// <summary>The state of <see cref="IProPresenterScreen.Types.EdgeBlendArrangement"/>.</summary>
        partial class EdgeBlendArrangement : global::Pro.Entity.IProPresenterScreen.Types.IEdgeBlendArrangement, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// A collection of IEdgeBlend entities, kept beside a separate Screens_ collection.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IEdgeBlend> EdgeBlends_;
            /// <summary>
            /// A stored uint of its own, not derived from Screens_, so any agreement between this
            /// count and the screens collection rests on the code that writes both.
            /// </summary>
            private global::Pro.Entity.Properties.UintObservableProperty ScreenCount_;
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IScreen> Screens_;
        }

        partial interface IArrangement
        {
            /// <summary>The state of <see cref="IProPresenterScreen.Types.IArrangement.ArrangementCombined"/>.</summary>
            partial class ArrangementCombined : global::Pro.Entity.IProPresenterScreen.Types.IArrangement, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// This union case state has no change sink, field-change subject or disposables,
                /// only the wrapped CombinedArrangement property and the map, scheduler and values
                /// factory.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IProPresenterScreen.Types.ICombinedArrangement> _ArrangementCombined_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }

            /// <summary>The state of <see cref="IProPresenterScreen.Types.IArrangement.ArrangementEdgeBlend"/>.</summary>
            partial class ArrangementEdgeBlend : global::Pro.Entity.IProPresenterScreen.Types.IArrangement, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Same shape as ArrangementCombined, but the wrapped complex property holds an
                /// IEdgeBlendArrangement.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IProPresenterScreen.Types.IEdgeBlendArrangement> _ArrangementEdgeBlend_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }

            /// <summary>The state of <see cref="IProPresenterScreen.Types.IArrangement.ArrangementSingle"/>.</summary>
            partial class ArrangementSingle : global::Pro.Entity.IProPresenterScreen.Types.IArrangement, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Same shape again, wrapping an ISingleArrangement. The case class in use decides
                /// which of the three arrangement entities the union carries.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IProPresenterScreen.Types.ISingleArrangement> _ArrangementSingle_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }

        partial interface IRenderingEnabledOptional
        {
            /// <summary>The state of <see cref="IProPresenterScreen.Types.IRenderingEnabledOptional.RenderingEnabled"/>.</summary>
            partial class RenderingEnabled : global::Pro.Entity.IProPresenterScreen.Types.IRenderingEnabledOptional, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Unlike the three arrangement cases, this union case also keeps linked
                /// disposables.
                /// </summary>
                private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                private global::Pro.Loro.LoroMap _map;
                /// <summary>
                /// The whole payload of this case is a plain bool property, not a nested entity.
                /// </summary>
                private global::Pro.Entity.Properties.BoolObservableProperty _RenderingEnabled_;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }

        /// <summary>The state of <see cref="IProPresenterScreen.Types.RenderingEnabledOptionalFactory"/>.</summary>
        partial class RenderingEnabledOptionalFactory
        {
            /// <summary>
            /// Same two-field shape as ArrangementFactory: a scheduler and a values factory and
            /// nothing else.
            /// </summary>
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }

        /// <summary>The state of <see cref="IProPresenterScreen.Types.SingleArrangement"/>.</summary>
        partial class SingleArrangement : global::Pro.Entity.IProPresenterScreen.Types.ISingleArrangement, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// SingleArrangement stores only its screens, with no row, column or count properties
            /// like the other two arrangements have.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IScreen> Screens_;
        }
    }
}
