
/*
 * Implements the timeline analytics interface as thin forwarders to static event publishers.
 * Action and TriggerCue pass their enum along, while RecordCue publishes without data.
 */
namespace ProPresenter.DO.Analytics
{
    public class TimelineAnalyticsEvents : ITimelineAnalyticsEvents
    {
        public void Action(TimelineActionType action)
        {
            TimelineActionEvent.Publish(action);
        }

        public void RecordCue()
        {
            TimelineRecordCueEvent.Publish();
        }

        public void TriggerCue(TimelineTriggerCueType type)
        {
            TimelineTriggerCueEvent.Publish(type);
        }
    }
}
