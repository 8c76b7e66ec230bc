/*
 * Treats a section as visible when its start time lies inside the row's visible window, both ends
 * included.
 */
namespace ProPresenter.UI.PresentationView.PresentationTimeline
{
	public class ActionTimelineRow : TimelineRow
	{
		public override bool IsSectionVisible(TimelineSection section)
		{
			return section.StartTime >= VisibleDurationStart &&
			       section.StartTime <= VisibleDurationStart + VisibleDuration;
		}
	}
}
