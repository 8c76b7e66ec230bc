namespace Pro.Entity;

partial interface ICalendar
{
    partial class Types
    {
        /// <summary>The members of <see cref="ICalendar.Types.IEvent"/> its built class exposes.</summary>
        partial interface IEvent
        {
            global::Pro.Entity.Collections.IKeyedCollection<long, global::Pro.Entity.Timestamp> RecurrenceExcludedDatesV2 { get; }
        }
    }
}
