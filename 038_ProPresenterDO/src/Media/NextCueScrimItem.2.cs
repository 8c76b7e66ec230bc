/*
 * Describes a scrim that always sits bottom-right, is never editable, and applies to content
 * display and content list views, carrying the completion target type supplied at construction.
 */
using Pro.Common.Localization;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Media;

/// <summary>
/// Scrim item for media source indicator.
/// </summary>
public class NextCueScrimItem : IScrimSource
{
    public ScrimPosition Position => ScrimPosition.BottomRight;
    public DisplayMode DisplayMode => DisplayMode.Content;
    public CompletionTargetType Type { get; }
    public bool IsEditable => false;
    public ListViewType ListViewType => ListViewType.Content;

    public NextCueScrimItem(CompletionTargetType type)
    {
        Type = type;
    }
}
