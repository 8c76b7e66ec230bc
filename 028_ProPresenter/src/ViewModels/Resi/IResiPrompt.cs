/*
 * Asks the user to confirm logout and warns about custom endpoints.
 */
namespace ProPresenter.ViewModels.Resi;

public interface IResiPrompt
{
    bool ConfirmLogout();

    void ShowCustomEndpointsWarning();
}
