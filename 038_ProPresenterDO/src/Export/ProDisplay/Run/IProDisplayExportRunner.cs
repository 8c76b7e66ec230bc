using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Pro.CoreApplication.ProDisplay;
using ProPresenter.DO.Export.ProDisplay.Preflight;

namespace ProPresenter.DO.Export.ProDisplay.Run;

/// <summary>
/// Runs the ProDisplay export for the user selection and returns an outcome for the caller to present.
/// </summary>
public interface IProDisplayExportRunner
{
    /// <summary>
    /// plans should be the preflight rows for this selection. progress may be null, and a run can
    /// be stopped through the token or through Cancel.
    /// </summary>
    Task<ProDisplayExportRunOutcome> RunAsync(
        ProDisplayExportSelection selection,
        IReadOnlyList<ExportPlan> plans,
        IProgress<ProDisplayExportProgress>? progress,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Cancels the running export. Returns whether an export was in flight to cancel.
    /// </summary>
    bool Cancel();
}
