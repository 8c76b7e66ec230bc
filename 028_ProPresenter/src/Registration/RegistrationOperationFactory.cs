/*
 * Builds registration operations and queues each one on the registration client. It returns the
 * same instance so callers can await it or read its download progress. Operations that touch
 * registration state also get the app's current update channel, read from `IApp` when the
 * operation is created. `Refresh` and `SetOAuthToken` queue work without returning anything to
 * await. `SetDeviceName` queues nothing.
 */
using System;
using ProPresenter.DO.Registration.Model;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.Operations.Bible;
using ProPresenter.DO.Registration.Operations.Downloads;
using ProPresenter.DO.Registration.Operations.OAuthToken;
using ProPresenter.DO.Registration.Operations.Registration;
using ProPresenter.DO.Registration.Operations.UpDowngrade;
using ProPresenter.Registration.Operations.Registration;
using Pro.Registration;
using Pro.Registration.Interaction;
using ProPresenter.DO.Preferences;

namespace ProPresenter.Registration
{
	public class RegistrationOperationFactory : IRegistrationOperationFactory
	{
		private readonly IRegisterOperationUserDialogServiceLegacy _registerOperationUserDialogServiceLegacy;
		private readonly IRegistrationClient _registrationClient;
	    private readonly IApp _app;

		public RegistrationOperationFactory(IRegisterOperationUserDialogServiceLegacy registerOperationUserDialogServiceLegacy, IRegistrationClient registrationClient, IApp app)
		{
			_registerOperationUserDialogServiceLegacy = registerOperationUserDialogServiceLegacy;
			_registrationClient = registrationClient;
		    _app = app;
		}

		public IAwaitableOperation Unregister()
		{
			return Add(new UnregisterRegistrationOperation());
		}

		public IAwaitableOperation<bool> RegisterWithUnlockCode(string userName, string unlockCode, string deviceName)
		{
			// The legacy dialog service lets this operation ask the user what to do when no seat
			// is free.
			return Add(new RegisterWithUnlockCodeOperationLegacy(_registerOperationUserDialogServiceLegacy, userName, unlockCode, deviceName, GetUpdateChannel()));
		}

		public void Refresh()
		{
			Add(new RefreshRegistrationOperation(GetUpdateChannel()));
		}

		public IAwaitableOperation RefreshFreeBibles()
		{
			return Add(new RefreshFreeBibleStateRegistrationOperation());
		}

		public IAwaitableOperation RefreshPurchasedBibles()
		{
			return Add(new RefreshPurchasedBibleStateRegistrationOperation());
		}

		public IAwaitableOperation ActivateBible(string bibleId)
		{
			return Add(new ActivateBibleRegistrationOperation(bibleId));
		}

		public IAwaitableOperation DeactivateBible(string bibleId)
		{
			return Add(new DeactivateBibleRegistrationOperation(bibleId));
		}

		public IDownloadOperation DownloadBible(string bibleId, string fileName)
		{
			// The constructor takes the file name first and the bible id second, the reverse of
			// this method's parameters.
			return Add(new BibleDownloadOperation(fileName, bibleId));
		}

		public IAwaitableOperation ChangeSeatType(bool isActive)
		{
			// Shares the dialog service with registration, for the no-seat choice during a seat
			// change.
			return Add(new ChangeSeatRegistrationOperationLegacy(_registerOperationUserDialogServiceLegacy, isActive, GetUpdateChannel()));
		}

		public IAwaitableOperation<AvailableSoftware> GetAvailableUpgrades(bool isBeta)
		{
			return Add(new GetAppUpgradesOperation(isBeta));
		}

		public IAwaitableOperation<AvailableSoftware> GetAvailableDowngrade(bool isBeta)
		{
			return Add(new GetAppDowngradeOperation(isBeta));
		}

		public IDownloadOperation DownloadApp(string url, string fileName)
		{
			// As with bible downloads, the file name comes before the url.
			return Add(new ApplicationDownloadOperation(fileName, url));
		}

		public void SetOAuthToken(string token, string refreshToken, DateTimeOffset expiresAt)
		{
			Add(new SetOAuthDataRegistrationOperation(token, refreshToken, expiresAt));
		}

		public IAwaitableOperation SetDeviceName(string deviceName)
		{
			// Nothing is queued on the client. The returned object completes about 500 ms after it
			// is created.
			return new DummyAwaitableOperation();
		}

		private sealed class DummyAwaitableOperation : IAwaitableOperation
		{
			/// <summary>
			/// The delay starts when the field is initialised, so awaiting later waits only for
			/// whatever is left of the 500 ms.
			/// </summary>
			private readonly System.Threading.Tasks.Task _delay = System.Threading.Tasks.Task.Delay(TimeSpan.FromMilliseconds(500));

			public System.Runtime.CompilerServices.TaskAwaiter GetAwaiter()
			{
				return _delay.GetAwaiter();
			}
		}

		private UpdateChannel GetUpdateChannel()
		{
			return _app.UpdateChannel;
		}

		/// <summary>
		/// Generic, so each factory method returns its concrete operation type and not just
		/// `IRegistrationOperation`.
		/// </summary>
		private T Add<T>(T operation) where T : IRegistrationOperation
		{
			_registrationClient.Add(operation);

			return operation;
		}
    }
}
