/*
 * Declares the run step of a ProDisplay export. It takes a selection and the preflight plans,
 * reports progress through IProgress, and returns an outcome asynchronously. It can be stopped
 * with a token or with Cancel, which returns a bool.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Pro.CoreApplication.ProDisplay;
using ProPresenter.DO.Export.ProDisplay.Preflight;

namespace ProPresenter.DO.Export.ProDisplay.Run {
  public interface IProDisplayExportRunner {
    Task<ProDisplayExportRunOutcome> RunAsync(
      ProDisplayExportSelection selection,
      IReadOnlyList<ExportPlan> plans,
      IProgress<ProDisplayExportProgress> progress,
      CancellationToken cancellationToken = default);

    bool Cancel();
  }
}
