/*
 * Describes a scrim that always sits bottom-right, is never editable, and applies to content
 * display and content list views; the only varying data is the trigger layer it carries.
 */
using Pro.Common.Localization;

namespace ProPresenter.DO.Media;

/// <summary>
/// Scrim item for media source indicator.
/// </summary>
public class MediaScrimItem : IScrimSource
{
    /// <summary>
    /// Assigned once in the constructor and read-only afterward.
    /// </summary>
    public TriggerLayer TriggerLayer { get; }
    public ScrimPosition Position => ScrimPosition.BottomRight;
    public DisplayMode DisplayMode => DisplayMode.Content;
    public bool IsEditable => false;
    public ListViewType ListViewType => ListViewType.Content;

    public MediaScrimItem(TriggerLayer triggerLayer)
    {
        TriggerLayer = triggerLayer;
    }
}
