/*
 * Lists container styles for child items: none, or a single border.
 */
namespace ProPresenter.ViewModel
{
	public enum MultipleItemInterfaceControlChildItemContainerStyle
	{
		None = 0,
		SingleBorder = 1
	}
}
