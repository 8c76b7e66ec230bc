using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.DO.Calendar;

using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;

[MapEnum(typeof(System.DayOfWeek), typeof(EventDay), SourceToDestinationMethodName = "ToEventDay", DestinationToSourceMethodName = "ToDayOfWeek", DestinationDefaultValue = "Saturday", SourceDefaultValue = "Saturday", ExcludeDestinationNames = ["Unknown"])]
[MapEnum(typeof(EventDay), typeof(Pro.SerializationInterop.RVProtoData.Calendar.Types.Event.Types.DayOfWeek), SourceToDestinationMethodName = "ToProtoDayOfWeek", DestinationToSourceMethodName = "ToEventDay", SourceDefaultValue = "Unknown", DestinationDefaultValue = "Unknown")]
[MapEnum(typeof(EventDay), typeof(Pro.Entity.ICalendar.Types.IEvent.Types.DayOfWeek), SourceToDestinationMethodName = "ToEntityDayOfWeek", DestinationToSourceMethodName = "ToEventDay", SourceDefaultValue = "Unknown", DestinationDefaultValue = "Unknown")]
[MapEnum(typeof(Pro.SerializationInterop.RVProtoData.Calendar.Types.Event.Types.DayOfWeek), typeof(Pro.Entity.ICalendar.Types.IEvent.Types.DayOfWeek), SourceToDestinationMethodName = "ToEntityDayOfWeek", DestinationToSourceMethodName = "ToProtoDayOfWeek", SourceDefaultValue = "Unknown", DestinationDefaultValue = "Unknown")]
public static partial class EventDayExtensions {


    #region Custom Methods

    /// <summary>Bitwise adds all the specified days together into one EventDay</summary>
    /// <param name="recurrenceDays">The days to add</param>
    /// <returns>One EventDay that contains all the days</returns>
    public static EventDay ToEventDay(this IEnumerable<Pro.SerializationInterop.RVProtoData.Calendar.Types.Event.Types.DayOfWeek> recurrenceDays) {
        // Starts at Unknown so an empty sequence yields Unknown; each day is OR-ed in, so
        // duplicates collapse into one flag.
        var dayOfWeek = EventDay.Unknown;
        recurrenceDays.ForEach(d => dayOfWeek |= d.ToEventDay());
        return dayOfWeek;
    }
    
    /// <summary>Bitwise adds all the specified days together into one EventDay</summary>
    /// <param name="recurrenceDays">The days to add</param>
    /// <returns>One EventDay that contains all the days</returns>
    public static EventDay ToEventDay(this IEnumerable<Pro.Entity.ICalendar.Types.IEvent.Types.DayOfWeek> recurrenceDays) {
        // Same rule as the proto overload: an empty sequence gives Unknown, and repeated days add
        // nothing new.
        var dayOfWeek = EventDay.Unknown;
        recurrenceDays.ForEach(d => dayOfWeek |= d.ToEventDay());
        return dayOfWeek;
    }

    /// <summary>Splits out the flags of an enum and returns an enumerable of that enum.</summary>
    /// <param name="recurrenceDays">The days to split.</param>
    /// <returns>An enumerable of the days of an event.</returns>
    public static IEnumerable<Pro.Entity.ICalendar.Types.IEvent.Types.DayOfWeek> ToEntityRecurrenceDays(this EventDay recurrenceDays) {
                   // Enum.GetValues also returns the zero (Unknown) member, and HasFlag of zero is
                   // always true, so default is filtered out; otherwise every result would carry
                   // an extra Unknown entry.
                   return Enum.GetValues<EventDay>().Where(d => d != default && recurrenceDays.HasFlag(d)).Select(e => e.ToEntityDayOfWeek());
    }
    
    #endregion
}
