/*
 * An analytics event with no data of its own, which serializes to an Event whose UiShowSlideLabel
 * field holds an empty ShowSlideLabel message.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.Event;

namespace ProPresenter.DO.Analytics;

using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

public record SlideLabelShownEvent : IAnalyticEvent
{
    public Google.Protobuf.IMessage Serialize()
    {
        // Build supplies the Event, and the lambda only selects which message it carries.
        return ProtoEventExtensions.Build((Event e) =>
        {
            e.UiShowSlideLabel = new ShowSlideLabel();
        });
    }
}
