using System.Globalization;

namespace Pro.Common.Time;

public static class TimeSliceHelper
{
    /// <summary>
    /// "hh:mm:ss", with ".fff" milliseconds when asked for; hours run past 24 and a negative
    /// span is led by "-". Example: 3725.5 seconds gives "01:02:05.500".
    /// </summary>
    public static string TimeSliceToString(this TimeSlice time, bool displayMilliseconds = true)
    {
        double seconds = Math.Abs(time.TotalSeconds);
        long whole = (long)seconds;
        string text = string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}:{2:00}", whole / 3600, whole / 60 % 60, whole % 60);
        if (displayMilliseconds)
        {
            text += string.Format(CultureInfo.InvariantCulture, ".{0:000}", (long)Math.Round((seconds - whole) * 1000) % 1000);
        }

        return time.TotalSeconds < 0 ? "-" + text : text;
    }

    /// <summary>
    /// Reads "s", "m:s" or "h:m:s", each part a number (the last may have a fraction), led by an
    /// optional "-". Text that does not parse gives <see cref="TimeSlice.Zero"/>.
    /// </summary>
    public static TimeSlice StringToTimeSlice(string text)
    {
        string trimmed = text.Trim();
        bool negative = trimmed.StartsWith('-');
        double seconds = 0;
        foreach (string part in trimmed.TrimStart('-').Split(':'))
        {
            if (!double.TryParse(part, NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
            {
                return TimeSlice.Zero;
            }

            seconds = seconds * 60 + value;
        }

        return TimeSlice.FromSeconds(negative ? -seconds : seconds);
    }
}
