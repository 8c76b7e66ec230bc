using System.Collections.Generic;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Export.ProDisplay.Preflight;

/// <summary>
/// Builds per-presentation <see cref="ExportPlan"/> rows for the export surface.
/// </summary>
public interface IProDisplayPreflightAnalyzer
{
    ExportPlan Analyze(IPresentation presentation);

    /// <summary>
    /// Batch form of Analyze, whose result feeds ShowExportDialog and RunAsync as plans.
    /// </summary>
    IReadOnlyList<ExportPlan> Analyze(IEnumerable<IPresentation> presentations);
}
