/*
 * Derives the onboarding user state from internet availability and registration, and exposes it as
 * a stream that re-evaluates whenever either source changes. It also decides whether to show the
 * cloud tease from a feature flag and a persisted dismissal setting, and forwards conversion and
 * seat work to the conversion and seat services. Seat checks are meant to follow StartSeatRefresh:
 * NoCloudEditorSeatAvailableAsync waits for the latest started refresh before reading seat counts,
 * and reads the counts already held when no refresh was started.
 */
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Registration.State.Subscription;
using Pro.Common.FeatureFlag;
using Pro.Common.Internet;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;
using Pro.UI.DialogService;
using Pro.Localization;
using Pro.Localization.Services;
using System.ComponentModel;
using System.Reactive.Linq;

namespace ProPresenter.DO.CloudOnboarding;

/// <summary>
/// Reactive service orchestrating the unified cloud onboarding flow.
/// </summary>
public sealed class CloudOnboardingService : ICloudOnboardingService
{
	private readonly IFlagService _flagService;
	private readonly ProPresenter.DO.Settings.IApp _app;
	private readonly IRegistrationStateProvider _registration;
	private readonly IInternetAccessCheck _internet;
	private readonly ICloudConversionService _conversion;
	private readonly ICloudWorkspaceSeatService _seatService;
	private readonly ILogger _logger;
	/// <summary>
	/// Null until StartSeatRefresh runs; each call replaces the stored task, so only the most
	/// recent refresh is awaited.
	/// </summary>
	private Task? _seatRefresh;

	/// <summary>
	/// Initializes a new instance of the <see cref="CloudOnboardingService"/> class.
	/// </summary>
	/// <param name="flagService">The feature flag service.</param>
	/// <param name="app">The application settings.</param>
	/// <param name="registration">The registration state provider.</param>
	/// <param name="internet">The internet availability check.</param>
	/// <param name="conversion">The conversion service.</param>
	/// <param name="logger">The logger.</param>
	/// <param name="seatService">The cloud workspace seat service.</param>
	public CloudOnboardingService(IFlagService flagService, ProPresenter.DO.Settings.IApp app, IRegistrationStateProvider registration, IInternetAccessCheck internet, ICloudConversionService conversion, ILogger logger, ICloudWorkspaceSeatService seatService)
	{
		_flagService = flagService;
		_app = app;
		_registration = registration;
		_internet = internet;
		_conversion = conversion;
		_seatService = seatService;
		_logger = logger;

		// Only changes to the Registration property trigger a re-evaluation; other property
		// notifications from the provider are filtered out.
		var registrationStateStream = Observable
			.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
				h => _registration.PropertyChanged += h,
				h => _registration.PropertyChanged -= h)
			.Where(e => e.EventArgs.PropertyName == nameof(IRegistrationStateProvider.Registration))
			.Select(_ => GetUserState());

		// The availability value in the event is ignored because GetUserState re-reads both
		// sources. Defer makes each subscriber compute its own starting state at subscription, and
		// DistinctUntilChanged drops repeats, so a registration change that leaves the user
		// SignedInWithActiveSubscription emits nothing.
		var internetAvailabilityStream = _internet.WhenIsAvailableChanged.Select(_ => GetUserState());

		// Signals to initial state before handling events
		WhenUserStateChanges = Observable.Defer(() => Observable.Merge(registrationStateStream, internetAvailabilityStream)
			.StartWith(GetUserState()))
			.DistinctUntilChanged();
	}

	/// <inheritdoc />
	public IObservable<OnboardingUserState> WhenUserStateChanges { get; }

	/// <inheritdoc />
	public bool IsOnboardingInProgress { get; set; }

	/// <inheritdoc />
	public bool ShouldShowCloudTease()
	{
		// A "remind later" dismissal leaves the setting false, so the tease shows again whenever
		// the flag is on.
		return _flagService.IsFlagEnabled(Flag.CloudTease)
			&& !_app.CloudTeaseDismissed;
	}

	/// <inheritdoc />
	public void HandleCloudTeaseDismissal(bool remindLater)
	{
		if (remindLater)
		{
			// Writing false here also clears an earlier permanent dismissal.
			_app.CloudTeaseDismissed = false;
			_logger.Info("Cloud tease dismissed with 'Remind Me Later' - will show again on next launch");
			return;
		}

		_app.CloudTeaseDismissed = true;
		_logger.Info("Cloud tease dismissed permanently");
	}

	/// <inheritdoc />
	public OnboardingUserState GetUserState()
	{
		// Connectivity is checked first, so a signed-in user without network reports NoNetwork.
		if (!_internet.Available())
		{
			return OnboardingUserState.NoNetwork;
		}

		var registration = _registration.Registration;

		// A null registration or any subscription state other than the two matched types maps to
		// SignedOut; a subscribed state without an active subscription maps to
		// SignedInWithoutActiveSubscription.
		return registration?.SubscriptionState switch
		{
			UnsubscribedState => OnboardingUserState.SignedOut,
			SubscribedState => registration.HasActiveSubscription
				? OnboardingUserState.SignedInWithActiveSubscription
				: OnboardingUserState.SignedInWithoutActiveSubscription,
			_ => OnboardingUserState.SignedOut
		};
	}

	/// <inheritdoc />
	public Task<Guid?> ConvertToCloudAsync(CloudWorkspaceTransferAttempt transfer)
	{
		return _conversion.ConvertToCloudAsync(transfer);
	}

	/// <inheritdoc />
	public void StartSeatRefresh()
	{
		// The task is stored, not awaited, so the refresh runs in the background; its failure
		// surfaces only when NoCloudEditorSeatAvailableAsync awaits it.
		_seatRefresh = _seatService.RefreshSeatsAsync();
	}

	/// <inheritdoc />
	public async Task<bool> NoCloudEditorSeatAvailableAsync()
	{
		// Copying the field keeps this call awaiting one task even if StartSeatRefresh replaces it
		// meanwhile.
		var refresh = _seatRefresh;
		if (refresh != null)
		{
			try
			{
				await refresh.ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				// A failed refresh is logged and swallowed; the seat check still runs against the
				// counts already held.
				_logger.Error("Seat refresh failed: {0}", ex);
			}
		}

		// Evaluated after the refresh window closes, so the answer reflects the freshest seat counts.
		return _seatService.LocalEditorLacksCloudEditorSeat();
	}

	/// <inheritdoc />
	public Task AcquireCloudWorkspaceSeatAsync()
	{
		return _seatService.AcquireCloudWorkspaceSeatAsync();
	}
}
