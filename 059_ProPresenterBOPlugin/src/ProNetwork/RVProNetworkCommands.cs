/*
 * Builds JSON notification messages about stage display, slide, audio and clock (timer) changes
 * and passes them to RVProNetwork for sending to ProRemote clients. AttachCommands subscribes the
 * clock notifiers to events on the RVRemoteCommandHandler singleton, so clock changes raised there
 * are forwarded automatically; the other notifiers are called directly. Each notifier fills a
 * dictionary whose "action" entry names the message kind, serializes it with JsonConvert and hands
 * the text to SendProRemoteMessage. Per-clock messages carry a zero-based clockIndex plus a
 * "clockInfo" array that starts with the one-based index, while whole-list messages read the
 * current timers from RVRemoteCommandHandler at send time.
 */
using Newtonsoft.Json;
using ProPresenter.BO.Tools;
using ProPresenter.BO.Tools.ProRemote;
using ProPresenter.BO.Tools.TimerControl;
using System.Collections.Generic;

namespace ProPresenter.BO.Plugin.ProNetwork
{
    public static class RVProNetworkCommands
    {
        /// <summary>
        /// Call this once at startup. Each call adds another subscription to all nine events, so a
        /// repeated call would make every clock change send the same message more than once.
        /// </summary>
        public static void AttachCommands()
        {
            RVRemoteCommandHandler.Instance.RemoteNotifyClockStartStop += NotifyClockStartStop;
            RVRemoteCommandHandler.Instance.RemoteNotifyClockReset += NotifyClockReset;
            RVRemoteCommandHandler.Instance.RemoteNotifyClockNameUpdate += NotifyClockNameUpdate;
            RVRemoteCommandHandler.Instance.RemoteNotifyClockTypeUpdate += NotifyClockTypeUpdate;
            RVRemoteCommandHandler.Instance.RemoteNotifyClockFormatUpdate += NotifyClockFormatUpdate;
            RVRemoteCommandHandler.Instance.RemoteNotifyClockDurationUpdate += NotifyClockDurationUpdate;
            RVRemoteCommandHandler.Instance.RemoteNotifyClockEndTimeUpdate += NotifyClockEndTimeUpdate;
            RVRemoteCommandHandler.Instance.RemoteNotifyClockOverrunUpdate += NotifyClockOverrunUpdate;
            RVRemoteCommandHandler.Instance.RemoteNotifyClockDeleteAdd += NotifyClockDeleteAdd;
        }

        /// <summary>
        /// The null-conditional call means that when no RVProNetwork instance exists, the message
        /// is discarded without an error.
        /// </summary>
        private static void SendProRemoteMessage(string message)
        {
            RVProNetwork.Instance?.SendProRemoteMessage(message);
        }

        public static void NotifyStageDisplaySetIndex(int index)
        {
            // Json.NET writes dictionary keys as JSON property names and the values as their JSON
            // forms, so this becomes {"action":"stageDisplaySetIndex","stageDisplayIndex":n}.
            var message = new Dictionary<object, object>();
            message["action"] = "stageDisplaySetIndex";
            message["stageDisplayIndex"] = index;

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        public static void NotifySlideTriggered(string locationPath, int slideIndex)
        {
            var message = new Dictionary<object, object>();
            message["action"] = "presentationTriggerIndex";
            message["presentationPath"] = locationPath;
            message["slideIndex"] = slideIndex;

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        public static void NotifyAudioTriggered(string title, string artist)
        {
            var message = new Dictionary<object, object>();
            message["action"] = "audioTriggered";
            message["audioName"] = title;
            message["audioArtist"] = artist;

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        public static void NotifyAudioPlayPause(bool playing)
        {
            var message = new Dictionary<object, object>();
            message["action"] = "audioPlayPause";
            // The playing flag is sent as the word "Play" or "Pause", not as a JSON boolean.
            message["audioPlayPause"] = playing ? "Play" : "Pause";

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        public static void NotifyClockStartStop(int clockIndex, bool running, string time)
        {
            // A negative index means there is no matching clock, so nothing is sent. The same
            // guard opens every per-clock notifier below.
            if (clockIndex < 0)
            {
                return;
            }

            var message = new Dictionary<object, object>();
            message["action"] = "clockStartStop";
            message["clockIndex"] = clockIndex;
            message["clockState"] = (running ? 1 : 0);
            message["clockTime"] = time;

            // The clockInfo array repeats the data with a one-based position first. For example,
            // clock 0 running with time "00:05:00" gives [1,1,"00:05:00"], beside clockIndex 0 and
            // clockState 1.
            message["clockInfo"]  = new List<object>{clockIndex+1, running ? 1 : 0, time };

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        public static void NotifyClockStartStopAll()
        {
            var message = new Dictionary<object, object>();
            message["action"] = "clockStartStopAll";

            // Asks the handler for a snapshot of all timers at the moment of sending; the order of
            // that list sets the numbering below.
            var clockList = RVRemoteCommandHandler.Instance.RemoteTimerValuesCommand();
            var clockInfo = new List<object>();

            // Numbering starts at 1 to match the one-based first element of the per-clock
            // clockInfo arrays. With three timers the result is
            // [[1,state,time],[2,state,time],[3,state,time]]. With no timers an empty clockInfo
            // array is still sent.
            int clockLineNumber = 1;
            foreach (var rvTimerPlaceholder in clockList)
            {
                var timerList = new List<object>();
                timerList.Add(clockLineNumber++);
                timerList.Add(rvTimerPlaceholder.IsRunning ? 1 : 0);
                timerList.Add(rvTimerPlaceholder.TimeString);
                clockInfo.Add(timerList);
            }

            message.Add("clockInfo", clockInfo);

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        /// <summary>
        /// A reset carries only the zero-based index, with no clockInfo array or new time value.
        /// </summary>
        public static void NotifyClockReset(int clockIndex)
        {
            if (clockIndex < 0)
            {
                return;
            }

            var message = new Dictionary<object, object>();
            message["action"] = "clockResetIndex";
            message["clockIndex"] = clockIndex;

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        /// <summary>
        /// The reset, start and stop messages for all clocks carry only the action name; receivers
        /// must apply the change to every clock themselves.
        /// </summary>
        public static void NotifyClockResetAll()
        {
            var message = new Dictionary<object, object>();
            message["action"] = "clockResetAll";

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        public static void NotifyClockStartAll()
        {
            var message = new Dictionary<object, object>();
            message["action"] = "clockStartAll";

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        public static void NotifyClockStopAll()
        {
            var message = new Dictionary<object, object>();
            message["action"] = "clockStopAll";

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        public static void NotifyClockNameUpdate(int clockIndex, string name)
        {
            if (clockIndex < 0)
            {
                return;
            }

            var message = new Dictionary<object, object>();
            message["action"] = "clockNameChanged";
            message["clockName"] = name;
            message["clockIndex"] = clockIndex;

            message["clockInfo"] = new List<object>{clockIndex+1, name};

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        public static void NotifyClockTypeUpdate(int clockIndex, RVTimerType type)
        {
            if (clockIndex < 0)
            {
                return;
            }

            var message = new Dictionary<object, object>();
            message["action"] = "clockTypeChanged";
            // Casting the enum to int puts its numeric value into the JSON, so receivers must map
            // that number back to the timer type.
            message["clockType"] = (int)type;
            message["clockIndex"] = clockIndex;

            message["clockInfo"] = new List<object>{clockIndex+1, (int)type};

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        public static void NotifyClockFormatUpdate(int clockIndex, RVTimeMeridiemEnum format)
        {
            if (clockIndex < 0)
            {
                return;
            }

            var message = new Dictionary<object, object>();
            // The meridiem format is reported under the clockIsPM names as the numeric value of
            // RVTimeMeridiemEnum.
            message["action"] = "clockIsPMChanged";
            message["clockIsPM"] = (int)format;
            message["clockIndex"] = clockIndex;

            message["clockInfo"] = new List<object>{clockIndex+1, (int)format};

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        public static void NotifyClockDurationUpdate(int clockIndex, string duration)
        {
            if (clockIndex < 0)
            {
                return;
            }

            var message = new Dictionary<object, object>();
            message["action"] = "clockDurationChanged";
            message["clockDuration"] = duration;
            message["clockIndex"] = clockIndex;

            // Duration and end time are forwarded as the strings supplied by the caller, without
            // parsing or reformatting.
            message["clockInfo"] = new List<object>{clockIndex+1, duration};

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        public static void NotifyClockEndTimeUpdate(int clockIndex, string endTime)
        {
            if (clockIndex < 0)
            {
                return;
            }

            var message = new Dictionary<object, object>();
            message["action"] = "clockEndTimeChanged";
            message["clockEndTime"] = endTime;
            message["clockIndex"] = clockIndex;

            message["clockInfo"]  = new List<object>{clockIndex+1, endTime};

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        public static void NotifyClockOverrunUpdate(int clockIndex, bool overrun)
        {
            if (clockIndex < 0)
            {
                return;
            }

            var message = new Dictionary<object, object>();
            message["action"] = "clockOverrunChanged";
            // The overrun flag becomes 1 or 0 both here and inside clockInfo, like clockState in
            // the start/stop message.
            message["clockOverrun"] = (overrun ? 1 : 0);
            message["clockIndex"] = clockIndex;

            message["clockInfo"] = new List<object>{clockIndex+1, (overrun ? 1 : 0)};

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }

        public static void NotifyClockDeleteAdd()
        {
            var message = new Dictionary<object, object>();
            message["action"] = "clockDeleteAdd";

            // After clocks are added or removed, every remaining timer is sent in full so
            // receivers can rebuild their whole list from this one message.
            var clockList = RVRemoteCommandHandler.Instance.RemoteTimerValuesCommand();
            var clockInfo = new List<object>();

            foreach (var rvTimerPlaceholder in clockList)
            {
                // Each row is a JSON object with named fields rather than a positional array, and
                // it holds no index: a timer's position in the clockInfo array stands for its
                // index. The field names match those used by the single-change messages above.
                var timerRow = new Dictionary<object, object>();
                timerRow["clockName"] = rvTimerPlaceholder.FieldName;
                timerRow["clockType"] = (int)rvTimerPlaceholder.TimerType;
                timerRow["clockDuration"] = rvTimerPlaceholder.DurationString;
                timerRow["clockEndTime"] = rvTimerPlaceholder.EndTimeString;
                timerRow["clockTime"] = rvTimerPlaceholder.TimeString;
                timerRow["clockState"] = (rvTimerPlaceholder.IsRunning ? 1 : 0);
                timerRow["clockIsPM"] = (int)rvTimerPlaceholder.Meridiem;
                timerRow["clockOverrun"] = (rvTimerPlaceholder.OverRun ? 1 : 0);
                clockInfo.Add(timerRow);
            }

            message["clockInfo"] = clockInfo;

            SendProRemoteMessage(JsonConvert.SerializeObject(message));
        }
    }
}
