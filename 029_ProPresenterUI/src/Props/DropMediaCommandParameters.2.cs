/*
 * Immutable bundle of drop data: the dropped file paths, matching media cues, an insertion index,
 * an optional target prop and whether the drop landed inside it.
 */
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.Props;

#region Command Parameter Types

public class DropMediaCommandParameters(
    IEnumerable<string> files,
    IEnumerable<MediaCue> mediaCues,
    int dropIndex,
    ProPresenter.DO.Props.IPropCue? arrangedCue,
    bool isDropInside)
{
    public IEnumerable<string> Files { get; } = files;
    public IEnumerable<MediaCue> MediaCues { get; } = mediaCues;
    public int DropIndex { get; } = dropIndex;
    /// <summary>
    /// Exposed as TargetProp although the constructor parameter is named arrangedCue; it may be
    /// null.
    /// </summary>
    public ProPresenter.DO.Props.IPropCue? TargetProp { get; } = arrangedCue;
    public bool IsDropInside { get; } = isDropInside;
}
#endregion
