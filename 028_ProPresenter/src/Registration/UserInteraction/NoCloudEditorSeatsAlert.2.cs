/*
 * Alerts the user when no cloud editor seats are available and, if they choose to manage seats,
 * opens the seat management page. The confirmation dialog decides whether any link is opened.
 */
using Pro.Common.HTTP;
using Pro.Web.Services;

namespace ProPresenter.Registration.UserInteraction;

public sealed class NoCloudEditorSeatsAlert : INoCloudEditorSeatsAlert
{
    private readonly IRegistrationUserDialogService _registrationUserDialogService;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IRegistrationWebResourceService _registrationWebResourceService;

    public NoCloudEditorSeatsAlert(
        IRegistrationUserDialogService registrationUserDialogService,
        IHyperlinkService hyperlinkService,
        IRegistrationWebResourceService registrationWebResourceService)
    {
        _registrationUserDialogService = registrationUserDialogService;
        _hyperlinkService = hyperlinkService;
        _registrationWebResourceService = registrationWebResourceService;
    }

    public void Show()
    {
        // Blocks on the dialog; declining leaves the browser untouched.
        if (_registrationUserDialogService.DoesUserWantToManageSeats())
        {
            // The address is fetched only after the user agrees, and it must be a valid absolute
            // URI or the Uri constructor throws.
            _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetManageSeats()));
        }
    }
}
