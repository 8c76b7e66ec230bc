/*
 * Declares an exception type, a capability structure, a mode enum and Windows multimedia timer
 * entry points. NativeMethods wraps timeSetEvent, timeKillEvent and timeGetDevCaps from winmm in
 * public static methods that pass their arguments straight through and return the native result
 * unchanged. timeSetEvent returns a timer id, with zero meaning failure, while the other two
 * return TIMERR_NOERROR on success.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace ProPresenter.BO.Tools
{
    [Serializable]
    public class TimerStartException : Exception
    {
        public TimerStartException(string message) : base(message) { }
        public TimerStartException() : base() { }
        public TimerStartException(string message, Exception ex) : base(message, ex) { }
        /// <summary>
        /// Serialization constructor needed for the exception to be rebuilt from serialized data.
        /// </summary>
        protected TimerStartException(System.Runtime.Serialization.SerializationInfo serializationInfo, System.Runtime.Serialization.StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }
    }

    /// <summary>
    /// Filled by TimeGetDevCaps in native field order, minimum then maximum period in milliseconds;
    /// sizeOfTimerCaps should be the marshaled size of this struct.
    /// </summary>
    public struct TimerCaps
    {
        public int periodMin;
        public int periodMax;
    }

    public enum TimerMode
    {
        OneShot,
        Periodic
    }

    static class NativeMethods
    {
        public const Int32 TIMERR_NOERROR = 0;

        /// <summary>
        /// The caller must keep the delegate passed to TimeSetEvent referenced while the timer
        /// runs, because native code holds only a function pointer to it.
        /// </summary>
        public delegate void TimeProc(int id, int msg, int user, int param1, int param2);

        [DllImport("winmm.dll", EntryPoint = "timeSetEvent")]
        private static extern int timeSetEvent(int delay, int resolution, TimeProc proc, int user, int mode);

        [DllImport("winmm.dll", EntryPoint = "timeKillEvent")]
        private static extern int timeKillEvent(int id);

        [DllImport("winmm.dll", EntryPoint = "timeGetDevCaps")]
        private static extern int timeGetDevCaps(ref TimerCaps caps, int sizeOfTimerCaps);

        public delegate void EventRaiser(EventArgs e);

        public static int TimeSetEvent(int delay, int resolution, TimeProc proc, int user, int mode)
        {
            return timeSetEvent(delay, resolution, proc, user, mode);
        }

        public static int TimeKillEvent(int id)
        {
            return timeKillEvent(id);
        }

        public static int TimeGetDevCaps(ref TimerCaps caps, int sizeOfTimerCaps)
        {
            return timeGetDevCaps(ref caps, sizeOfTimerCaps);
        }
    }
}
