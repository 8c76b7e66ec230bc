/*
 * Scrim source for a trigger layer, fixed to bottom-right placement, content display mode and
 * content list view, and not editable.
 */
namespace ProPresenter.DO.Media;

public class MediaScrimItem(
    TriggerLayer triggerLayer
): IScrimSource
{
    public TriggerLayer TriggerLayer { get; } = triggerLayer;

    public ScrimPosition Position => ScrimPosition.BottomRight;
    public DisplayMode DisplayMode => DisplayMode.Content;
    public bool IsEditable => false;
    public ListViewType ListViewType => ListViewType.Content;
}
