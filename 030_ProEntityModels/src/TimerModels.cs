#nullable enable

using Pro.EntityFramework;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public partial interface ITimer : IEntityObject<ITimer>
    {
        IUUID Uuid { get; set; }
        
        string Name { get; set; }
        
        Types.IConfiguration Configuration { get; set; }

        public partial interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IConfiguration : IEntityObject<IConfiguration>
            {
                bool AllowsOverrun { get; set; }
                
                Types.ITimerTypeUnion TimerType { get; }

                public partial interface Types
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public partial interface ITimerTypeCountdown : IEntityObject<ITimerTypeCountdown>
                    {
                        double Duration { get; set; }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public partial interface ITimerTypeCountdownToTime : IEntityObject<ITimerTypeCountdownToTime>
                    {
                        double TimeOfDay { get; set; }
                        
                        Types.TimePeriod Period { get; set; }

                        public partial interface Types
                        {
                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            public enum TimePeriod
                            {
                                Am,
                                Pm,
                                _24
                            }
                        }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public partial interface ITimerTypeElapsedTime : IEntityObject<ITimerTypeElapsedTime>
                    {
                        double StartTime { get; set; }
                        
                        double EndTime { get; set; }
                        
                        bool HasEndTime { get; set; }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public partial interface ITimerTypeUnion : IUnionField<ITimerTypeUnion.TimerTypeType>
                    {
                        ITimerTypeCountdown Countdown { get; set; }
                        
                        ITimerTypeCountdownToTime CountdownToTime { get; set; }
                        
                        ITimerTypeElapsedTime ElapsedTime { get; set; }

                        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        public enum TimerTypeType { None, Countdown, CountdownToTime, ElapsedTime }
                    }
                }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IFormat : IEntityObject<IFormat>
            {
                Types.Style Hour { get; set; }
                
                Types.Style Minute { get; set; }
                
                Types.Style Second { get; set; }
                
                Types.Style Millisecond { get; set; }
                
                bool IsWallClockTime { get; set; }
                
                bool Is24HourTime { get; set; }
                
                bool ShowMillisecondsUnderMinuteOnly { get; set; }

                public partial interface Types
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum Style { StyeNone, Short, Long, RemoveShort, RemoveLong }
                }
            }
        }
    }

    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public partial interface ITimersDocument : IDocumentObject
    {
        IApplicationInfo ApplicationInfo { get; set; }
        
        IClock Clock { get; set; }
        
        ICollectionField<ITimer> Timers { get; }
    }

    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public partial interface ITimestamp : IEntityObject<ITimestamp>
    {
        long Seconds { get; set; }
        
        int Nanos { get; set; }
    }
}
