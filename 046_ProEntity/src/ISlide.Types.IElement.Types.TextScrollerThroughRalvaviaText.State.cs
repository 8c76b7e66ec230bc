/*
 * Declares the state of the slide-element types Build, ChildBuild, DataLink and TextScroller, and
 * of the data-link kinds AlternateElementFill, AlternateElementText, AudioCountdown,
 * AutoAdvanceTimeRemaining and RalvaviaText. Each class keeps the same six core fields: a Loro
 * map, entity scheduler, values factory, change-sink link, nullable field-change subject and
 * CompositeDisposable. After these comes one backing field per observable property or collection,
 * named after the property with a trailing underscore. DataLink itself keeps a single optional
 * union over IPropertyType.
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
                /// <summary>The state of <see cref="ISlide.Types.IElement.Types.Build"/>.</summary>
                partial class Build : global::Pro.Entity.ISlide.Types.IElement.Types.IBuild, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// The double-underscore fields (__changeSink, __fieldChanges) carry change
                    /// notification. They sit apart from the single-underscore infrastructure
                    /// fields and the trailing-underscore property fields.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    /// <summary>
                    /// Reference fields are null until assigned. As an Rx Subject, this multicasts
                    /// each published string to current subscribers only and replays nothing, so an
                    /// observer attached late sees only later changes.
                    /// </summary>
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    /// <summary>
                    /// Everything added to this CompositeDisposable is released by one Dispose
                    /// call. Items added after it has been disposed are disposed immediately.
                    /// </summary>
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    /// <summary>
                    /// _map, _scheduler and _valuesFactory are the infrastructure trio. The factory
                    /// classes keep only the last two.
                    /// </summary>
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// DelayTime_ is double-valued. The double type itself puts no bound on it, so
                    /// negative or NaN values are representable by this declaration.
                    /// </summary>
                    private global::Pro.Entity.Properties.DoubleObservableProperty DelayTime_;
                    /// <summary>
                    /// ElementUuid_ is a second Guid property, separate from the entity's own Uuid_
                    /// below.
                    /// </summary>
                    private global::Pro.Entity.Properties.GuidObservableProperty ElementUuid_;
                    /// <summary>
                    /// The Start enum is nested in IBuild.Types, and ChildBuild.Start_ reuses the
                    /// same type.
                    /// </summary>
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IBuild.Types.Start> Start_;
                    /// <summary>
                    /// Transition_ holds a structured ITransition object rather than a scalar.
                    /// ChildBuild has no such field.
                    /// </summary>
                    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITransition> Transition_;
                    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
                }

                /// <summary>The state of <see cref="ISlide.Types.IElement.Types.ChildBuild"/>.</summary>
                partial class ChildBuild : global::Pro.Entity.ISlide.Types.IElement.Types.IChildBuild, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// ChildBuild mirrors Build's DelayTime_, Start_ and Uuid_, but it replaces
                    /// ElementUuid_ and Transition_ with a numeric Index_.
                    /// </summary>
                    private global::Pro.Entity.Properties.DoubleObservableProperty DelayTime_;
                    /// <summary>
                    /// Index_ is unsigned, so negative indices cannot be stored. Its values run
                    /// from 0 to uint.MaxValue.
                    /// </summary>
                    private global::Pro.Entity.Properties.UintObservableProperty Index_;
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IBuild.Types.Start> Start_;
                    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
                }

                /// <summary>The state of <see cref="ISlide.Types.IElement.Types.DataLink"/>.</summary>
                partial class DataLink : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// DataLink has one property, typed over the IPropertyType interface. Because
                    /// it is an Optional property kind, it may also hold nothing.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType> PropertyType_;
                }

                partial interface IDataLink
                {
                    partial class Types
                    {
                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.AlternateElementFill"/>.</summary>
                        partial class AlternateElementFill : global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// Both fields are optional, so neither, one or both may be set. The
                            /// name and the Guid are separate values that this state does not tie
                            /// together.
                            /// </summary>
                            private global::Pro.Entity.Properties.OptionalStringObservableProperty OtherElementName_;
                            private global::Pro.Entity.Properties.OptionalGuidObservableProperty OtherElementUuid_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.AlternateElementText"/>.</summary>
                        partial class AlternateElementText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// This is the same optional name and Guid pair as in
                            /// AlternateElementFill, on top of the same core fields.
                            /// </summary>
                            private global::Pro.Entity.Properties.OptionalStringObservableProperty OtherElementName_;
                            private global::Pro.Entity.Properties.OptionalGuidObservableProperty OtherElementUuid_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.AudioCountdown"/>.</summary>
                        partial class AudioCountdown : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// AudioCountdown's property set matches VideoCountdown's color
                            /// triggers, ignore-looping flag and dual timer format, except that it
                            /// has no source enum.
                            /// </summary>
                            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger> ColorTriggers_;
                            private global::Pro.Entity.Properties.BoolObservableProperty IgnoreLoopingAudio_;
                            /// <summary>
                            /// The format is kept twice: here as a structured IFormat object, and
                            /// in TimerFormatString_ as a required string.
                            /// </summary>
                            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITimer.Types.IFormat> TimerFormat_;
                            private global::Pro.Entity.Properties.StringObservableProperty TimerFormatString_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.AutoAdvanceTimeRemaining"/>.</summary>
                        partial class AutoAdvanceTimeRemaining : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// AutoAdvanceTimeRemaining keeps a source enum and the structured
                            /// timer format. Unlike the countdown links, it has no format string
                            /// and no color triggers.
                            /// </summary>
                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource> AutoAdvanceSource_;
                            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITimer.Types.IFormat> TimerFormat_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.RalvaviaText"/>.</summary>
                        partial class RalvaviaText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRalvaviaText, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            /// <summary>
                            /// RalvaviaText adds no property fields, so only the shared core is
                            /// stored.
                            /// </summary>
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                        }
                    }
                }

                /// <summary>The state of <see cref="ISlide.Types.IElement.Types.TextScroller"/>.</summary>
                partial class TextScroller : global::Pro.Entity.ISlide.Types.IElement.Types.ITextScroller, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// Of the classes here that have properties, TextScroller is the only one whose
                    /// properties are all scalars: doubles, bools and an enum, with no Guid,
                    /// collection or complex field.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// FadeLeft_, FadeRight_, RepeatDistance_ and ScrollRate_ are plain doubles.
                    /// These declarations enforce no range, so negatives are representable.
                    /// </summary>
                    private global::Pro.Entity.Properties.DoubleObservableProperty FadeLeft_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty FadeRight_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty RepeatDistance_;
                    /// <summary>
                    /// ScrollingDirection_ uses the Direction enum nested in ITextScroller.Types.
                    /// </summary>
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.ITextScroller.Types.Direction> ScrollingDirection_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty ScrollRate_;
                    /// <summary>
                    /// These are three independent bool flags, none derived from another here, so
                    /// ShouldRepeat_ can be true while ShouldScroll_ is false.
                    /// </summary>
                    private global::Pro.Entity.Properties.BoolObservableProperty ShouldRepeat_;
                    private global::Pro.Entity.Properties.BoolObservableProperty ShouldScroll_;
                    private global::Pro.Entity.Properties.BoolObservableProperty StartsOffScreen_;
                }
            }
        }
    }
}
