/*
 * Works out which format styles each time unit may use, based on the style already chosen for the
 * next larger unit: hours may take any style, and a larger unit set to Long or Short narrows the
 * next one.
 */
using System;
using System.Collections.Generic;

namespace ProPresenter.DO.Timer;

public static class TimerFormatDataExtensions
{
    public static IEnumerable<TimerFormatStyle> GetAvailableHourFormats(this TimerFormatData data)
    {
        return AllStyles;
    }

    public static IEnumerable<TimerFormatStyle> GetAvailableMinuteFormats(this TimerFormatData data)
    {
        if (data.HourFormat == TimerFormatStyle.Long || data.HourFormat == TimerFormatStyle.Short)
            return [TimerFormatStyle.Long, TimerFormatStyle.None];
        return AllStyles;
    }

    public static IEnumerable<TimerFormatStyle> GetAvailableSecondFormats(this TimerFormatData data)
    {
        if (data.MinuteFormat == TimerFormatStyle.Long || data.MinuteFormat == TimerFormatStyle.Short)
            return [TimerFormatStyle.Long, TimerFormatStyle.None];
        return AllStyles;
    }

    public static IEnumerable<TimerFormatStyle> GetAvailableMillisecondFormats(this TimerFormatData data)
    {
        if (data.SecondFormat == TimerFormatStyle.Long || data.SecondFormat == TimerFormatStyle.Short)
            return [TimerFormatStyle.Long, TimerFormatStyle.Short, TimerFormatStyle.None];
        return AllStyles;
    }

    /// <summary>
    /// Holds every declared TimerFormatStyle value, so the fallback list follows the enum's
    /// members.
    /// </summary>
    private static IEnumerable<TimerFormatStyle> AllStyles = Enum.GetValues<TimerFormatStyle>();
}
