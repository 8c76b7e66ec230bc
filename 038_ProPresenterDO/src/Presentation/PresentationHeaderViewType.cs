/*
 * Header view choices; None is value zero, so default(PresentationHeaderViewType) is None.
 */
namespace ProPresenter.DO.Presentation
{
	public enum PresentationHeaderViewType
	{
		None,
		Arrangements,
		Timeline,
		Notes
	}
}
