/*
 * Triggers publication of a disk usage event; it takes no inputs.
 */
namespace ProPresenter.DO.Analytics.Events.TrackedEvents.Helpers
{
    public interface IDiskUsageEventHelper
    {
        void PublishDiskUsageEvent();
    }
}
