/*
 * Stateless scrim source fixed to bottom-right placement, content display mode and list view, and
 * not editable.
 */
namespace ProPresenter.DO.Media;

public class PlaybackScrimItem: IScrimSource
{
    public ScrimPosition Position => ScrimPosition.BottomRight;
    public DisplayMode DisplayMode => DisplayMode.Content;
    public bool IsEditable => false;
    public ListViewType ListViewType => ListViewType.Content;
}
