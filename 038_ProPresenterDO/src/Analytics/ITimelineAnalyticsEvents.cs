/*
 * Records timeline play, stop and reset, cue recording and triggered cue kind.
 */
namespace ProPresenter.DO.Analytics
{
	public interface ITimelineAnalyticsEvents
	{
		void Action(TimelineActionType action);
		void RecordCue();
		void TriggerCue(TimelineTriggerCueType type);
	}
}
