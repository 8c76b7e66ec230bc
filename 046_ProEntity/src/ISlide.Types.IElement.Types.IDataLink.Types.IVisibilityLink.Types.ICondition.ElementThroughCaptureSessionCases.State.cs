/*
 * Declares the fields of the visibility-condition entities and of the union cases that wrap them.
 * The six entity classes (AudioCountdown, CaptureSession, Element, Timer, VideoCountdown and
 * VideoInput visibility) each bind a LoroMap, an IEntityScheduler and a ValuesFactory. Each also
 * keeps a CompositeDisposable for subscriptions tied to its lifetime, and adds one typed
 * observable property per stored value, always including a criterion enum. The IConditionType case
 * classes hold the same map, scheduler and factory plus a single ComplexObservableProperty of the
 * entity they wrap, so a condition is reached as case wrapper, then entity, then its properties.
 * ConditionTypeFactory keeps only a scheduler and a factory and owns no map.
 */
namespace Pro.Entity;

partial interface ISlide
{
    partial class Types
    {
        partial interface IElement
        {
            partial class Types
            {
                partial interface IDataLink
                {
                    partial class Types
                    {
                        partial interface IVisibilityLink
                        {
                            partial class Types
                            {
                                partial interface ICondition
                                {
                                    partial class Types
                                    {
                                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.AudioCountdownVisibility"/>.</summary>
                                        partial class AudioCountdownVisibility : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                                        {
                                            /// <summary>
                                            /// These are the subscriptions this entity owns.
                                            /// Disposing a CompositeDisposable disposes everything
                                            /// added to it, and anything added after that is
                                            /// disposed at once, so links must be added while the
                                            /// entity is alive.
                                            /// </summary>
                                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                            /// <summary>
                                            /// This is the LoroMap the entity is bound to. The
                                            /// IConditionType wrapper that holds this entity has a
                                            /// _map field of its own, set separately.
                                            /// </summary>
                                            private global::Pro.Loro.LoroMap _map;
                                            private global::Pro.Loro.IEntityScheduler _scheduler;
                                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                                            /// <summary>
                                            /// The criterion enum is nested under
                                            /// IAudioCountdownVisibility itself, so each condition
                                            /// kind has its own enum type and a criterion cannot be
                                            /// assigned across kinds without an explicit
                                            /// conversion. AudioCountdownVisibility stores nothing
                                            /// besides this criterion.
                                            /// </summary>
                                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility.Types.AudioCountdownVisibilityCriterion> VisibilityCriterion_;
                                        }

                                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.CaptureSessionVisibility"/>.</summary>
                                        partial class CaptureSessionVisibility : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                                        {
                                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                            private global::Pro.Loro.LoroMap _map;
                                            private global::Pro.Loro.IEntityScheduler _scheduler;
                                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                                            /// <summary>
                                            /// CaptureSessionVisibility, like the audio and video
                                            /// countdown conditions, stores only its criterion; no
                                            /// field names a particular capture session.
                                            /// </summary>
                                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility.Types.CaptureSessionVisibilityCriterion> VisibilityCriterion_;
                                        }

                                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ConditionTypeFactory"/>.</summary>
                                        partial class ConditionTypeFactory
                                        {
                                            /// <summary>
                                            /// ConditionTypeFactory holds no LoroMap and no
                                            /// CompositeDisposable, so it owns no document data and
                                            /// nothing to dispose. It keeps only the scheduler and
                                            /// ValuesFactory that every condition class also
                                            /// carries.
                                            /// </summary>
                                            private global::Pro.Loro.IEntityScheduler _scheduler;
                                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                                        }

                                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ElementVisibility"/>.</summary>
                                        partial class ElementVisibility : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                                        {
                                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                            private global::Pro.Loro.LoroMap _map;
                                            private global::Pro.Loro.IEntityScheduler _scheduler;
                                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                                            /// <summary>
                                            /// ElementVisibility refers to the other element in two
                                            /// ways: a name in a string property and a UUID in an
                                            /// optional Guid property. The two are kept as separate
                                            /// properties.
                                            /// </summary>
                                            private global::Pro.Entity.Properties.StringObservableProperty OtherElementName_;
                                            /// <summary>
                                            /// The Guid is optional rather than a plain Guid, so a
                                            /// condition can exist with no UUID recorded, and code
                                            /// reading it must handle the empty case.
                                            /// </summary>
                                            private global::Pro.Entity.Properties.OptionalGuidObservableProperty OtherElementUuid_;
                                            /// <summary>
                                            /// This criterion is ElementVisibility's own enum,
                                            /// distinct from the criterion types of the other
                                            /// conditions.
                                            /// </summary>
                                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility.Types.ElementVisibilityCriterion> VisibilityCriterion_;
                                        }

                                        partial interface IConditionType
                                        {
                                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.CaptureSessionVisibility"/>.</summary>
                                            partial class CaptureSessionVisibility : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType, global::Pro.Entity.IInternalEntity
                                            {
                                                /// <summary>
                                                /// This case class shares its simple name with
                                                /// ICondition.Types.CaptureSessionVisibility above,
                                                /// and the fully qualified type argument keeps the
                                                /// property pointing at the entity interface. Its
                                                /// single ComplexObservableProperty holds the wrapped
                                                /// entity, typed as ICaptureSessionVisibility rather
                                                /// than the concrete class.
                                                /// </summary>
                                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility> _CaptureSessionVisibility_;
                                                /// <summary>
                                                /// The wrapper's own map reference, held apart from
                                                /// the _map field of the entity it wraps.
                                                /// </summary>
                                                private global::Pro.Loro.LoroMap _map;
                                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                                            }

                                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.ElementVisibility"/>.</summary>
                                            partial class ElementVisibility : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType, global::Pro.Entity.IInternalEntity
                                            {
                                                /// <summary>
                                                /// This has the same shape as the capture-session
                                                /// wrapper. Unlike the entities they wrap, these case
                                                /// classes implement IConditionType and
                                                /// IInternalEntity but not IChangeSink, and hold no
                                                /// CompositeDisposable.
                                                /// </summary>
                                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility> _ElementVisibility_;
                                                private global::Pro.Loro.LoroMap _map;
                                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                                            }

                                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.TimerVisibility"/>.</summary>
                                            partial class TimerVisibility : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType, global::Pro.Entity.IInternalEntity
                                            {
                                                private global::Pro.Loro.LoroMap _map;
                                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                                /// <summary>
                                                /// Fields are ordered alphabetically, ignoring case
                                                /// and leading underscores, which is why the wrapped
                                                /// property sits between _scheduler and
                                                /// _valuesFactory here but first in other wrappers.
                                                /// </summary>
                                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility> _TimerVisibility_;
                                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                                            }

                                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.VideoCountdownVisibility"/>.</summary>
                                            partial class VideoCountdownVisibility : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType, global::Pro.Entity.IInternalEntity
                                            {
                                                private global::Pro.Loro.LoroMap _map;
                                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                                                /// <summary>
                                                /// This holds the wrapped IVideoCountdownVisibility
                                                /// entity, whose only stored value is its criterion.
                                                /// </summary>
                                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility> _VideoCountdownVisibility_;
                                            }
                                        }

                                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.TimerVisibility"/>.</summary>
                                        partial class TimerVisibility : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                                        {
                                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                            private global::Pro.Loro.LoroMap _map;
                                            private global::Pro.Loro.IEntityScheduler _scheduler;
                                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                                            /// <summary>
                                            /// TimerVisibility names its timer in the same two ways
                                            /// ElementVisibility names an element: a string name
                                            /// and an optional Guid, kept in separate properties.
                                            /// </summary>
                                            private global::Pro.Entity.Properties.StringObservableProperty TimerName_;
                                            private global::Pro.Entity.Properties.OptionalGuidObservableProperty TimerUuid_;
                                            /// <summary>
                                            /// TimerVisibility's own criterion enum, nested under
                                            /// ITimerVisibility.
                                            /// </summary>
                                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility.Types.TimerVisibilityCriterion> VisibilityCriterion_;
                                        }

                                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.VideoCountdownVisibility"/>.</summary>
                                        partial class VideoCountdownVisibility : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                                        {
                                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                            private global::Pro.Loro.LoroMap _map;
                                            private global::Pro.Loro.IEntityScheduler _scheduler;
                                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                                            /// <summary>
                                            /// VideoCountdownVisibility stores only this criterion,
                                            /// like AudioCountdownVisibility.
                                            /// </summary>
                                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility.Types.VideoCountdownVisibilityCriterion> VisibilityCriterion_;
                                        }

                                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.VideoInputVisibility"/>.</summary>
                                        partial class VideoInputVisibility : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                                        {
                                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                            private global::Pro.Loro.LoroMap _map;
                                            private global::Pro.Loro.IEntityScheduler _scheduler;
                                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                                            /// <summary>
                                            /// VideoInputIndex_ is a plain int property, and
                                            /// nothing in this state bounds it, so any range check
                                            /// on the index has to happen where it is set or read.
                                            /// </summary>
                                            private global::Pro.Entity.Properties.IntObservableProperty VideoInputIndex_;
                                            /// <summary>
                                            /// This criterion type is nested under
                                            /// IVideoInputVisibility and is separate from the video
                                            /// countdown criterion.
                                            /// </summary>
                                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility.Types.VideoInputVisibilityCriterion> VisibilityCriterion_;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
