/*
 * Scrim source carrying a completion target type, fixed to bottom-right placement, content display
 * mode and content list view, and not editable.
 */
using Pro.DO.Triggering;

namespace ProPresenter.DO.Media;

public class NextCueScrimItem(
    CompletionTargetType type
): IScrimSource
{
    public ScrimPosition Position => ScrimPosition.BottomRight;
    public DisplayMode DisplayMode => DisplayMode.Content;
    public CompletionTargetType Type { get; } = type;
    public bool IsEditable => false;
    public ListViewType ListViewType => ListViewType.Content;
}
