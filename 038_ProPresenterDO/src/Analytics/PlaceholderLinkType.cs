/*
 * Whether a placeholder was linked to a presentation or to media.
 */
namespace ProPresenter.DO.Analytics
{
	public enum PlaceholderLinkType
	{
		Presentation,
		Media
	}
}
