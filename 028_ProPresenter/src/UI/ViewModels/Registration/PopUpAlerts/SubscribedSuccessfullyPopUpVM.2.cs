/*
 * Immutable view model carrying the organization name shown after a successful subscription.
 */
namespace ProPresenter.UI.ViewModels.Registration.PopUpAlerts
{
    public class SubscribedSuccessfullyPopUpVM : ISubscribedSuccessfullyPopUpVM
    {
        public SubscribedSuccessfullyPopUpVM(string organizationName)
        {
            OrganizationName = organizationName;
        }

        public string OrganizationName { get; }
    }
}
