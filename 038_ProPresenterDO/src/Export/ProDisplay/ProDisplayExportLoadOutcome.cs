/*
 * Outcomes of loading the ProDisplay export dialog; None is the zero value and so the default.
 */
namespace ProPresenter.DO.Export.ProDisplay;

public enum ProDisplayExportLoadOutcome
{
    None,
    SubscriptionRequired,
    SignInRequired,
    OptionsUnavailable,
    Cancelled,
    Failed,
    MaximumPresentationCountExceeded,
}
