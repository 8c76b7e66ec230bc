namespace ProPresenter.Registration.Services;

/// <summary>
/// Helps user to update payment method in settings with dialog
/// </summary>
public interface IPaymentMethodUpdater
{
    /// <summary>
    /// Returns nothing, so the outcome of the dialog is not reported back.
    /// </summary>
    void UpdatePaymentMethod();
}
