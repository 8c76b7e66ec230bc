/*
 * Describes a stateless scrim fixed to the bottom-right, never editable, and used for content
 * display and content list views.
 */
using Pro.Common.Localization;

namespace ProPresenter.DO.Media;

/// <summary>
/// Scrim item for media source indicator.
/// </summary>
public class SoftLoopPlaybackScrimItem : IScrimSource
{
    public ScrimPosition Position => ScrimPosition.BottomRight;
    public DisplayMode DisplayMode => DisplayMode.Content;
    public bool IsEditable => false;
    public ListViewType ListViewType => ListViewType.Content;

    public SoftLoopPlaybackScrimItem()
    {
    }
}
