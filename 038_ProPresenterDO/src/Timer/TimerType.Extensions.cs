using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.SerializationInterop.AlraDor;

namespace ProPresenter.DO.Timer;

[MapEnum(typeof(TimerType), typeof(AlraDor.Timer.Types.Configuration.TimerTypeOneofCase),
    SourceToDestinationMethodName = nameof(ToProtoTimerType),
    DestinationToSourceMethodName = nameof(ToTimerType),
    SourceDefaultValue = nameof(TimerType.Countdown),
    DestinationDefaultValue = nameof(AlraDor.Timer.Types.Configuration.TimerTypeOneofCase.Countdown),
    ExcludeDestinationNames = [nameof(AlraDor.Timer.Types.Configuration.TimerTypeOneofCase.None)]
)]
public static partial class TimerTypeExtensions
{
}
