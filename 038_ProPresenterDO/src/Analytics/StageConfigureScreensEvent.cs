/*
 * Stage configure-screens analytics event: Publish creates a fresh instance for EventPublisher,
 * and Serialize produces an Event whose UiLowerrightStageConfigurescreens field holds an empty
 * message.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.Event;

namespace ProPresenter.DO.Analytics;

using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

public record StageConfigureScreensEvent : IAnalyticEvent
{
    /// <summary>
    /// Callers need no instance, since the event has no state to fill in before publishing.
    /// </summary>
    public static void Publish()
    {
        EventPublisher.Publish(new StageConfigureScreensEvent());
    }

    public Google.Protobuf.IMessage Serialize()
    {
        return ProtoEventExtensions.Build((Event e) =>
        {
            // Only the choice of field matters here, because the assigned message has no values
            // set.
            e.UiLowerrightStageConfigurescreens = new LowerRightStageConfigureScreens();
        });
    }
}
