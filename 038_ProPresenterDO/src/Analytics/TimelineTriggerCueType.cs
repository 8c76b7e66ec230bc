/*
 * Whether a triggered timeline cue was a slide or media cue.
 */
namespace ProPresenter.DO.Analytics
{
	public enum TimelineTriggerCueType
	{
		Slide,
		Media,
	}
}
