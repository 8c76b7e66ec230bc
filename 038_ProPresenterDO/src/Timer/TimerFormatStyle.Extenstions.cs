using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using ITimer = Pro.Entity.ITimer;
using Pro.SerializationInterop.RVProtoData;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Timer;

[MapEnum(typeof(TimerFormatStyle), typeof(RVProtoData.Timer.Types.Format.Types.Style),
    UnmatchedDestinationNames = [nameof(RVProtoData.Timer.Types.Format.Types.Style.RemoveLong),nameof(RVProtoData.Timer.Types.Format.Types.Style.RemoveShort)],
    UnmatchedSourceNames = [nameof(TimerFormatStyle.LongTruncated),nameof(TimerFormatStyle.ShortTruncated)],
    DestinationDefaultValue = nameof(RVProtoData.Timer.Types.Format.Types.Style.None),
    SourceDefaultValue = nameof(TimerFormatStyle.None),
    DestinationToSourceMethodName = nameof(GetFormatStyle),
    SourceToDestinationMethodName = nameof(GetProtoFormatStyle)
)]
[MapEnum(typeof(TimerFormatStyle), typeof(ITimer.Types.IFormat.Types.Style),
    UnmatchedDestinationNames = [nameof(ITimer.Types.IFormat.Types.Style.RemoveLong),nameof(ITimer.Types.IFormat.Types.Style.RemoveShort)],
    UnmatchedSourceNames = [nameof(TimerFormatStyle.LongTruncated),nameof(TimerFormatStyle.ShortTruncated)],
    DestinationDefaultValue = nameof(ITimer.Types.IFormat.Types.Style.None),
    SourceDefaultValue = nameof(TimerFormatStyle.None),
    DestinationToSourceMethodName = nameof(GetFormatStyle),
    SourceToDestinationMethodName = nameof(GetEntityFormatStyle)
)]
public static partial class TimerFormatStyleExtensions
{

}
