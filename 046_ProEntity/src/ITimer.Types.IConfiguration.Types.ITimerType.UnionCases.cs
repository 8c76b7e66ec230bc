namespace Pro.Entity;

// The case interfaces of the timer type union, as IGraphics.Types.IFill.UnionCases.cs has them for
// the fill union: each case class implements its own case interface beside the union interface its
// state file names, and exposes its value the way its class does.
partial interface ITimer
{
    partial class Types
    {
        partial interface IConfiguration
        {
            partial class Types
            {
                partial interface ITimerType
                {
                    public interface ICountdown : ITimerType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdown>
                    {
                    }
                    public interface ICountdownToTime : ITimerType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeCountdownToTime>
                    {
                    }
                    public interface IElapsedTime : ITimerType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ITimer.Types.IConfiguration.Types.ITimerTypeElapsedTime>
                    {
                    }
                    partial class Countdown : ICountdown
                    {
                    }
                    partial class CountdownToTime : ICountdownToTime
                    {
                    }
                    partial class ElapsedTime : IElapsedTime
                    {
                    }
                }
            }
        }
    }
}
