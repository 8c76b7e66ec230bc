/*
 * Holds the preflight result for one presentation: its planned slides, their findings, cue counts
 * and the source presentation.
 */
namespace ProPresenter.DO.Export.ProDisplay.Preflight;

using System;
using System.Collections.Generic;
using System.Linq;
using Pro.CoreApplication.ProDisplay;
using ProPresenter.DO.Presentation;

public record ExportPlan(Guid SourcePresentationId, string Name, IReadOnlyList<PlannedItem> Items, IReadOnlyList<PreflightFinding> Findings, int AssetCount, int ItemCount, IPresentation Source)
{
    public int SlideCount => Items.Count;

    /// <summary>
    /// Duplicate paths are ignored regardless of case, so a file used on three slides counts once.
    /// </summary>
    public int MediaFileCount => Items.SelectMany(i => i.MediaPaths).Distinct(StringComparer.OrdinalIgnoreCase).Count();
}
