/*
 * Timeline play, stop or reset, as passed to ITimelineAnalyticsEvents.Action.
 */
namespace ProPresenter.DO.Analytics
{
	public enum TimelineActionType
	{
		Play,
		Stop,
		Reset
	}
}
