/*
 * How an overlay was closed: click outside, close button or Escape.
 */
namespace ProPresenter.DO.Analytics
{
	public enum OverlayCloseSource
	{
		ClickOffElement,
		CloseButton,
		EscapeKey
	}
}
