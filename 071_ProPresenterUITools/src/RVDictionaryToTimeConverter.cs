/*
 * Turns a two-entry dictionary into display text and back. Convert shows the "Value" text when it
 * is non-empty and otherwise renders the "Time" TimeSpan compactly. ConvertBack parses typed text
 * into a new dictionary holding a TimeSpan under "Time" and its hh:mm:ss form under "Value". The
 * converter parameter decides whether a lone number counts as seconds or minutes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// The bound source must be a Dictionary&lt;string, object&gt; with a "Value" entry whose
    /// ToString is the preferred text and a "Time" entry holding a boxed TimeSpan.
    /// </summary>
    public class RVDictionaryToTimeConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Converts the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Dictionary<string, object> dictionaryValue = value as Dictionary<string, object>;
            string stringValue = dictionaryValue["Value"].ToString();
            string stringTime = string.Empty;
            TimeSpan timeSpan = (TimeSpan)dictionaryValue["Time"];

            // Text from "Value" wins, and the time is formatted only when that text is empty; for
            // example, Value "Intro" returns "Intro" whatever the time.
            if (stringValue == string.Empty)
            {
                // Leading zero units are dropped. 0:00:45 gives "45", 0:05:07 gives "5:07" with
                // the seconds padded by hand, and 0:12:30 gives "12:30". A span with a non-zero
                // hour uses TimeSpan.ToString, for example "01:02:03".
                if (timeSpan.Hours == 0)
                {
                    if (timeSpan.Minutes == 0)
                        stringTime = timeSpan.Seconds.ToString();
                    else if (timeSpan.Seconds < 10)
                        stringTime = timeSpan.Minutes.ToString() + ":0" + timeSpan.Seconds.ToString();
                    else
                        stringTime = timeSpan.Minutes.ToString() + ":" + timeSpan.Seconds.ToString();
                }
                else
                    stringTime = timeSpan.ToString();
            }
            else
                stringTime = stringValue;
                
            return stringTime;
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //I don't care about the targettype, because it is must be same object promised to bind, it is correct anyway and not need to check
            Dictionary<string, object> dictionaryValue = new Dictionary<string, object>();
            // Convert.ToInt16 throws on non-numeric text and on parts above 32767, so input such
            // as "abc" or "40000" ends in the catch.
            try
            {
                //String to TimeSpan
                string stringTime = value.ToString();
                // On success this "Value" is replaced at the end, so it only survives when parsing
                // fails.
                if (string.IsNullOrEmpty(value.ToString()))
                    dictionaryValue["Value"] = "00:00:00";
                else
                    dictionaryValue["Value"] = value.ToString().Trim();//Remove any hidden space

                TimeSpan timeSpan = new TimeSpan();
                // Split always yields at least one part, and empty parts count as zero below, so
                // "5:" reads as 5 then 0.
                string[] arrayTime = stringTime.Split(':');

                // A non-null parameter other than "HRS" reads the text on a minutes basis, where
                // one part is minutes and two are hours:minutes. A null parameter or "HRS" reads
                // it on a seconds basis, where one part is seconds and two are minutes:seconds.
                // Three or more parts are hours:minutes:seconds either way.
                if (parameter != null && parameter.ToString() != "HRS")
                {
                    if (arrayTime.Length > 0)
                    {
                        switch(arrayTime.Length)
                        {
                            case 1: //Minutes Only

                                //Remove Any Decimal Precision ie 30.0
                                int precisionIndex = arrayTime[0].IndexOf(".", StringComparison.CurrentCulture);
                                // Only a dot after at least one digit is cut, so "30.9" becomes 30
                                // minutes, truncated rather than rounded.
                                if (precisionIndex > 0) { arrayTime[0] = arrayTime[0].Substring(0, precisionIndex); }

                                timeSpan = new TimeSpan(0, 0, arrayTime[0].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[0].ToString()), 0, 0);
                                break;

                            case 2: //Hours & Minutes
                                timeSpan = new TimeSpan(0, arrayTime[0].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[0].ToString()), arrayTime[1].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[1].ToString()), 0, 0);
                                break;

                            case 3: //Hours, Minutes & Seconds
                                timeSpan = new TimeSpan(0, arrayTime[0].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[0].ToString()), arrayTime[1].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[1].ToString()), arrayTime[2].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[2].ToString()), 0);
                                break;

                            // Parts past the third are ignored; for example, "1:2:3:4" gives
                            // 01:02:03.
                            default: //Hours, Minutes & Seconds from the first three parts
                                timeSpan = new TimeSpan(0, arrayTime[0].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[0].ToString()), arrayTime[1].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[1].ToString()), arrayTime[2].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[2].ToString()), 0);
                                break;
                        }
                    }
                }
                else
                {
                    if (arrayTime.Length > 0)
                    {
                        switch (arrayTime.Length)
                        {
                            case 1: //Seconds Only

                                //Remove Any Tenths of a Second Precision ie 30.0
                                int precisionIndex = arrayTime[0].IndexOf(".", StringComparison.CurrentCulture);
                                if (precisionIndex > 0) { arrayTime[0] = arrayTime[0].Substring(0, precisionIndex); }

                                // For example, "90" gives 90 seconds, which TimeSpan normalizes to
                                // 1 minute 30 seconds.
                                timeSpan = new TimeSpan(0, 0, 0, arrayTime[0].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[0].ToString()), 0);
                            
                                break;

                            case 2: //Minutes & Seconds
                                timeSpan = new TimeSpan(0, 0, arrayTime[0].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[0].ToString()), arrayTime[1].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[1].ToString()), 0);

                                break;

                            case 3: //Hours, Minutes & Seconds
                                timeSpan = new TimeSpan(0, arrayTime[0].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[0].ToString()), arrayTime[1].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[1].ToString()), arrayTime[2].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[2].ToString()), 0);

                                break;

                            default: //Hours, Minutes & Seconds from the first three parts
                                timeSpan = new TimeSpan(0, arrayTime[0].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[0].ToString()), arrayTime[1].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[1].ToString()), arrayTime[2].ToString() == string.Empty ? 0 : System.Convert.ToInt16(arrayTime[2].ToString()), 0);

                                break;
                        }
                    }
                }
                dictionaryValue["Time"] = timeSpan;

                //TimeSpan to String
                string stringWithSecond = string.Format("{0:D2}:{1:D2}:{2:D2}", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
                // The stored text is rebuilt from the parsed span as two-digit hh:mm:ss, so "90"
                // on the seconds basis becomes "00:01:30" and "5:7" becomes "00:05:07".
                dictionaryValue["Value"] = stringWithSecond;
                
                return dictionaryValue;
            }
            catch (Exception)
            {
                // A failure still returns a dictionary, with Time zero and Value holding the
                // trimmed input recorded earlier; for example, "abc" comes back as Value "abc".
                dictionaryValue["Time"] = new TimeSpan(0, 0, 0);
                return dictionaryValue;
            }
        }

        #endregion
    }
}
