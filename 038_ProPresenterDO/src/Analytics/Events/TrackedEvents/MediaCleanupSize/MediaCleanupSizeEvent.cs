/*
 * Reports how many bytes of unlinked media files a cleanup deleted, serialized into a protobuf
 * MediaCleanupSize message.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.MediaCleanupSize
{
    public record MediaCleanupSizeEvent(ulong BytesOfUnlinkedMediaFilesDeleted)
        : IAnalyticEvent
    {
        /// <summary>
        /// The property fills the field BytesOfMediaFilesCleanedUp; the ulong is copied without
        /// conversion.
        /// </summary>
        public IMessage Serialize() => ProtoEventExtensions.Build(
            e => e.MediaCleanupSize = new Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.MediaCleanupSize()
            {
                BytesOfMediaFilesCleanedUp = BytesOfUnlinkedMediaFilesDeleted,
            });
    }
}
