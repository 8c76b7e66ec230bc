/*
 * Declares analysis of presentations into export plans: one presentation yields one plan, and a
 * sequence yields a read-only list.
 */
using System.Collections.Generic;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Export.ProDisplay.Preflight {
  public interface IProDisplayPreflightAnalyzer {
    ExportPlan Analyze(IPresentation presentation);

    IReadOnlyList<ExportPlan> Analyze(IEnumerable<IPresentation> presentations);
  }
}
