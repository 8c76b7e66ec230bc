/*
 * Tells the user that no Cloud editor seats are free, and only when they choose to manage seats
 * opens the seat-management page through the hyperlink service; choosing cancel does nothing
 * further.
 */
using Pro.Common.HTTP;
using Pro.Web.Services;
using System;

namespace ProPresenter.Registration.UserInteraction
{
	public sealed class NoCloudEditorSeatsAlert : INoCloudEditorSeatsAlert
	{
		private readonly IRegistrationUserDialogService _registrationUserDialogService;
		private readonly IHyperlinkService _hyperlinkService;
		private readonly IRegistrationWebResourceService _registrationWebResourceService;

		public NoCloudEditorSeatsAlert(IRegistrationUserDialogService registrationUserDialogService, IHyperlinkService hyperlinkService, IRegistrationWebResourceService registrationWebResourceService)
		{
			_registrationUserDialogService = registrationUserDialogService;
			_hyperlinkService = hyperlinkService;
			_registrationWebResourceService = registrationWebResourceService;
		}

		public void Show()
		{
			// The dialog service returns true only for the manage-seats button.
			if (_registrationUserDialogService.DoesUserWantToManageSeats())
			{
                _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetManageSeats()));
			}
		}
	}
}
