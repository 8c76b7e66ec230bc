/*
 * Declares the fields of the capture-status and playback-marker text subtypes and of three
 * property-type case classes. ElapsedTime, StatusText and Name implement IChangeSink. Besides a
 * LoroMap, a scheduler, a ValuesFactory and a CompositeDisposable, each keeps a ChangeSinkLink and
 * a nullable Subject<string> for field changes. TextTypeFactory holds only a scheduler and a
 * ValuesFactory. PlaybackMarkerColor, TimecodeStatus and TimecodeText implement IPropertyType, and
 * each wraps one value in a ComplexObservableProperty whose type argument matches the value type
 * named by the corresponding case interface.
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
                        partial interface ICaptureStatusText
                        {
                            partial class Types
                            {
                                /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ElapsedTime"/>.</summary>
                                partial class ElapsedTime : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                                {
                                    /// <summary>
                                    /// This link supports IChangeSink, which this class implements.
                                    /// It is a field of the entity itself, so each ElapsedTime
                                    /// instance has its own link.
                                    /// </summary>
                                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                                    /// <summary>
                                    /// The subject is declared nullable, so it may be null when no
                                    /// subject has been created, and anything that raises or
                                    /// subscribes to field changes must allow for that. A Subject
                                    /// forwards each value only to observers subscribed at that
                                    /// moment, so earlier changes are not replayed.
                                    /// </summary>
                                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                    private global::Pro.Loro.LoroMap _map;
                                    private global::Pro.Loro.IEntityScheduler _scheduler;
                                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                                    /// <summary>
                                    /// TimerFormat_ holds an ITimer.Types.IFormat, a type from the
                                    /// timer entity tree rather than the data-link tree, so the
                                    /// elapsed-time text uses the timer format structure. It is the
                                    /// only value property among these three text subtypes.
                                    /// </summary>
                                    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITimer.Types.IFormat> TimerFormat_;
                                }

                                /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.StatusText"/>.</summary>
                                partial class StatusText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                                {
                                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                    private global::Pro.Loro.LoroMap _map;
                                    private global::Pro.Loro.IEntityScheduler _scheduler;
                                    /// <summary>
                                    /// StatusText keeps only the plumbing fields and no value
                                    /// property, so choosing it carries no further settings.
                                    /// </summary>
                                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                                }

                                /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.TextTypeFactory"/>.</summary>
                                partial class TextTypeFactory
                                {
                                    /// <summary>
                                    /// Like ConditionTypeFactory, TextTypeFactory has no map and no
                                    /// disposables, only the scheduler and factory.
                                    /// </summary>
                                    private global::Pro.Loro.IEntityScheduler _scheduler;
                                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                                }
                            }
                        }

                        partial interface IPlaybackMarkerText
                        {
                            partial class Types
                            {
                                /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.Name"/>.</summary>
                                partial class Name : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                                {
                                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                    private global::Pro.Loro.LoroMap _map;
                                    private global::Pro.Loro.IEntityScheduler _scheduler;
                                    /// <summary>
                                    /// Name likewise has no value property; it carries the
                                    /// change-sink and entity plumbing only.
                                    /// </summary>
                                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                                }
                            }
                        }

                        partial interface IPropertyType
                        {
                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PlaybackMarkerColor"/>.</summary>
                            partial class PlaybackMarkerColor : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                private global::Pro.Loro.LoroMap _map;
                                /// <summary>
                                /// The value is an IPlaybackMarkerIdentifier, the same type
                                /// argument the IPlaybackMarkerColor case interface names.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier> _PlaybackMarkerColor_;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.TimecodeStatus"/>.</summary>
                            partial class TimecodeStatus : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                /// <summary>
                                /// This holds the ITimecodeStatus value matching the
                                /// ITimecodeStatus case interface's type argument.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus> _TimecodeStatus_;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.TimecodeText"/>.</summary>
                            partial class TimecodeText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                /// <summary>
                                /// This holds the ITimecodeText value, paired in the same way with
                                /// the ITimecodeText case interface.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText> _TimecodeText_;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }
                    }
                }
            }
        }
    }
}
