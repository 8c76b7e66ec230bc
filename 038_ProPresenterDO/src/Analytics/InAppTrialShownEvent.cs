/*
 * An analytics event with no data of its own. Publishing sends a fresh instance through
 * EventPublisher, and serializing builds a proto Event whose UI in-app store trial is marked as
 * shown.
 */
namespace ProPresenter.DO.Analytics
{
    using Google.Protobuf;
    using Pro.SerializationInterop.RVProtoData.Analytics;

    public record InAppTrialShownEvent : IAnalyticEvent
    {
        public static void Publish()
            => EventPublisher.Publish(new InAppTrialShownEvent());

        public IMessage Serialize() =>
            ProtoEventExtensions.Build(e => e.UI().InAppStore = new UI.Types.InAppStore
            {
                Trial = new UI.Types.InAppStore.Types.Trial()
                {
                    Shown = new UI.Types.InAppStore.Types.Trial.Types.Shown()
                }
            });
    }
}
