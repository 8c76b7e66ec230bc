/*
 * Declares the subscription success pop-up, with an organization name that may be null.
 */
namespace ProPresenter.UI.ViewModels.Registration.PopUpAlerts;

public interface ISubscribedSuccessfullyPopUpVM
{
    string? OrganizationName { get; }
}
