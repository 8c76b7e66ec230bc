/*
 * Read side of registration, with property-change notification. It exposes the current state, free
 * and purchased Bibles, the OAuth token, license validity, hardware info, the banner and the cloud
 * workspace count. UpdateToken is the only method and takes an access token, a refresh token and
 * an expiry. PerformUpdateCheck is a parameterless event.
 */
using System;
using System.ComponentModel;
using ProPresenter.DO.Registration.State.Bible;

namespace ProPresenter.DO.Registration.State
{
	public interface IRegistrationStateProvider : INotifyPropertyChanged
	{
		/// <summary>
		/// The explicit public modifier is allowed on interface members and changes nothing.
		/// </summary>
		public RegistrationState Registration { get; }
		Metadata[] FreeBibles { get; }
		Purchased[] PurchasedBibles { get; }
		OAuthToken Token { get; }
		bool IsLicenseValid { get;}
		HardwareInfo HardwareInformation { get; }
		BannerMessage BannerMessage { get; }

		[Obsolete("Be very careful to only use the organization ID for logging purposes. The way we receive it is very fragile and can change any time.")]
		string OrganizationId { get;}

		int CloudWorkspaceCount { get;}

		event Action PerformUpdateCheck;

		void UpdateToken(string accessToken, string refreshToken, DateTimeOffset dateTimeOffset);
	}

	public enum ProContentRegistrationState
	{
		NotSignedIn,
		Free,
		Premium,
		InsufficientPermissions,
		PartiallyRegisteredStage,
	}
}
