/*
 * Publishes a duplicated-ID report by wrapping the data type and count in a DataIdDuplicatedEvent
 * and handing it to the shared EventPublisher.
 */
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.DataIdDuplicated
{
    public class DataIdDuplicatedEventPublisher : IDataIdDuplicatedEventPublisher
    {
        public void Publish(DataType type, int count)
        {
            EventPublisher.Publish(new ProPresenter.DO.Analytics.Events.TrackedEvents.DataDuplicated.DataIdDuplicatedEvent(type, count));
        }
    }
}
