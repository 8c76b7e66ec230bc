using System.Collections.Generic;
using Pro.CoreApplication.ProDisplay;

namespace ProPresenter.DO.Export.ProDisplay.Preflight
{
    /// <summary>
    /// Represents one item of a presentation as the ProDisplay format would hold it.
    /// </summary>
    /// <param name="Index">The position of the item within the presentation, starting at one.</param>
    /// <param name="MediaPaths">The paths of the media referenced by the item.</param>
    /// <param name="HasVideo">A value indicating whether the item references a video.</param>
    /// <param name="Findings">The pre-flight findings for the item.</param>
    public record PlannedItem(
        int Index,
        IReadOnlyList<string> MediaPaths,
        bool HasVideo,
        IReadOnlyList<PreflightFinding> Findings);
}
