using ProPresenter.ViewModels.Registration.UserInteraction.Messaging;
using System;

namespace ProPresenter.Registration.UserInteraction
{
	public interface IRegistrationUserDialogService
	{
		/// <summary>
		/// Disposing the returned object ends the activation-in-progress display.
		/// </summary>
		IDisposable ShowActivationInProgress();

		/// <summary>
		/// Calls a dialog that tells the user that they will be signed out of CSI.
		/// </summary>
		/// <returns>bool: True if the user is sure they want to sign out of CSI, otherwise false.</returns>
		bool DoesUserReallyWantToSignOut(string organizationName);

		/// <summary>
		/// Returns true when the user chooses to manage seats.
		/// </summary>
		bool DoesUserWantToManageSeats();
	}
}
