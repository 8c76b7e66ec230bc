/*
 * Where a presentation was created from, across four menu and button locations.
 */
namespace ProPresenter.DO.Analytics
{
	public enum PresentationCreateSource
	{
		ApplicationMenu,
		OutlineAddButton,
		DetailAddButton,
		UnlinkedHeader
	}
}
