/*
 * Implements ITimelineAnalyticsEvents by passing each call, with its argument unchanged, to the
 * static Publish of the matching timeline event type.
 */
using ProPresenter.DO.Actions;
using ProPresenter.DO.ViewModels.Timeline;

namespace ProPresenter.DO.Analytics
{
    public class TimelineAnalyticsEvents : ITimelineAnalyticsEvents
    {
        public void Action(TimelineActionType action) => TimelineActionEvent.Publish(action);
        public void RecordCue() => TimelineRecordCueEvent.Publish();
        public void TriggerCue(TimelineTriggerCueType type) => TimelineTriggerCueEvent.Publish(type);
    }
}
