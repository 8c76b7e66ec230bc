/*
 * Keeps the registration, license, hardware and Bible data that arrives in registration callbacks,
 * and republishes it as observable properties. HandleResponse dispatches on the callback case. A
 * watermark sets IsLicenseValid and registration data sets HardwareInformation. A completed
 * verification replaces the token, registration state and banner, and replaces the Bible lists
 * when they are present. Any other case returns false. Whenever Registration is reassigned through
 * its property, the generated change hook compares the ProPresenter part of the old and new state
 * and raises PerformUpdateCheck on a significant change. Values taken from the token, such as the
 * organization id and workspace count, are parsed from the access token on every read.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.IdentityModel.JsonWebTokens;
using Pro.CoreApplication.Registration.Interaction;
using Pro.Common.Logging;
using Log = Pro.Common.Logging.Log;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.State.Bible;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.Registration.CallbackHandlers.State.Extensions;
using ProPresenter.Registration.CallbackHandlers.State.Extensions.Bible;
using System.Security.Claims;
using Callback = Pro.SerializationInterop.RVProtoData.Registration.Callback;

namespace ProPresenter.DO.Registration.State;

public partial class RegistrationStateHandler : ObservableObject, IRegistrationCallbackHandler, IRegistrationStateProvider
{
    /// <summary>
    /// Used when converting a completed verification into a registration state.
    /// </summary>
    private readonly DateTime _currentBuildDate;
    /// <summary>
    /// Used for the initial state and for each later conversion.
    /// </summary>
    private readonly string _deviceName;
    /// <summary>
    /// Parses the access token for claim lookups; only reading is done, so no signature check
    /// happens here.
    /// </summary>
    private readonly JsonWebTokenHandler _jsonWebTokenHandler;

    /// <summary>
    /// Assigning through the generated property runs OnRegistrationChanged, which may start an
    /// update check.
    /// </summary>
    [ObservableProperty]
    private RegistrationState _registration;

    [ObservableProperty]
    private global::ProPresenter.DO.Registration.State.Bible.Metadata[] _freeBibles = [];

    [ObservableProperty]
    private global::ProPresenter.DO.Registration.State.Bible.Purchased[] _purchasedBibles = [];

    /// <summary>
    /// Stays true until a watermark callback reports the registration flag.
    /// </summary>
    [ObservableProperty]
    private bool _isLicenseValid = true;

    /// <summary>
    /// Holds empty values until a ReadRegistrationData callback arrives.
    /// </summary>
    [ObservableProperty] private HardwareInfo _hardwareInformation = new(String.Empty, String.Empty);

    [ObservableProperty]
    private BannerMessage _bannerMessage;

    public RegistrationStateHandler(DateTime currentBuildDate, JsonWebTokenHandler jsonWebTokenHandler,
        string deviceName)
    {
        _currentBuildDate = currentBuildDate;
        _deviceName = deviceName;
        _jsonWebTokenHandler = jsonWebTokenHandler;
        // Sets the backing field directly, so OnRegistrationChanged does not run and no update
        // check fires during construction.
        _registration = new RegistrationState(new Subscription.UndeterminedStateState(), new InitialState(deviceName), ProContentRegistrationState.NotSignedIn);
    }

    /// <summary>
    /// OrganizationId is computed from this token, so a token change also raises a change
    /// notification for OrganizationId.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(OrganizationId))]
    private OAuthToken? _token;

    [Obsolete("Be very careful to only use the organization ID for logging purposes. The way we receive it is very fragile and can change any time.")]
    public string OrganizationId => GetOrganizationId();

    public int CloudWorkspaceCount
    {
        get
        {
            // The token is parsed again on each read; nothing is cached.
            JsonWebToken? accessToken = ReadAccessToken("the Cloud workspace count");
            if (accessToken == null)
            {
                return 0;
            }

            // Counts repeated claims, so a token carrying three workspaces_ids claims gives 3, and
            // a missing or unparsable token gives 0.
            return accessToken.Claims.Count(c => c.Type == "workspaces_ids");
        }
    }

    public event Action? PerformUpdateCheck;

    /// <summary>
    /// Returns true when this handler consumed the callback and false for every other callback
    /// case.
    /// </summary>
    public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        switch (responseCallback.CallbackCase)
        {
            case Callback.CallbackOneofCase.SetWatermark:
                IsLicenseValid = responseCallback.SetWatermark.IsRegistered;
                return true;
            case Callback.CallbackOneofCase.ReadRegistrationData:
                HardwareInformation = new HardwareInfo(responseCallback.ReadRegistrationData.Fingerprint, responseCallback.ReadRegistrationData.Identifier);
                return true;
            case Callback.CallbackOneofCase.VerificationComplete:
                HandleVerificationComplete(responseCallback.VerificationComplete);
                return true;
            default:
                return false;
        }
    }

    public void UpdateToken(string accessToken, string refreshToken, DateTimeOffset dateTimeOffset)
    {
        Token = new OAuthToken(accessToken, refreshToken, dateTimeOffset);
    }

    private void HandleVerificationComplete(VerificationComplete verificationComplete)
    {
        Token = verificationComplete.Token.ToOAuthToken();
        // The previous Registration is passed in, so the conversion can draw on the state it
        // replaces.
        Registration = verificationComplete.ToRegistrationState(_currentBuildDate, _deviceName, Registration);
        BannerMessage = global::ProPresenter.DO.Registration.State.Extensions.BannerMessageExtension.ToBannerMessage(verificationComplete.Banner);
        // When the verification carries no Bibles, the earlier free and purchased lists are kept
        // unchanged.
        if (verificationComplete.Bibles != null)
        {
            FreeBibles = ConvertToArray(verificationComplete.Bibles.FreeBibles, x => x.ToMetadata());
            PurchasedBibles = ConvertToArray(verificationComplete.Bibles.PurchasedBibles, x => x.ToPurchased());
        }
    }

    /// <summary>
    /// A null old value counts as a change. Otherwise the update check fires only when
    /// EqualsRegistrationState reports the ProPresenter states as different.
    /// </summary>
    partial void OnRegistrationChanged(RegistrationState? oldValue, RegistrationState newValue)
    {
        if (oldValue == null || !EqualsRegistrationState(oldValue.ProPresenter, newValue.ProPresenter))
        {
            PerformUpdateCheck?.Invoke();
        }
    }

    private static TResult[] ConvertToArray<TInput, TResult>(IList<TInput> input,
        Func<TInput, TResult> convert)
    {
        // An empty input returns an empty array without running the converter.
        return input.Count > 0 ? input.Select(convert).ToArray() : [];
    }

    /// <summary>
    /// Decides whether a registration change matters. Going from CodeState to UnregisteredState
    /// counts as equal when the code state held no seat, so no update check runs. Two CodeStates
    /// must match on activation key and build coverage, while two SubscribedStates must match only
    /// on activation key. A code state paired with a subscribed state, or any unknown type, counts
    /// as different.
    /// </summary>
    private static bool EqualsRegistrationState(IRegistrationState oldValue, IRegistrationState newValue)
    {
        return oldValue switch
        {
            UnregisteredState => newValue is UnregisteredState,
            CodeState codeState => newValue switch
            {
                UnregisteredState => !codeState.SeatInfo.HoldsSeat,
                CodeState otherCodeState => codeState.ActivationKey == otherCodeState.ActivationKey && codeState.IsCurrentBuildCoveredByLicense == otherCodeState.IsCurrentBuildCoveredByLicense,
                SubscribedState => false,
                _ => false
            },
            SubscribedState subscribedState => newValue switch
            {
                UnregisteredState => !subscribedState.SeatInfo.HoldsSeat, 
                CodeState => false,
                SubscribedState otherSubscribedState => subscribedState.ActivationKey == otherSubscribedState.ActivationKey,
                _ => false
            },
            _ => false
        };
    }

    private string GetOrganizationId()
    {
        // Returns an empty string when there is no token, the token cannot be parsed, or it has no
        // organization_id claim.
        return ReadAccessToken("the organization id")?.Claims.FirstOrDefault(c => c.Type == "organization_id")?.Value ?? string.Empty;
    }

    /// <summary>
    /// The reading text only labels the log message on failure. A parse exception is logged and
    /// turned into null, so callers fall back to their defaults.
    /// </summary>
    private JsonWebToken? ReadAccessToken(string reading)
    {
        if (Token == null)
        {
            return null;
        }

        try
        {
            return _jsonWebTokenHandler.ReadJsonWebToken(Token.AccessToken);
        }
        catch (Exception e)
        {
            Log.Error("[{0}] Failed to acquire {1}:{2}", nameof(IRegistrationStateProvider), reading, e);
            return null;
        }
    }
}
