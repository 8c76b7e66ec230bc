/*
 * Holds the current registration state and updates it from registration callbacks, exposing each
 * piece as an observable property so bound views and listeners see changes. HandleResponse routes
 * callbacks by case: a watermark sets license validity, registration data sets the hardware info,
 * and a completed verification replaces the token, the registration state and, when present, the
 * bible lists. Replacing the registration raises PerformUpdateCheck whenever the ProPresenter part
 * changes in a way EqualsRegistrationState counts as different. The organization ID and Cloud
 * workspace count are read on demand by parsing the stored access token, and a parse failure is
 * logged and treated as no token.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.IdentityModel.JsonWebTokens;
using Pro.CoreApplication.Registration.Interaction;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State.Bible;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.DO.Registration.State.Subscription;
using ProPresenter.Registration.CallbackHandlers.State.Extensions;
using ProPresenter.Registration.CallbackHandlers.State.Extensions.Bible;
using Callback = Pro.SerializationInterop.RVProtoData.Registration.Callback;
using Log = Pro.Common.Logging.Log;

namespace ProPresenter.DO.Registration.State;

public partial class RegistrationStateHandler : ObservableObject, IRegistrationCallbackHandler, IRegistrationStateProvider
{
    private readonly DateTime _currentBuildDate;
    private readonly string _deviceName;
    private readonly JsonWebTokenHandler _jsonWebTokenHandler;

    /// <summary>
    /// Never null after construction, because the constructor seeds it with undetermined and
    /// initial states.
    /// </summary>
    [ObservableProperty]
    [NotNull] private RegistrationState? _registration;

    /// <summary>
    /// OrganizationId is derived from the token, so a token change also notifies it.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(OrganizationId))]
    private OAuthToken? _token;

    /// <summary>
    /// Stays None until a completed verification carries bible data.
    /// </summary>
    [ObservableProperty]
    [NotNull]
    private RegistrationBibles? _bibles = RegistrationBibles.None;

    /// <summary>
    /// Counts as valid until a watermark callback reports otherwise.
    /// </summary>
    [ObservableProperty] private bool _isLicenseValid = true;

    /// <summary>
    /// Empty strings until a ReadRegistrationData callback arrives.
    /// </summary>
    [ObservableProperty]
    [NotNull]
    private HardwareInfo? _hardwareInformation = new(string.Empty, string.Empty);
    
    [Obsolete(
        "Be very careful to only use the organization ID for logging purposes. The way we receive it is very fragile and can change any time.")]
    public string OrganizationId => GetOrganizationId();

    /// <summary>
    /// Counts one per workspaces_ids claim, so a token with three such claims gives 3. It gives 0
    /// when there is no token or the token cannot be read, and the token is parsed again on every
    /// read.
    /// </summary>
    public int CloudWorkspaceCount
    {
        get
        {
            var token = ReadAccessToken("the Cloud workspace count");
            return token?.Claims.Count(c => c.Type == "workspaces_ids") ?? 0;
        }
    }

    /// <summary>
    /// Raised from OnRegistrationChanged when the ProPresenter registration changes meaningfully.
    /// </summary>
    public event Action? PerformUpdateCheck;

    public RegistrationStateHandler(DateTime currentBuildDate, JsonWebTokenHandler jsonWebTokenHandler,
        string deviceName)
    {
        _currentBuildDate = currentBuildDate;
        _deviceName = deviceName;
        _jsonWebTokenHandler = jsonWebTokenHandler;
        // Assigning the field directly skips the generated setter, so OnRegistrationChanged and
        // PerformUpdateCheck do not fire for this initial state.
        _registration = new RegistrationState(new UndeterminedStateState(),
            new ProPresenter.InitialState(deviceName),
            ProContentRegistrationState.CannotProduce);
    }

    /// <summary>
    /// Returns true only for the three cases handled here; false tells the caller this handler did
    /// not consume the callback.
    /// </summary>
    public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        switch (responseCallback.CallbackCase)
        {
            case Callback.CallbackOneofCase.SetWatermark:
                IsLicenseValid = responseCallback.SetWatermark.IsRegistered;
                return true;
            case Callback.CallbackOneofCase.ReadRegistrationData:
                HardwareInformation = new HardwareInfo(
                    responseCallback.ReadRegistrationData.Fingerprint,
                    responseCallback.ReadRegistrationData.Identifier);
                return true;
            case Callback.CallbackOneofCase.VerificationComplete:
                HandleVerificationComplete(responseCallback.VerificationComplete);
                return true;
            default: return false;
        }
    }

    public void UpdateToken(string accessToken, string refreshToken, DateTimeOffset dateTimeOffset)
    {
        Token = new OAuthToken(accessToken, refreshToken, dateTimeOffset);
    }

    private void HandleVerificationComplete(VerificationComplete verificationComplete)
    {
        Token = verificationComplete.Token.ToOAuthToken();
        // The previous state is passed in so the conversion can build on it; this assignment goes
        // through the setter and so can trigger an update check.
        Registration = verificationComplete.ToRegistrationState(_currentBuildDate, _deviceName, Registration);
        // Without bible data the previous lists are kept rather than cleared.
        if (verificationComplete.Bibles != null)
        {
            Bibles = new RegistrationBibles(
                ConvertToArray(verificationComplete.Bibles.FreeBibles, b => b.ToMetadata()),
                ConvertToArray(verificationComplete.Bibles.PurchasedBibles, b => b.ToPurchased()));
        }
    }

    partial void OnRegistrationChanged(RegistrationState? oldValue, RegistrationState newValue)
    {
        // A change from null always triggers a check; otherwise, for example, a code state
        // replaced by one with the same activation key and build coverage does not.
        if (oldValue is null || !EqualsRegistrationState(oldValue.ProPresenter, newValue.ProPresenter))
        {
            PerformUpdateCheck?.Invoke();
        }
    }

    /// <summary>
    /// Empty input returns the shared empty array instead of allocating a new one.
    /// </summary>
    private static TResult[] ConvertToArray<TInput, TResult>(
        IList<TInput> input,
        Func<TInput, TResult> convert)
        =>
            input.Count == 0
                ? Array.Empty<TResult>()
                : input.Select(convert).ToArray();

    /// <summary>
    /// True means no new update check is needed. Moving from a code or subscribed state to
    /// unregistered counts as equal only when the old state held no seat. Code to code compares
    /// activation key and build coverage, and subscribed to subscribed compares the key alone.
    /// Switching between code and subscribed, or leaving any other state such as the initial one,
    /// always counts as a change.
    /// </summary>
    private static bool EqualsRegistrationState(IRegistrationState? oldValue, IRegistrationState? newValue)
    {
        return oldValue switch
        {
            UnregisteredState => newValue is UnregisteredState,
            CodeState oldCode => newValue switch
            {
                UnregisteredState => !oldCode.SeatInfo.HoldsSeat,
                CodeState newCode => oldCode.ActivationKey == newCode.ActivationKey &&
                                     oldCode.IsCurrentBuildCoveredByLicense ==
                                     newCode.IsCurrentBuildCoveredByLicense,
                ProPresenter.SubscribedState => false,
                _ => false
            },
            ProPresenter.SubscribedState oldSubscription => newValue switch
            {
                UnregisteredState => !oldSubscription.SeatInfo.HoldsSeat,
                CodeState => false,
                ProPresenter.SubscribedState newSubscription => oldSubscription.ActivationKey == newSubscription.ActivationKey,
                _ => false
            },
            _ => false
        };
    }

    private string GetOrganizationId()
    {
        var token = ReadAccessToken("the organization id");
        // Takes the first organization_id claim; no token, an unreadable token or a missing claim
        // all give an empty string.
        return token?.Claims.FirstOrDefault(c => c.Type == "organization_id")?.Value ?? string.Empty;
    }

    private JsonWebToken? ReadAccessToken(string reading)
    {
        // No token yet means no claims to read.
        if (Token is null)
        {
            return null;
        }

        try
        {
            return _jsonWebTokenHandler.ReadJsonWebToken(Token.AccessToken);
        }
        catch (Exception e)
        {
            // The reading text only names the requested value in this log line; callers get null
            // and fall back to their defaults.
            Log.Error("[{0}] Failed to acquire {1}:{2}", nameof(IRegistrationStateProvider), reading, e);
            return null;
        }
    }
}
