/*
 * Decides when the Cloud onboarding and the Cloud tease are shown, and works out the user's
 * onboarding state from network and registration. It also drives converting the active workspace:
 * inspection, pricing lookup with a one-entry cache keyed by workspace name, conversion, and seat
 * refresh and acquisition. User state is recomputed whenever the Registration property or internet
 * availability changes. The pricing cache is filled by InspectAndGetPricingOptionsAsync and
 * cleared on dismissal. A refresh started by StartSeatRefresh is awaited by
 * NoCloudEditorSeatAvailableAsync, so calling them in that order lets the seat check follow the
 * refresh.
 */
using System.ComponentModel;
using System.Reactive.Linq;
using Pro.Common.FeatureFlag;
using Pro.Common.Internet;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Localization.Services;
using ProPresenter.DO.Analytics.Events.TrackedEvents.Workspace;
using ProPresenter.DO.CloudOnboarding.Model;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.CloudOnboarding;

[Disposable]
public sealed partial class CloudOnboardingService : ICloudOnboardingService
{
	public IObservable<OnboardingUserState> WhenUserStateChanges { get; }
	public bool IsOnboardingInProgress { get; set; }
	/// <summary>
	/// Null when nothing is cached; the workspace name stored with the response is not exposed
	/// here.
	/// </summary>
	public PricingOptionsResponse CachedPricingOptions => _cachedPricing?.Item1;

	private readonly IFlagService _flagService;
	private readonly IApp _app;
	private readonly IRegistrationStateProvider _registration;
	private readonly IInternetAccessCheck _internet;
	private readonly IWorkspaceService _workspaces;
	private readonly IWorkspaceInspectionService _inspection;
	private readonly IProContentConsumer _proContentConsumer;
	private readonly ICloudConversionService _conversion;
	private readonly ICloudWorkspaceSeatService _seatService;
	private readonly ILocalization _localization;
	private readonly ILogger _logger;

	/// <summary>
	/// Holds at most one pricing response, paired with the name of the workspace it was fetched
	/// for; a lookup for a workspace with another name fetches again.
	/// </summary>
	private (PricingOptionsResponse Pricing, string WorkspaceName)? _cachedPricing;

	/// <summary>
	/// Null until StartSeatRefresh runs; each call replaces it with the newest refresh task.
	/// </summary>
	private Task _seatRefresh;

	public CloudOnboardingService(
		IFlagService flagService,
		IApp app,
		IRegistrationStateProvider registration,
		IInternetAccessCheck internet,
		IWorkspaceService workspaces,
		IWorkspaceInspectionService inspection,
		IProContentConsumer proContentConsumer,
		ICloudConversionService conversion,
		ILocalization localization,
		ILogger logger,
		ICloudWorkspaceSeatService seatService)
	{
		_flagService = flagService;
		_app = app;
		_registration = registration;
		_internet = internet;
		_workspaces = workspaces;
		_inspection = inspection;
		_proContentConsumer = proContentConsumer;
		_conversion = conversion;
		_seatService = seatService;
		_localization = localization;
		_logger = logger;

		// Only changes to the Registration property map to a new state; other property changes on
		// the provider are filtered out.
		var registrationChanges =
			Observable
				.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
					h => _registration.PropertyChanged += h,
					h => _registration.PropertyChanged -= h)
				.Where( e => e.EventArgs.PropertyName == nameof( IRegistrationStateProvider.Registration ) )
				.Select( _ => GetUserState() );
		var internetChanges = _internet.WhenIsAvailableChanged.Select( _ => GetUserState() );
		// Defer gives each subscriber the state current at subscription as its first value rather
		// than the state at construction; DistinctUntilChanged drops repeats, e.g. a registration
		// change that still computes SignedOut.
		WhenUserStateChanges = Observable.Defer( () => registrationChanges.Merge( internetChanges ).StartWith( GetUserState() ) ).DistinctUntilChanged();
	}

	public bool ShouldShow()
	{
		if (!_flagService.IsFlagEnabled(Flag.FLAG_CloudOnboarding))
		{
			return false;
		}

		if (_app.IsFirstLaunch)
		{
			return false;
		}

		if (_app.HasSeenOnboarding)
		{
			return false;
		}
		// Marked as seen before the Cloud workspace check, so a launch whose active workspace is
		// already Cloud also counts as seen until HandleDismissal resets the flag.
		_app.HasSeenOnboarding = true;

		// With no active workspace the CloudId check below sees null, and onboarding is shown.
		var activeWorkspace = _workspaces.Workspaces.FirstOrDefault( w => w.Active );
		if (activeWorkspace?.CloudId is not null)
		{
			_logger.Info("Cloud onboarding not shown: the active workspace is already a Cloud workspace");
			return false;
		}

		return true;
	}

	public bool ShouldShowCloudTease()
	{
		if (!_flagService.IsFlagEnabled( Flag.FLAG_CloudTease ))
		{
			return false;
		}

		if (_app.CloudTeaseDismissed)
		{
			return false;
		}

		return true;
	}

	public void HandleCloudTeaseDismissal( bool remindLater )
	{
		if (remindLater)
		{
			// Keeping the flag false lets ShouldShowCloudTease return true on a later call.
			_app.CloudTeaseDismissed = false;
			_logger.Info("Cloud tease dismissed with 'Remind Me Later' - will show again on next launch");
		}
		else
		{
			_app.CloudTeaseDismissed = true;
			_logger.Info("Cloud tease dismissed permanently");
		}
	}

	public OnboardingUserState GetUserState()
	{
		// Network is checked first, so NoNetwork wins over any registration state.
		if (!_internet.Available())
		{
			return OnboardingUserState.NoNetwork;
		}

		var registration = _registration.Registration;
		// A null registration or any other subscription state type falls through to SignedOut; a
		// subscribed user counts as active only when HasActiveSubscription is true.
		return registration?.SubscriptionState switch
		{
			Registration.State.Subscription.UnsubscribedState => OnboardingUserState.SignedOut,
			Registration.State.Subscription.SubscribedState when registration.HasActiveSubscription => OnboardingUserState.SignedInWithActiveSubscription,
			Registration.State.Subscription.SubscribedState => OnboardingUserState.SignedInWithoutActiveSubscription,
			_ => OnboardingUserState.SignedOut,
		};
	}

	public void SetCachedPricingOptions( (PricingOptionsResponse Pricing, string WorkspaceName)? pricingInfo )
	{
		_cachedPricing = pricingInfo;
	}

	public void HandleDismissal( OnboardingUserState currentState, bool skipForNow )
	{
		// Reset HasSeenOnboarding so next launch shows onboarding again (unless subscribe/reminder was pressed)
		var shouldReset = currentState is OnboardingUserState.NoNetwork || skipForNow;
		if (shouldReset)
		{
			_app.HasSeenOnboarding = false;
		}

		// Every dismissal discards the cached pricing, so the next onboarding fetches prices
		// again.
		SetCachedPricingOptions( null );
		var reason = currentState == OnboardingUserState.NoNetwork ? "no network" : skipForNow ? $"skip for now (state {currentState})" : $"completed (state {currentState})";
		var resetNote = shouldReset ? " - HasSeenOnboarding reset to false" : "";
		_logger.Info("Cloud onboarding dismissed due to {0}{1}", reason, resetNote);
	}

	public Task<(long SizeBytes, WorkspaceIssueFlags Issues)> InspectWorkspaceAsync( CancellationToken ct ) =>
		InspectWorkspaceAsync( _workspaces.Workspaces.First( w => w.Active ), ct );

	private async Task<(long SizeBytes, WorkspaceIssueFlags Issues)> InspectWorkspaceAsync( IWorkspace workspace, CancellationToken ct )
	{
		var sizeBytes = await _workspaces.GetWorkspaceSizeBytesAsync( workspace, ct ).ConfigureAwait( false );
		// Issues come from the inspection service without the workspace argument, while the size
		// is measured for the given workspace.
		var issues = _inspection.DetectIssues();

		_logger.Info("Inspected workspace : size={0} bytes, issues={1}", sizeBytes, issues);

		return (sizeBytes, issues);
	}

	public async Task<(bool Success, PricingOptionsResponse Pricing, WorkspaceIssueFlags Issues)> InspectAndGetPricingOptionsAsync( CancellationToken ct )
	{
		try
		{
			var workspace = _workspaces.Workspaces.First( w => w.Active );

			// A cache hit skips the size measurement and the API call, but issues are still
			// detected afresh on every call.
			if (_cachedPricing is { } cached && cached.WorkspaceName == workspace.Name)
			{
				_logger.Info("Returning cached pricing options");
				return (true, cached.Pricing, _inspection.DetectIssues());
			}

			var (sizeBytes, issues) = await InspectWorkspaceAsync( workspace, ct ).ConfigureAwait( false );
			var languageCode = _localization.LoadedCulture.TwoLetterISOLanguageName;

			_logger.Info("Fetching pricing options from API");

			var response = await _proContentConsumer.GetPricingOptionsAsync( sizeBytes, languageCode, workspace.Name, ct ).ConfigureAwait( false );
			// A null response clears the cache rather than keeping an older entry, and is returned
			// as Success false together with the inspected issues.
			SetCachedPricingOptions( response is null ? null : (response, workspace.Name) );
			var success = response is not null;

			return (success, response, issues);
		}
		catch (OperationCanceledException)
		{
			// Cancellation propagates so it is distinguished from a genuine pricing failure.
			throw;
		}
		catch (Exception ex)
		{
			_logger.Error("Failed to fetch pricing options: {0}", ex);
			// Any other failure, including First finding no active workspace, yields Success false
			// with no pricing and no issues.
			return (false, null, WorkspaceIssueFlags.None);
		}
	}

	public Task<Guid?> ConvertToCloudAsync( WorkspaceIssueFlags remediation, CloudWorkspaceTransferAttempt transfer ) => _conversion.ConvertToCloudAsync( remediation, transfer );

	/// <summary>
	/// Starts the refresh without awaiting it; a failure surfaces only when
	/// NoCloudEditorSeatAvailableAsync awaits the stored task.
	/// </summary>
	public void StartSeatRefresh() => _seatRefresh = _seatService.RefreshSeatsAsync();

	public async Task<bool> NoCloudEditorSeatAvailableAsync()
	{
		if (_seatRefresh is { } refresh)
		{
			try
			{
				await refresh.ConfigureAwait( false );
			}
			catch( Exception ex ) // A failed refresh must not block activation; the local state is still checked below
			{
				_logger.Error("Seat refresh failed: {0}", ex);
			}
		}

		// Answered from local seat state whether or not a refresh ran or succeeded.
		return _seatService.LocalEditorLacksCloudEditorSeat();
	}

	public Task AcquireCloudWorkspaceSeatAsync() => _seatService.AcquireCloudWorkspaceSeatAsync();
}
