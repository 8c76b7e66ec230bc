/*
 * Kinds of entries in a presentation view header context menu.
 */
namespace ProPresenter.UI.PresentationView;

public enum HeaderContextMenuItemType
{
	Header,
	TargetScreen,
	CommonSize,
	CustomSize,
	CustomSizeValue,
	ResolveFonts,
	ResizeSubmenu,
	Separator
}
