using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Timer;

[MapEnum(typeof(TimerType), typeof(RVProtoData.Timer.Types.Configuration.TimerTypeOneofCase),
    SourceToDestinationMethodName = nameof(ToProtoTimerType),
    DestinationToSourceMethodName = nameof(ToTimerType),
    SourceDefaultValue = nameof(TimerType.Countdown),
    DestinationDefaultValue = nameof(RVProtoData.Timer.Types.Configuration.TimerTypeOneofCase.Countdown),
    ExcludeDestinationNames = [nameof(RVProtoData.Timer.Types.Configuration.TimerTypeOneofCase.None)]
)]
public static partial class TimerTypeExtensions
{
}
