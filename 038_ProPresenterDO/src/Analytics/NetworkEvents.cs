/*
 * Two analytics events without data, one for creating a network group and one for joining one.
 * Each publishes a fresh instance and serializes to a proto Event whose UI NetworkGroup has only
 * Create or Join set.
 */
namespace ProPresenter.DO.Analytics
{
    using Google.Protobuf;
    using Pro.SerializationInterop.RVProtoData.Analytics;

    public record NetworkGroupCreateEvent : IAnalyticEvent
    {
        public static void Publish()
            => EventPublisher.Publish(new NetworkGroupCreateEvent());

        public IMessage Serialize() =>
            ProtoEventExtensions.Build(e => e.UI().NetworkGroup =
                new UI.Types.NetworkGroup { Create = new UI.Types.NetworkGroup.Types.Create() });
    }

    public record NetworkGroupJoinEvent : IAnalyticEvent
    {
        public static void Publish()
            => EventPublisher.Publish(new NetworkGroupJoinEvent());

        /// <summary>
        /// Only the Join field being set, rather than Create, separates this payload from the
        /// create event's.
        /// </summary>
        public IMessage Serialize() =>
            ProtoEventExtensions.Build(e => e.UI().NetworkGroup =
                new UI.Types.NetworkGroup { Join = new UI.Types.NetworkGroup.Types.Join() });
    }
}
