/*
 * Declares the registration and licensing calls as awaitable objects. They cover registering,
 * activating, signing out, refreshing, activating and downloading Bibles, changing seats and
 * looking up upgrades. Most calls return IAwaitableOperation or its typed form, so callers await
 * them. The two downloads return IDownloadOperation, which exposes progress instead. SetOAuthToken
 * returns nothing.
 */
using System;
using ProPresenter.DO.Registration.Model;
using ProPresenter.DO.Registration.State.Bible;
using ProPresenter.DO.Registration.State.ProPresenter;

namespace ProPresenter.DO.Registration.Operations
{
	/// <summary>
	/// Provider for API calls for authentication and upgrading
	/// </summary>
	public interface IRegistrationOperationFactory
	{
		IAwaitableOperation<bool> RegisterWithUnlockCode(string userName, string unlockCode,string deviceName);
		IAwaitableOperation Activate(string confirmationCode, bool showVisualIndication = true);
		IAwaitableOperation Unregister();
		IAwaitableOperation Signout();

		IAwaitableOperation Refresh();
		IAwaitableOperation RefreshNow();

		IAwaitableOperation RefreshBibles();
		IAwaitableOperation ActivateBible(string bibleId);
		IAwaitableOperation DeactivateBible(string bibleId);
		IDownloadOperation DownloadBible(string bibleId, string fileName);

		IAwaitableOperation ChangeSeatType(SeatType seatType);
		IAwaitableOperation<SeatChangeResult> ChangeSeatTypeWithResult(SeatType seatType);
		IAwaitableOperation<AvailableSoftware> GetAvailableUpgrades(bool isBeta);
		IDownloadOperation DownloadApp(string url, string fileName);

		void SetOAuthToken(string token, string refreshToken, DateTimeOffset expiresAt);
		IAwaitableOperation SetDeviceName(string deviceName);
		IAwaitableOperation RefreshAccessToken();
	}

	/// <summary>
	/// The outcome of ChangeSeatTypeWithResult, where Completed is 0, NoSeats is 1 and Failed is 2.
	/// </summary>
	public enum SeatChangeResult
	{
		Completed,
		NoSeats,
		Failed
	}
}
