/*
 * Fixed scrim settings: a read-only label shown top-left in content list views.
 */
namespace ProPresenter.DO.Slide.Custom.Elements;

public class TextOverflowWarningScrimItem : IScrimSource
{
	public ScrimPosition Position => ScrimPosition.TopLeft;

	public DisplayMode DisplayMode => DisplayMode.Label;

	public bool IsEditable => false;

	public ListViewType ListViewType => ListViewType.Content;
}
