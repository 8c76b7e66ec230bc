/*
 * Holds the private state of calendar Event entities and the actions they run. An Event keeps its
 * schedule as observable properties (date, recurrence days, limit date and excluded dates) and its
 * Actions_ as a map collection of Action entities. Each Action holds an optional Macro and an
 * optional Playlist as nested complex properties. A Macro points at its target through an
 * Identification_ property, and a Playlist names its target by two optional Guids. Unlike the
 * audio entities, every class here also keeps a LoroMap in _map, next to the shared change-sink,
 * field-change, disposables, scheduler and values-factory fields.
 */
namespace Pro.Entity;

partial interface ICalendar
{
    partial class Types
    {
        /// <summary>The state of <see cref="ICalendar.Types.Event"/>.</summary>
        partial class Event : global::Pro.Entity.ICalendar.Types.IEvent, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            /// <summary>
            /// An Rx subject that pushes string values to its subscribers. It is declared nullable,
            /// so code that raises or subscribes through it must allow for null.
            /// </summary>
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            /// <summary>
            /// Disposing a CompositeDisposable disposes every item added to it, and anything added
            /// after disposal is disposed immediately.
            /// </summary>
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction> Actions_;
            /// <summary>
            /// Date_ uses the generic atomic property over Timestamp, while the recurrence limit
            /// uses the Optional atomic form, so only the limit is typed as possibly absent.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Timestamp> Date_;
            private global::Pro.Entity.Properties.OptionalStringObservableProperty Description_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            /// <summary>
            /// Recurrence is held as an array of the nested DayOfWeek enum, which is declared on
            /// IEvent rather than taken from System.DayOfWeek.
            /// </summary>
            private global::Pro.Entity.Properties.EnumArrayObservableProperty<global::Pro.Entity.ICalendar.Types.IEvent.Types.DayOfWeek> RecurrenceDays_;
            /// <summary>
            /// Excluded dates are stored as a dictionary from a long key to a Timestamp, not as a
            /// list, so entries are reached by key.
            /// </summary>
            private global::Pro.Entity.Collections.AtomicMapDictionary<long, global::Pro.Entity.Timestamp> RecurrenceExcludedDatesV2_;
            private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Timestamp> RecurrenceLimitDate_;
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }
    }
}

partial interface ICalendar
{
    partial class Types
    {
        partial interface IEvent
        {
            partial class Types
            {
                /// <summary>The state of <see cref="ICalendar.Types.IEvent.Types.Action"/>.</summary>
                partial class Action : global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// Both the macro and the playlist are Optional complex properties, so as far
                    /// as these types go, an Action may carry either, both or neither.
                    /// </summary>
                    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IMacro> Macro_;
                    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist> Playlist_;
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}

partial interface ICalendar
{
    partial class Types
    {
        partial interface IEvent
        {
            partial class Types
            {
                partial interface IAction
                {
                    partial class Types
                    {
                        /// <summary>The state of <see cref="ICalendar.Types.IEvent.Types.IAction.Types.Macro"/>.</summary>
                        partial class Macro : global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IMacro, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// Identification_ holds a nested entity typed by the
                            /// ICollectionElementType interface rather than a Guid, unlike the
                            /// references that Playlist keeps.
                            /// </summary>
                            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICollectionElementType> Identification_;
                        }
                    }
                }
            }
        }
    }
}

partial interface ICalendar
{
    partial class Types
    {
        partial interface IEvent
        {
            partial class Types
            {
                partial interface IAction
                {
                    partial class Types
                    {
                        /// <summary>The state of <see cref="ICalendar.Types.IEvent.Types.IAction.Types.Playlist"/>.</summary>
                        partial class Playlist : global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// Both references are Optional Guid properties, so a playlist action
                            /// may name a playlist without naming an item in it.
                            /// </summary>
                            private global::Pro.Entity.Properties.OptionalGuidObservableProperty PlaylistItemUuid_;
                            private global::Pro.Entity.Properties.OptionalGuidObservableProperty PlaylistUuid_;
                        }
                    }
                }
            }
        }
    }
}
