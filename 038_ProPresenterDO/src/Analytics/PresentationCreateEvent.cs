/*
 * Analytics event for a new presentation: Publish wraps where the creation came from in this
 * record and hands it to EventPublisher, and Serialize packs it into a protobuf Event.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Create.Types;

namespace ProPresenter.DO.Analytics
{
    using Presentation = Pro.SerializationInterop.RVProtoData.Analytics.Create.Types.Presentation;

    public record PresentationCreateEvent(
        PresentationCreateSource Source
    ) : IAnalyticEvent
    {
        public static void Publish(PresentationCreateSource source) => EventPublisher.Publish(
            new PresentationCreateEvent(source)
        );

        public Google.Protobuf.IMessage Serialize()
        {
            return ProtoEventExtensions.Build((Event e) =>
            {
                // Presentation here is the alias for the analytics Create.Types.Presentation
                // message, not a document type; Source is mapped by ToProto.
                e.CreatePresentation = new Presentation
                {
                    Source = Source.ToProto(),
                };
            });
        }
    }
}
