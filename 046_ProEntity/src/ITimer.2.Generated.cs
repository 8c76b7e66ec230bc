using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface ITimer
{
    public partial class Types
    {
        public partial interface IConfiguration
        {
            public partial class Types
            {
                public partial interface ITimerTypeCountdownToTime
                {
                    public partial class Types
                    {
                        public enum TimePeriod {
                            Am,
                            Pm,
                            /// <summary>
                            /// Third period value for times already given on a 24 hour clock.
                            /// </summary>
                            _24 // Can't have an enum member starting with a number
                        }
                    }
                }
                public interface ITimerTypeCountdown : IEntity {
                    Properties.IObservableProperty<double> Duration { get; }

                }
                public interface ITimerTypeElapsedTime : IEntity {
                    Properties.IObservableProperty<double> StartTime { get; }
                    Properties.IObservableProperty<double> EndTime { get; }
                    /// <summary>
                    /// Read EndTime only together with this flag; the flag says whether an end time
                    /// is set.
                    /// </summary>
                    Properties.IObservableProperty<bool> HasEndTime { get; }

                }
            }
        }
        public partial interface IFormat
        {
            public partial class Types
            {
                public enum Style {
                    None,
                    Short,
                    Long,
                    RemoveShort,
                    RemoveLong
                }
            }
        }
    }
}
