/*
 * Serializes ProContent download and media-bin view events into analytics Events. Each goes
 * through ProtoEventExtensions.Build, and a private helper fills one branch of the ProContent
 * message with a new child.
 */
namespace ProPresenter.DO.Analytics.Events.ProContent
{
    using Pro.SerializationInterop.RVProtoData.Analytics;
    using static Pro.SerializationInterop.RVProtoData.Analytics.ProContent.Types;

    public static class ProContentEventExtensions
    {
        public static Event Serialize(this ProContentDownloadEvent @event)
        {
            return ProtoEventExtensions.Build(
                e =>
                {
                    e.ProContent().Download(@event.IsRetry);
                });
        }
        
        public static Event Serialize(this ProContentViewMediaBinEvent @event)
        {
            return ProtoEventExtensions.Build(
                e =>
                {
                    e.ProContent().ViewStore();
                });
        }

        /// <summary>
        /// A first attempt and a retry both produce a Download record. Only IsRetry tells them
        /// apart.
        /// </summary>
        private static Download Download(this Pro.SerializationInterop.RVProtoData.Analytics.ProContent procontent, bool isRetry)
        {
            return procontent.Download = new Download
            {
                IsRetry = isRetry
            };
        }
        
        /// <summary>
        /// ViewStore sets the MediaBin field, assigning a new ViewMediaBin with no fields set.
        /// </summary>
        private static ViewMediaBin ViewStore(this Pro.SerializationInterop.RVProtoData.Analytics.ProContent procontent)
        {
            return procontent.MediaBin = new ViewMediaBin();
        }
    }
}
