/*
 * Analytics event for an editor overlay being shown; Publish builds the record from the show
 * source and sends it to EventPublisher, and Serialize turns it into a protobuf Event.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;

namespace ProPresenter.DO.Analytics
{
    public record OverlayShownEvent(
        OverlayShowSource Source
    ) : IAnalyticEvent
    {
        public static void Publish(OverlayShowSource source) => EventPublisher.Publish(
            new OverlayShownEvent(source)
        );

        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((Event e) =>
            {
                // The show source goes through ToShownSource, a separate mapping from the closed
                // event's ToClosedSource.
                e.UiEditorOverlayShown = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.EditorOverlayShown
                {
                    Source = Source.ToShownSource(),
                };
            });
        }
    }
}
