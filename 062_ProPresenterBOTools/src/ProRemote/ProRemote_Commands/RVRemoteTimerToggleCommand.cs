/*
 * Dispatches every remote timer action. The request root's element name, lowercased, picks the
 * action, and an optional TriggeredIndex attribute picks the timer. Start, stop and reset each
 * accept two names and act on one timer. The -all forms act on every timer and ignore the index,
 * and timerupdate also passes a new time value. Unknown names do nothing, and the reply is always
 * empty.
 */
using System;
using System.Xml.Linq;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    internal sealed class RVRemoteTimerToggleCommand : IRVRemoteCommandBase
    {
        #region Private Constants

        private const string TIMER_START = "timerstart";
        private const string TIMER_STOP = "timerstop";
        private const string START_ELAPSED_TIME = "startelapsedtime";
        private const string STOP_ELAPSED_TIME = "stopelapsedtime";
        private const string RESET_ELAPSED_TIME = "resetelapsedtime";
        private const string TIMER_RESET = "timerreset";
        private const string TIMER_START_ALL = "timerstartall";
        private const string TIMER_STOP_ALL = "timerstopall";
        private const string TIMER_RESET_ALL = "timerresetall";
        private const string TIMER_UPDATE = "timerupdate";
        private const string TRIGGERED_INDEX = "TriggeredIndex";
        private const string TIME_UPDATE_TIME = "TimerUpdateTime";

        #endregion

        #region Interface Methods
        public string Execute(XDocument xdCommandXml)
        {
            // Lowercasing makes names such as TimerStart and timerstart select the same case.
            string action = xdCommandXml.Root.Name.ToString().ToLower();
            int index = 0;

            // A missing TriggeredIndex attribute throws NullReferenceException, which is caught so
            // that index stays 0; a non-numeric value also leaves it at 0.
            try
            {
                string timerIndex = xdCommandXml.Root.Attribute(TRIGGERED_INDEX).Value;
                if (!string.IsNullOrEmpty(timerIndex))
                {
                    int.TryParse(timerIndex, out index);
                }
            }
            catch (NullReferenceException)
            { 
            }

            switch (action)
            {
                // The elapsed-time names share the plain timer handlers and use the same timer
                // index.
                case TIMER_START:
                case START_ELAPSED_TIME:

                    RVRemoteCommandHandler.Instance.RemoteTimerStartCommand(index);

                    break;

                case TIMER_STOP:
                case STOP_ELAPSED_TIME:

                    RVRemoteCommandHandler.Instance.RemoteTimerStopCommand(index);

                    break;

                case TIMER_RESET:
                case RESET_ELAPSED_TIME:

                    RVRemoteCommandHandler.Instance.RemoteTimerResetCommand(index);

                    break;
                case TIMER_START_ALL:

                    RVRemoteCommandHandler.Instance.RemoteTimerStartAllCommand();

                    break;
                case TIMER_STOP_ALL:

                    RVRemoteCommandHandler.Instance.RemoteTimerStopAllCommand();

                    break;
                case TIMER_RESET_ALL:

                    RVRemoteCommandHandler.Instance.RemoteTimerResetAllCommand();

                    break;

                case TIMER_UPDATE:

                    // Unlike the index, a missing TimerUpdateTime attribute is not caught and
                    // throws out of Execute; an empty value only skips the update.
                    string value = xdCommandXml.Root.Attribute(TIME_UPDATE_TIME).Value;
                    if (!string.IsNullOrEmpty(value))
                    {
                        RVRemoteCommandHandler.Instance.UpdateTimerValueCommand(index, value);
                    }

                    break;
            }

            return string.Empty;
        }
        #endregion

    }
}
