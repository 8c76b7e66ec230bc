/*
 * Reports a timeline play, stop or reset action: Publish sends a new record to EventPublisher, and
 * Serialize translates the local action type into the protobuf action type.
 */
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types;

namespace ProPresenter.DO.Analytics;

public record TimelineActionEvent(TimelineActionType Type) : IAnalyticEvent
{
  public static void Publish(TimelineActionType type)
  {
    EventPublisher.Publish(new TimelineActionEvent(type));
  }

  public Google.Protobuf.IMessage Serialize()
  {
    return Pro.DO.Analytics.ProtoEventExtensions.Build(e => e.TimelineAction = new Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.Action
    {
      ActionType = Type switch
      {
        TimelineActionType.Play => Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.Action.Types.ActionType.Play,
        TimelineActionType.Stop => Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.Action.Types.ActionType.Pause,
        TimelineActionType.Reset => Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.Action.Types.ActionType.Reset,
        _ => Pro.SerializationInterop.RVProtoData.Analytics.Timeline.Types.Action.Types.ActionType.Reset
      }
    });
  }
}
