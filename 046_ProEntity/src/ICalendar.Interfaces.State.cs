namespace Pro.Entity;

partial interface ICalendar
{
    partial class Types
    {
        /// <summary>The members of <see cref="ICalendar.Types.IEvent"/> its built class exposes.</summary>
        partial interface IEvent
        {
            global::Pro.Entity.Collections.IKeyedCollection<long, global::Pro.Entity.Timestamp> RecurrenceExcludedDatesV2 { get; }

            partial class Types
            {
                /// <summary>The members of <see cref="ICalendar.Types.IEvent.Types.IAction"/> its built class exposes: the macro or the playlist the event runs.</summary>
                partial interface IAction
                {
                    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IMacro> Macro { get; }
                    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.ICalendar.Types.IEvent.Types.IAction.Types.IPlaylist> Playlist { get; }
                }
            }
        }
    }
}
