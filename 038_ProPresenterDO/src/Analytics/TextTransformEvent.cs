/*
 * Reports a text-inspector line transform as an analytic event: Publish wraps the type in a record
 * for EventPublisher, and Serialize builds the protobuf message from it.
 */
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record TextTransformEvent(TextTransformType TextTransformType) : IAnalyticEvent
{
  public static void Publish(TextTransformType textTransformType)
  {
    EventPublisher.Publish(new TextTransformEvent(textTransformType));
  }

  public Google.Protobuf.IMessage Serialize()
  {
    return Pro.DO.Analytics.ProtoEventExtensions.Build(e => e.UiTextinspectorLineTransform = new TextInspectorLineTransform
    {
      TransformType = TextTransformType.ToLineTransformType()
    });
  }
}
