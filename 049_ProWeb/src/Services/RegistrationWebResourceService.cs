/*
 * Builds the web addresses the app opens for account, purchase, content and help pages. Every
 * address starts from GetProNamespace, which takes the https API host and version from IApiService
 * and appends "pro". Each method then adds its own path segments through Flurl, and some also add
 * query parameters. Sign-in and upgrade links also go through AppendAppInformation, which tags
 * them with the machine name, app name and app version. The Url results convert implicitly to the
 * string return types.
 */
using Flurl;
using Pro.Common.Versioning;
using Pro.Web.Services.Extensions;

namespace Pro.Web.Services;

public class RegistrationWebResourceService : IRegistrationWebResourceService
{
    private readonly IApiService _apiService;
    private readonly IVersionInfoProvider _versionInfoProvider;
    private readonly IActivationKeyProvider _activationkeyProvider;

    public RegistrationWebResourceService(
        IApiService apiService,
        IVersionInfoProvider versionInfoProvider,
        IActivationKeyProvider activationKeyProvider)
    {
        _apiService = apiService;
        _versionInfoProvider = versionInfoProvider;
        _activationkeyProvider = activationKeyProvider;
    }

    /// <inheritdoc cref="IRegistrationWebResourceService.GetSignIn"/>
    public string GetSignIn() => AppendAppInformation(GetProNamespace().AppendPathSegments("account", "sign-in"));

    /// <inheritdoc cref="IRegistrationWebResourceService.GetSignUp"/>
    public string GetSignUp() => GetProNamespace().AppendPathSegments("account", "registration");

    /// <inheritdoc cref="IRegistrationWebResourceService.GetMelvoVioAccountDiscover"/>
    public string GetMelvoVioAccountDiscover() => GetProNamespace().AppendPathSegments("account", "discover");

    /// <inheritdoc cref="IRegistrationWebResourceService.GetMelvoVioAccountDiscoverSubscription"/>
    public string GetMelvoVioAccountDiscoverSubscription() => GetProNamespace().AppendPathSegments("account", "discover-subscription");

    /// <inheritdoc cref="IRegistrationWebResourceService.GetUpgradeToSubscription"/>
    public string GetUpgradeToSubscription() => AppendAppInformation(GetProNamespace()
        .AppendPathSegments("account", "sign-in")
        .AppendQueryParam("path", "legacy")
        .AppendQueryParam("checkout-code", _activationkeyProvider.ActivationKey));

    /// <inheritdoc cref="IRegistrationWebResourceService.GetManageAccount"/>
    public string GetManageAccount() => GetProNamespace().AppendPathSegments("account", "manage");

    /// <inheritdoc cref="IRegistrationWebResourceService.GetAddSeats"/>
    public string GetAddSeats() => GetProNamespace().AppendPathSegments("account", "add-seats");

    /// <inheritdoc cref="IRegistrationWebResourceService.GetManageSeats"/>
    public string GetManageSeats() => GetProNamespace().AppendPathSegments("account", "manage-seats");

    /// <inheritdoc cref="IRegistrationWebResourceService.GetWorkspaceDashboard"/>
    public string GetWorkspaceDashboard() => GetProNamespace().AppendPathSegments("account", "workspace-dashboard");

    /// <inheritdoc cref="IRegistrationWebResourceService.GetPurchase"/>
    public string GetPurchase(PurchaseOrigin origin) => GetProNamespace().AppendPathSegments("account", "purchase").AppendOrigin(origin);

    /// <inheritdoc cref="IRegistrationWebResourceService.GetUpgradeProContent"/>
    public string GetUpgradeProContent() => GetProNamespace().AppendPathSegments("procontent", "upgrade");

    /// <inheritdoc cref="IRegistrationWebResourceService.GetPurchaseBibles"/>
    public string GetPurchaseBibles() => GetProNamespace().AppendPathSegments("account", "purchase-bibles");

    /// <inheritdoc cref="IRegistrationWebResourceService.GetManageBibles"/>
    public string GetManageBibles() => GetProNamespace().AppendPathSegments("account", "manage-bibles");

    /// <inheritdoc cref="IRegistrationWebResourceService.GetPaymentMethods"/>
    public string GetPaymentMethods() => GetProNamespace().AppendPathSegments("account", "payment-methods");

    /// <inheritdoc cref="IRegistrationWebResourceService.GetDownloadProPresenterVersions"/>
    public string GetDownloadProPresenterVersions() => GetProNamespace().AppendPathSegments("download", "versions");
    
    /// <inheritdoc cref="IRegistrationWebResourceService.GetLaunchPopUpKnowledgeBase"/>
    public string GetLaunchPopUpKnowledgeBase(LaunchPopUp origin)
    {
        // Maps each listed pop-up state to its path segment; any value not listed, such as an
        // undefined cast, throws ArgumentOutOfRangeException before a URL is built.
        string type = origin switch
        {
            LaunchPopUp.SignedInActiveLegacyLicense => "signed-in-legacy-license",
            LaunchPopUp.SignedOutNoLicense => "signed-out-no-license",
            LaunchPopUp.SignedOutLegacyLicense => "signed-out-legacy-license",
            LaunchPopUp.SignedInNoLicense => "signed-in-no-license",
            _ => throw new ArgumentOutOfRangeException(nameof(origin), origin, null)
        };

        return GetProNamespace().AppendPathSegments("resource", "launch-pop-up", type);
    }

    /// <inheritdoc cref="IRegistrationWebResourceService.GetAccountsKnowledgeBase"/>
    public string GetAccountsKnowledgeBase(AccountState origin)
    {
        // Follows the same pattern as the launch pop-up mapping, but over account states; the
        // trial state maps to "signed-in-free-trial" rather than its enum name, and unlisted
        // values throw.
        string type = origin switch
        {
            AccountState.SignedInWithLegacyLicense => "signed-in-legacy-license",
            AccountState.SignedOutLegacyLicense => "signed-out-legacy-license",
            AccountState.SignedInInactiveSubscription => "signed-in-inactive-subscription",
            AccountState.SignedInTrialSubscription => "signed-in-free-trial",
            AccountState.SignedInActiveSubscription => "signed-in-active-subscription",
            AccountState.SignedOutNoLicense => "signed-out-no-license",
            _ => throw new ArgumentOutOfRangeException(nameof(origin), origin, null)
        };

        // A trial subscription, for example, gives
        // .../pro/resource/account-settings/signed-in-free-trial.
        return GetProNamespace().AppendPathSegments("resource", "account-settings", type);
    }

    private string GetProNamespace() => _apiService.GetTargetRedirectHost(true).AppendPathSegment("pro");
    
    /// <summary>
    /// Appends inapp=true, the machine name, a fixed app name and the short display version after
    /// any parameters already present; sign-in, for example, becomes
    /// .../pro/account/sign-in?inapp=true&amp;name=&lt;machine&gt;&amp;appName=...&amp;appVersion=&lt;version&gt;.
    /// It is public and accepts any Url, so other callers can tag their own links the same way.
    /// </summary>
    public Url AppendAppInformation(Url currentState) => currentState
        .AppendQueryParam("inapp", "true")
        .AppendQueryParam("name", Environment.MachineName)
        .AppendQueryParam("appName", "ProPresenter")
        .AppendQueryParam("appVersion", _versionInfoProvider.ShortDisplayAppVersion);
}
