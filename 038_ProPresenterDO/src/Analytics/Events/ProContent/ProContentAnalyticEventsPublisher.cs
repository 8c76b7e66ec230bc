/*
 * Turns content actions into analytic events for EventPublisher; Download picks either a retry
 * event or a first-attempt event.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.ProContent;

public class ProContentAnalyticEventsPublisher : IProContentAnalyticEventsPublisher
{
    public void Download(bool isRetry)
    {
        if (isRetry)
        {
            EventPublisher.Publish(new ProContentDownloadRetryEvent());
            // The return keeps a retry from also publishing the plain download event.
            return;
        }
        EventPublisher.Publish(new ProContentDownloadEvent());
    }

    public void ViewMediaBin()
    {
        EventPublisher.Publish(new ProContentViewMediaBinEvent());
    }
}
