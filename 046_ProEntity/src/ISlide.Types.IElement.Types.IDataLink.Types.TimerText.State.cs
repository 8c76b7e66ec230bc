/*
 * Holds the state of the TimerText data link. It has the shared core of map, scheduler, values
 * factory, change-sink link, field-change subject and linked disposables. It adds a collection of
 * color triggers and four observable-property backing fields describing the timer and its format.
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
                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.TimerText"/>.</summary>
                        partial class TimerText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimerText, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger> ColorTriggers_;
                            /// <summary>
                            /// The timer format is kept in two forms: here as a structured ITimer
                            /// format object, and in TimerFormatString_ as a plain string. Nothing
                            /// in these declarations links the two.
                            /// </summary>
                            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITimer.Types.IFormat> TimerFormat_;
                            private global::Pro.Entity.Properties.StringObservableProperty TimerFormatString_;
                            /// <summary>
                            /// TimerName_ and TimerUuid_ are Optional property kinds and may hold
                            /// no value, while TimerFormatString_ is a required string.
                            /// </summary>
                            private global::Pro.Entity.Properties.OptionalStringObservableProperty TimerName_;
                            private global::Pro.Entity.Properties.OptionalGuidObservableProperty TimerUuid_;
                        }
                    }
                }
            }
        }
    }
}
