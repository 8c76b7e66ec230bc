/*
 * Maps a timer type to a new timer instance, either bare or wrapped in TimerData, and also accepts
 * the protobuf configuration's oneof case.
 */
using ProPresenter.DO;
using ProPresenter.DO.Timer;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Timer;

public static class TimerFactory
{
    /// <summary>
    /// Any type other than the three handled cases yields null instead of throwing.
    /// </summary>
    public static TimerData CreateTimer(TimerType timerType) =>
        timerType switch
        {
            TimerType.Countdown => new TimerData(new CountdownTimer()),
            TimerType.CountdownToTime => new TimerData(new CountdownToTime()),
            TimerType.ElapsedTime => new TimerData(new ElapsedTime()),
            _ => null
        };

    /// <summary>
    /// A null case returns null. Otherwise it is converted with ToTimerType and handled by the
    /// overload below.
    /// </summary>
    public static TimerBase CreateTimerSource(Pro.SerializationInterop.RVProtoData.Timer.Types.Configuration.TimerTypeOneofCase? protoTimerType)
        => protoTimerType != null ? CreateTimerSource(protoTimerType.Value.ToTimerType()) : null;

    public static TimerBase CreateTimerSource(TimerType timerType) =>
        timerType switch
        {
            TimerType.Countdown => new CountdownTimer(),
            TimerType.CountdownToTime => new CountdownToTime(),
            TimerType.ElapsedTime => new ElapsedTime(),
            _ => null
        };
}
