/*
 * Registration prompts; the activation-in-progress display is returned as an IDisposable that
 * scopes its lifetime.
 */
namespace ProPresenter.Registration.UserInteraction;

public interface IRegistrationUserDialogService
{
    IDisposable ShowActivationInProgress();
    bool DoesUserReallyWantToSignOut(string organizationName);

    bool DoesUserWantToManageSeats();
}
