/*
 * Pop-up contract exposing only the organization name to show.
 */
namespace ProPresenter.UI.ViewModels.Registration.PopUpAlerts
{
    public interface ISubscribedSuccessfullyPopUpVM
    {
        string OrganizationName { get; }
    }
}
