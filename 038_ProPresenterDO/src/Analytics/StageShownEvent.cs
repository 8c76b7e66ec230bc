/*
 * An analytics event carrying no data: Publish passes a new instance to EventPublisher, and
 * Serialize builds its protobuf message.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;
using Google.Protobuf;

namespace ProPresenter.DO.Analytics
{
    public record StageShownEvent : IAnalyticEvent
    {
        public static void Publish()
        {
            EventPublisher.Publish(new StageShownEvent());
        }

        public IMessage Serialize()
        {
            // The lambda sets only UiLowerrightStage, with an empty LowerRightStage.
            return ProtoEventExtensions.Build(e => e.UiLowerrightStage = new LowerRightStage());
        }
    }
}
