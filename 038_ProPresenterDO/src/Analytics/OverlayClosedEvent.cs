/*
 * Analytics event for an editor overlay being closed: Publish wraps the close source in this
 * record and passes it to EventPublisher, and Serialize turns it into a protobuf Event.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

namespace ProPresenter.DO.Analytics
{
    public record OverlayClosedEvent(
        OverlayCloseSource Source
    ) : IAnalyticEvent
    {
        public static void Publish(OverlayCloseSource source) => EventPublisher.Publish(
            new OverlayClosedEvent(source)
        );

        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((Event e) =>
            {
                // Only this overlay-closed field of the Event is filled in, with Source mapped
                // through ToClosedSource.
                e.UiEditorOverlayClosed = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.EditorOverlayClosed
                {
                    Source = Source.ToClosedSource(),
                };
            });
        }
    }
}
