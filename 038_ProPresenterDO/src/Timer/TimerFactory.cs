/*
 * Maps a timer type to a new timer object, either alone or wrapped in TimerData, returning null
 * for values other than Countdown, CountdownToTime and ElapsedTime. The protobuf overload converts
 * the serialized oneof case to a TimerType and reuses the same mapping.
 */
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Timer
{
    public static class TimerFactory
    {
        /// <summary>
        /// Each call builds a new timer source, so no two TimerData instances share one.
        /// </summary>
        public static TimerData CreateTimer(TimerType timerType)
        {
            switch (timerType)
            {
                case TimerType.Countdown:
                    return new TimerData(new CountdownTimer());
                case TimerType.CountdownToTime:
                    return new TimerData(new CountdownToTime());
                case TimerType.ElapsedTime:
                    return new TimerData(new ElapsedTime());
                default:
                    return null;
            }
        }

        /// <summary>
        /// A null oneof case yields null; otherwise ToTimerType converts it and the TimerType
        /// overload picks the class.
        /// </summary>
        public static TimerBase CreateTimerSource(Pro.SerializationInterop.RVProtoData.Timer.Types.Configuration.TimerTypeOneofCase? protoTimerType)
        {
            if (protoTimerType != null)
            {
                return CreateTimerSource(protoTimerType.Value.ToTimerType());
            }

            return null;
        }

        public static TimerBase CreateTimerSource(TimerType timerType)
        {
            switch (timerType)
            {
                case TimerType.Countdown:
                    return new CountdownTimer();
                case TimerType.CountdownToTime:
                    return new CountdownToTime();
                case TimerType.ElapsedTime:
                    return new ElapsedTime();
                default:
                    return null;
            }
        }
    }
}
