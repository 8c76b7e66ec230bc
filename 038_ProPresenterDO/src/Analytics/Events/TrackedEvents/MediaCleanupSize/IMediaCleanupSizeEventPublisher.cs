/*
 * Reports bytes freed by deleting unlinked media files, as an unsigned long.
 */
namespace ProPresenter.DO.Analytics.Events.TrackedEvents.MediaCleanupSize
{
    public interface IMediaCleanupSizeEventPublisher
    {
        void Publish(ulong bytesOfUnlinkedMediaFilesDeleted);
    }
}
