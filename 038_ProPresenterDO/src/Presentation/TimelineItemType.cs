/*
 * Timeline item categories; Slide, not Unknown, is the zero default value.
 */
namespace ProPresenter.DO.Presentation
{
	public enum TimelineItemType
	{
		Slide,
		VisualMedia,
		AudioMedia,
		Actions,
		Unknown,
	}
}
