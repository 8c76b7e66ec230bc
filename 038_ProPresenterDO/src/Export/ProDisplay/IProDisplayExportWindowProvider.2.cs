/*
 * Declares the dialogs of the ProDisplay export flow. The export dialog receives the preflight
 * plans and a delegate that loads options, and it returns a load outcome. Three separate notices
 * cover a required subscription, a required sign-in and unavailable options.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Pro.CoreApplication.ProDisplay;
using ProPresenter.DO.Export.ProDisplay.Preflight;

namespace ProPresenter.DO.Export.ProDisplay {
  public interface IProDisplayExportWindowProvider {
    /// <summary>
    /// loadOptions takes a CancellationToken and produces the service response as a task.
    /// </summary>
    ProDisplayExportLoadOutcome ShowExportDialog(
      IReadOnlyList<ExportPlan> plans,
      Func<CancellationToken, Task<IProDisplayServiceResponse>> loadOptions);

    void ShowSubscriptionRequired();

    void ShowSignInRequired();

    void ShowOptionsUnavailable();
  }

  /// <summary>
  /// Holds None plus one value for each of the three notices that the provider can show.
  /// </summary>
  public enum ProDisplayExportLoadOutcome {
    None,

    SubscriptionRequired,

    SignInRequired,

    OptionsUnavailable
  }
}
