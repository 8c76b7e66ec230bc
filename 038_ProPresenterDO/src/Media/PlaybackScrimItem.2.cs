/*
 * Describes a stateless scrim that always sits bottom-right, is never editable, and applies to
 * content display and content list views.
 */
using Pro.Common.Localization;

namespace ProPresenter.DO.Media;

/// <summary>
/// Scrim item for media source indicator.
/// </summary>
public class PlaybackScrimItem : IScrimSource
{
    public ScrimPosition Position => ScrimPosition.BottomRight;
    public DisplayMode DisplayMode => DisplayMode.Content;
    public bool IsEditable => false;
    public ListViewType ListViewType => ListViewType.Content;

    public PlaybackScrimItem()
    {
    }
}
