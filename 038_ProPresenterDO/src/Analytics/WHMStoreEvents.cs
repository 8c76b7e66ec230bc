namespace ProPresenter.DO.Analytics
{
    using Google.Protobuf;

    // Written for WHMStoreExtensions, which serializes these two events; shaped like the other
    // field-less event records here.
    public record WHMStoreDownloadEvent : IAnalyticEvent
    {
        public static void Publish()
            => EventPublisher.Publish(new WHMStoreDownloadEvent());

        public IMessage Serialize() => WHMStoreExtensions.Serialize(this);
    }

    public record WHMStoreViewEvent : IAnalyticEvent
    {
        public static void Publish()
            => EventPublisher.Publish(new WHMStoreViewEvent());

        public IMessage Serialize() => WHMStoreExtensions.Serialize(this);
    }
}
