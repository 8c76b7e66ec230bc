/*
 * Builds the TimerValuesResponse XML for remote clients. Each timer from the shared handler
 * becomes a group of root attributes whose names end in its 1-based position, such as timer1 and
 * timerName1. DictionaryToTime and GetStringFromTimeSpan turn timer values into short display
 * strings; both are public static.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.Tools.TimerControl;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    public sealed class RVRemoteTimerValuesCommand : IRVRemoteCommandBase
    {
        private const string TIMER_VALUES_ROOT = "<TimerValuesResponse></TimerValuesResponse>";
        private const string TIMER = "timer";

        // Format to decipher timer values
        private const string Timespan_Hrs_Format = @"%h\:mm\:ss";
        private const string Timespan_Minutes_Format = @"mm\:ss";
        #region IRVRemoteCommandBase
        public string Execute(XDocument xdCommandXml)
        {
            return CreateCommand();
        }

        /// <summary>
        /// Returns the text of the dictionary's Value entry when it is non-empty. Otherwise it
        /// formats the Time entry, which must be a TimeSpan: 45 seconds gives 45, 5 minutes 7
        /// seconds gives 5:07, and anything with an hours part uses TimeSpan.ToString, e.g.
        /// 01:05:07. Both keys must exist, or the indexer throws KeyNotFoundException.
        /// </summary>
        public static string DictionaryToTime(Dictionary<string, object> timerValueDictionary)
        {
            string retValue = timerValueDictionary["Value"].ToString();
            string retTimeValue = string.Empty;
            TimeSpan timeSpan = (TimeSpan)timerValueDictionary["Time"];
            if (retValue == string.Empty)
            {
                if (timeSpan.Hours == 0)
                {
                    if (timeSpan.Minutes == 0)
                    {
                        retTimeValue = timeSpan.Seconds.ToString();
                    }
                    else
                    {
                        if (timeSpan.Seconds < 10)
                            retTimeValue = timeSpan.Minutes.ToString() + ":0" + timeSpan.Seconds.ToString();
                        else
                            retTimeValue = timeSpan.Minutes.ToString() + ":" + timeSpan.Seconds.ToString();
                    }
                }
                else
                {
                    retTimeValue = timeSpan.ToString();
                }
            }
            else
            {
                retTimeValue = retValue;

            }

            return retTimeValue;

        }
        #endregion

        #region Private Methods

        private string CreateCommand()
        {
            RVObservableCollection<RVTimerPlaceholder> countDownTimers = RVRemoteCommandHandler.Instance.RemoteTimerValuesCommand();

            XDocument xd = XDocument.Parse(TIMER_VALUES_ROOT);

            countDownTimers.ToList().ForEach(timer =>
                {
                    // The position plus one becomes the attribute suffix, so the first timer
                    // writes timer1, timerName1 and so on, and the second writes timer2 and so on.
                    int index = countDownTimers.IndexOf(timer) + 1; 
                    xd.Root.SetAttributeValue(TIMER + index, GetStringFromTimeSpan(timer.Time));
                    xd.Root.SetAttributeValue("timerName" + index, timer.FieldName);
                    xd.Root.SetAttributeValue("timerType" + index, (int)timer.TimerType);
                    xd.Root.SetAttributeValue("timerDuration" + index, DictionaryToTime(timer.TimerValueDictionary));
                    xd.Root.SetAttributeValue("timerElapsedTime" + index, GetStringFromTimeSpan(timer.EndTimeTimeSpan));
                    xd.Root.SetAttributeValue("timerIsPM" + index, (int) timer.Meridiem);
                    xd.Root.SetAttributeValue("timerDisplay" + index, GetStringFromTimeSpan(timer.CountDown));
                    // timerState is 1 when the countdown state equals RVTimerPlaceholder.STOP and
                    // 0 for any other state.
                    xd.Root.SetAttributeValue("timerState" + index, (timer.CountDownState == RVTimerPlaceholder.STOP) ? "1" : "0");
                });

            return xd.ToString();
        }

        /// <summary>
        /// Only the TimeSpan's hours component is checked: 1 h 5 m 7 s gives 1:05:07 and 5 m 7 s
        /// gives 05:07; whole days appear in neither format.
        /// </summary>
        public static string GetStringFromTimeSpan(TimeSpan timeSpan)
        {
            string timeString = string.Empty;

            if (timeSpan.Hours > 0)
            {
                timeString = timeSpan.ToString(Timespan_Hrs_Format);
            }
            else
            {
                timeString = timeSpan.ToString(Timespan_Minutes_Format);
            }


            return timeString;
        }
#endregion
    }
}
