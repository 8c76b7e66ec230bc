/*
 * Turns date and time format choices into .NET format pattern strings. Date patterns come from the
 * culture captured once in the static constructor, trimmed or abbreviated according to the format
 * type. Time patterns are fixed literals: either DateTime custom formats, or composite {0:...}
 * strings for formatting a TimeSpan with string.Format, optionally switched to a 24-hour form.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using ProPresenter.BO.Common;
using ProPresenter.Common;

namespace ProPresenter.BO.Tools
{
    public static class RVDateTimeFormatHelper
    {
        static RVDateTimeFormatHelper()
        {
            // Cached culture data is cleared first so the captured culture reflects current system
            // settings. The culture is read only once, so later changes to the thread culture are
            // not seen here.
            System.Globalization.CultureInfo.CurrentCulture.ClearCachedData();
            _cultureInfo = Thread.CurrentThread.CurrentCulture;
        }

        private static CultureInfo _cultureInfo;

        public static string GetDateFormatPattern(RVDateFormatType dateFormat)
        {
            string dateFormatPattern=string.Empty;
            DateTimeFormatInfo currentCultureDateTimeFormatInfo = _cultureInfo.DateTimeFormat;
            // Any enum value without a case returns the empty string, the same as None.
            switch (dateFormat)
            {
                case RVDateFormatType.None:
                    dateFormatPattern = string.Empty;
                    break;
                case RVDateFormatType.Short:

                    dateFormatPattern = currentCultureDateTimeFormatInfo.ShortDatePattern;
                    break;
                case RVDateFormatType.Medium:
                    string longDatePattern = currentCultureDateTimeFormatInfo.LongDatePattern;
                    string formattedDatePattern = string.Empty;
                    // The long pattern is split on spaces. Tokens containing "dddd" (the weekday
                    // name) are dropped, and tokens containing "MMMM" are replaced whole by "MMM",
                    // so any punctuation attached to the month token is lost. Example: "dddd, MMMM
                    // d, yyyy" splits into "dddd,", "MMMM", "d," and "yyyy", which gives "MMM d,
                    // yyyy".
                    string[] tokenArray = longDatePattern.Split(new char[] {' '});
                    foreach (string token in tokenArray)
                    {
                        if (!token.Contains("dddd"))
                        {
                            if (!string.IsNullOrEmpty(formattedDatePattern))
                            {
                                formattedDatePattern = formattedDatePattern + ' ';
                            }
                            if (token.Contains("MMMM"))
                            {
                                formattedDatePattern += "MMM";
                            }
                            else
                            {
                                formattedDatePattern += token;
                            }
                        }
                    }
                    dateFormatPattern = formattedDatePattern;

                    break;
                case RVDateFormatType.Long:
                    string longDatePattern1 = currentCultureDateTimeFormatInfo.LongDatePattern;
                    string formattedDatePattern1 = string.Empty;
                    // Uses the same split as Medium, but only the weekday tokens are dropped, so
                    // "dddd, MMMM d, yyyy" becomes "MMMM d, yyyy".
                    string[] tokenArray1 = longDatePattern1.Split(new char[] {' '});
                    foreach (string token in tokenArray1)
                    {
                        if (!token.Contains("dddd"))
                        {
                            if (!string.IsNullOrEmpty(formattedDatePattern1))
                            {
                                formattedDatePattern1 = formattedDatePattern1 + ' ';
                            }
                            formattedDatePattern1 += token;

                        }
                    }
                    dateFormatPattern = formattedDatePattern1;

                    break;

            }

            return dateFormatPattern;
        }

        public static string GetTimeFormatPattern(RVTimeFormatType timeFormatType,bool is24HourClock = false)
        {
            string timeFormatPattern = "";

            switch (timeFormatType)
            {
                case RVTimeFormatType.HHMMSS:
                    // HHMMSS and HHMMSSTZ share this pattern; tt is the AM/PM designator.
                    timeFormatPattern = "hh:mm:ss tt";
                    break;
                case RVTimeFormatType.HHMMSSTZ:
                    timeFormatPattern = "hh:mm:ss tt";
                    break;

                case RVTimeFormatType.HHMM:
                    timeFormatPattern = "hh:mm tt";
                    break;
                case RVTimeFormatType.TimeSpanHHMMSS:
                    // These are composite format strings for a TimeSpan argument. The colons are
                    // escaped because TimeSpan custom formats reject an unescaped colon.
                    timeFormatPattern = "{0:hh\\:mm\\:ss}";
                    break;
                case RVTimeFormatType.TimeSpanHMMSS:
                    timeFormatPattern = "{0:h\\:mm\\:ss}";
                    break;
                case RVTimeFormatType.TimeSpanMMSS:
                    timeFormatPattern = "{0:mm\\:ss}";
                    break;
                case RVTimeFormatType.TimeSpanMSS:
                    timeFormatPattern = "{0:m\\:ss}";
                    break;
                case RVTimeFormatType.TimeSpanSS:
                    timeFormatPattern = "{0:ss}";
                    break;
                // TimeSpanS uses the same two-digit seconds pattern as TimeSpanSS.
                case RVTimeFormatType.TimeSpanS:
                    timeFormatPattern = "{0:ss}";
                    break;
                default:
                    timeFormatPattern = "";
                    break;
            }
            if (is24HourClock)
            {
                // Example: "hh:mm tt" becomes "HH:mm ", using the 24-hour hour specifier; the
                // designator is removed but the space before it is kept.
                timeFormatPattern = timeFormatPattern.Replace("hh", "HH").Replace("tt", "");
            }
            return timeFormatPattern;
        }
    }
}
