/*
 * Reports how a video input thumbnail was updated: by capture, from disk or by reset. Publish
 * wraps the local enum in a record for EventPublisher. Serialize maps it to the protobuf enum
 * before filling the VideoInputThumbnailUpdate field.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;
using Google.Protobuf;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents
{
    public record VideoInputThumbnailUpdateEvent(VideoInputThumbnailUpdateEvent.ThumbnailUpdateType updateType) : IAnalyticEvent
    {
        public enum ThumbnailUpdateType
        {
            Capture,
            Disk,
            Reset,
        }
        
        public static void Publish(ThumbnailUpdateType updateType)
        {
            EventPublisher.Publish(new VideoInputThumbnailUpdateEvent(updateType));
        }

        /// <summary>
        /// Maps each named value to its protobuf counterpart. Any other value, such as an integer
        /// cast to the enum, falls back to Capture instead of throwing.
        /// </summary>
        private static VideoInputThumbnailUpdate.Types.UpdateType TranslateEnumToProtoEnum(ThumbnailUpdateType updateType) =>
            updateType switch
            {
                ThumbnailUpdateType.Capture => VideoInputThumbnailUpdate.Types.UpdateType.Capture,
                ThumbnailUpdateType.Disk => VideoInputThumbnailUpdate.Types.UpdateType.Disk,
                ThumbnailUpdateType.Reset => VideoInputThumbnailUpdate.Types.UpdateType.Reset,
                _ => VideoInputThumbnailUpdate.Types.UpdateType.Capture,
            };


        public IMessage Serialize() => ProtoEventExtensions.Build(
            e => e.VideoInputThumbnailUpdate = new VideoInputThumbnailUpdate
            {
                Type = TranslateEnumToProtoEnum(updateType)
            }
        );

    }
}
