/*
 * Immutable record of a timer action, fixed at construction: the timer ID and triggered-timer ID,
 * trigger handle, name, serialized timer configuration, increment amount and action type.
 */
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using Timer = Pro.SerializationInterop.RVProtoData.Timer;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using System;

namespace ProPresenter.Controller.Triggering
{
    public class TimerInfo
    {
        public Guid TimerID { get; }
        public Guid TriggeredTimerID { get; }
        public TriggerHandle TriggerHandle { get; }
        public string TimerName { get; }
        public Timer.Types.Configuration Configuration { get; }
        public TimeSlice IncrementAmount { get; }
        public ProTimerActionType ActionType { get; }

        /// <summary>
        /// Stores each argument unchecked, with incrementTime kept as IncrementAmount.
        /// </summary>
        public TimerInfo(Guid timerID, Guid triggeredTimerID, TriggerHandle triggerHandle, string timerName, Timer.Types.Configuration configuration, TimeSlice incrementTime, ProTimerActionType actionType)
        {
            TimerID = timerID;
            TriggeredTimerID = triggeredTimerID;
            TriggerHandle = triggerHandle;
            TimerName = timerName;
            Configuration = configuration;
            IncrementAmount = incrementTime;
            ActionType = actionType;
        }
    }
}
