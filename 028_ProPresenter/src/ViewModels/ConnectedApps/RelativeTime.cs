using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace ProPresenter.ViewModels.ConnectedApps;

/// <summary>
/// Phrases a point in time relative to another with ICU's relative date formatting,
/// so the result is translated and pluralized for the requested culture.
/// </summary>
public static class RelativeTime
{
    private const int LongStyle = 0;      // long units, as in "10 minutes ago"
    private const int NoCapitalization = 0x100;

    [DllImport("icu.dll", EntryPoint = "ureldatefmt_open", ExactSpelling = true, CharSet = CharSet.Ansi)]
    private static extern nint ureldatefmt_open(string locale, nint numberFormat, int width, int capitalization, ref int status);

    [DllImport("icu.dll", EntryPoint = "ureldatefmt_format", ExactSpelling = true, CharSet = CharSet.Unicode)]
    private static extern int ureldatefmt_format(nint formatter, double offset, int unit, [Out] char[] result, int capacity, ref int status);

    [DllImport("icu.dll", EntryPoint = "ureldatefmt_close", ExactSpelling = true)]
    private static extern void ureldatefmt_close(nint formatter);

    /// <summary>
    /// Expresses how far <paramref name="date"/> is from <paramref name="now"/> in the
    /// single dominant calendar unit ICU is then asked to phrase, negative once the date
    /// is in the past so it reads as "N units ago". Calendar units are measured in civil
    /// terms rather than a fixed 365-day year or 30-day month.
    /// </summary>
    public static (RelativeTimeUnit Unit, int Value) Measure(
        DateTimeOffset date,
        DateTimeOffset now,
        TimeZoneInfo? zone = null)
    {
        zone ??= TimeZoneInfo.Local;

        // Work always runs forward from the earlier moment; the sign is restored on return.
        var past = date <= now;
        var (oldest, newest) = past ? (date, now) : (now, date);

        // Years and months are counted on wall-clock dates in this zone, not on UTC.
        var oldLocal = TimeZoneInfo.ConvertTime(oldest, zone).DateTime;
        var newLocal = TimeZoneInfo.ConvertTime(newest, zone).DateTime;

        int years = newLocal.Year - oldLocal.Year;
        // Back off a year when the anniversary isn't reached yet: 10 Mar 2023 to 1 Feb 2024 gives
        // 1, then 0.
        if (years > 0 && oldLocal.AddYears(years) > newLocal)
        {
            years--;
        }

        var afterYears = oldLocal.AddYears(years);
        int months = (newLocal.Year - afterYears.Year) * 12 + newLocal.Month - afterYears.Month;
        // AddMonths clamps to month end, so 31 Jan plus one month lands on the last day of
        // February.
        if (months > 0 && afterYears.AddMonths(months) > newLocal)
        {
            months--;
        }

        var remainder = newLocal - afterYears.AddMonths(months);

        // Under a day, use the instant difference so a daylight-saving shift inside the span
        // doesn't add or drop an hour.
        if (years == 0 && months == 0 && remainder.Days == 0)
        {
            remainder = newest - oldest;
        }

        var (unit, value) = years >= 1 ? (RelativeTimeUnit.Year, years)
            : months >= 1 ? (RelativeTimeUnit.Month, months)
            : remainder.Days >= 7 ? (RelativeTimeUnit.Week, remainder.Days / 7)
            : remainder.Days >= 1 ? (RelativeTimeUnit.Day, remainder.Days)
            : remainder.Hours >= 1 ? (RelativeTimeUnit.Hour, remainder.Hours)
            : remainder.Minutes >= 1 ? (RelativeTimeUnit.Minute, remainder.Minutes)
            : (RelativeTimeUnit.Second, remainder.Seconds);

        return (unit, past ? -value : value);
    }

    /// <summary>
    /// Formats <paramref name="date"/> as a localized phrase such as "10 minutes ago" or
    /// "tomorrow" for the given UI culture.
    /// </summary>
    public static string Format(DateTimeOffset date, DateTimeOffset now, CultureInfo culture)
    {
        var (unit, offset) = Measure(date, now);

        // ICU does nothing when status already holds an error, so it must start at zero.
        int status = 0;
        // ICU locale IDs use underscores, so "en-US" becomes "en_US".
        nint formatter = ureldatefmt_open(culture.Name.Replace('-', '_'), IntPtr.Zero, LongStyle, NoCapitalization, ref status);
        ThrowOnFailure(status);
        try
        {
            // A longer phrase makes ICU report an overflow error, which ThrowOnFailure turns into
            // an exception.
            var buffer = new char[256];
            int length = ureldatefmt_format(formatter, offset, (int)unit, buffer, buffer.Length, ref status);
            ThrowOnFailure(status);
            return new string(buffer, 0, length);
        }
        finally
        {
            ureldatefmt_close(formatter);
        }
    }

    private static void ThrowOnFailure(int status)
    {
        // Only positive codes are errors; negative codes are warnings and pass.
        if (status > 0)
        {
            throw new InvalidOperationException($"ICU could not format a relative time (error {status}).");
        }
    }
}
