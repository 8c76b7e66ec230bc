/*
 * Declares the backing fields for the first group of slide data-link kinds, in alphabetical order
 * from capture status color to group color. Every class implements its public data-link interface
 * plus IInternalEntity and IChangeSink, and carries the same six plumbing fields. After those
 * comes one typed property object per field of that kind, and kinds with no fields stop there. To
 * read a kind's fields, find its property objects here; each one's class name tells which sort of
 * value it holds, such as atomic, enum, double, string, complex or optional union.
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
                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.CaptureStatusColor"/>.</summary>
                        partial class CaptureStatusColor : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            /// <summary>
                            /// The six fields from here to _valuesFactory recur unchanged in every
                            /// state class in these files. CaptureStatusColor has nothing else,
                            /// which matches its member-less interface.
                            /// </summary>
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            /// <summary>
                            /// This Rx subject of strings is declared nullable, so any code that
                            /// raises field-change notices through it must allow for it being null.
                            /// </summary>
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            /// <summary>
                            /// Disposing a CompositeDisposable disposes everything that was added
                            /// to it, so a single Dispose call on it ends every link stored here.
                            /// </summary>
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.CaptureStatusText"/>.</summary>
                        partial class CaptureStatusText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// The text type is an optional union: it holds one case of
                            /// ICaptureStatusText.Types.ITextType, or nothing. PlaybackMarkerText
                            /// has its own ITextType, which is a separate type despite the shared
                            /// name.
                            /// </summary>
                            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType> TextType_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.ChordChart"/>.</summary>
                        partial class ChordChart : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IChordChart, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.ChordProChart"/>.</summary>
                        partial class ChordProChart : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.ClockText"/>.</summary>
                        partial class ClockText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IClockText, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            /// <summary>
                            /// ClockText has the same plumbing; only its two format fields set it
                            /// apart from the empty kinds.
                            /// </summary>
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// ClockText keeps a plain format string and a structured clock format
                            /// as two separate property objects, each with its own backing field.
                            /// </summary>
                            private global::Pro.Entity.Properties.StringObservableProperty ClockFormatString_;
                            /// <summary>
                            /// Format is a complex property, so it holds a whole
                            /// IClock.Types.IFormat entity rather than a primitive value.
                            /// </summary>
                            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IClock.Types.IFormat> Format_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.ColorTrigger"/>.</summary>
                        partial class ColorTrigger : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// A color trigger pairs an atomic Color value with a time.
                            /// </summary>
                            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> Color_;
                            /// <summary>
                            /// Time is a double, so fractional values are kept; it is the only
                            /// double-valued property among these kinds.
                            /// </summary>
                            private global::Pro.Entity.Properties.DoubleObservableProperty Time_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.FileFeed"/>.</summary>
                        partial class FileFeed : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// The file feed's only field is a Url, held as an atomic property.
                            /// </summary>
                            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Url> Url_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.GroupColor"/>.</summary>
                        partial class GroupColor : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// GroupSource uses the same GroupSourceType enum as GroupName's field,
                            /// so both kinds choose from the same set of group sources.
                            /// </summary>
                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType> GroupSource_;
                        }
                    }
                }
            }
        }
    }
}
