using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Pro.CoreApplication.ProDisplay;
using ProPresenter.DO.Export.ProDisplay.Preflight;

namespace ProPresenter.DO.Export.ProDisplay;

/// <summary>
/// UI seam for <see cref="IProDisplayExportInteractor"/>: shows the ProDisplay export selection dialog.
/// </summary>
public interface IProDisplayExportWindowProvider
{
    /// <summary>Shows the ProDisplay export dialog with the given plan rows.</summary>
    ProDisplayExportLoadOutcome ShowExportDialog(IReadOnlyList<ExportPlan> plans, Func<CancellationToken, Task<IProDisplayServiceResponse>> loadOptions,
        Action? opened = null);

    /// <summary>Shown when the organization subscription gate failed.</summary>
    void ShowSubscriptionRequired();

    /// <summary>Shown when the user is signed out.</summary>
    void ShowSignInRequired();

    /// <summary>Shown when export options could not be loaded.</summary>
    void ShowOptionsUnavailable();
}
