/*
 * Stores the PCO OAuth tokens and expiry on the app object and reports whether authorization is
 * held through a behavior subject, which gives new subscribers the latest state. Storing pushes
 * true; clearing blanks the tokens, nulls the expiry and pushes false. Refresh does not renew
 * anything: it clears, so observers see false.
 */
using System.Reactive.Subjects;
using Pro.Common.OAuth.Authenticator;
using Pro.Common.Logging;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.PCO;

[Pro.Common.SourceGenerator.Attributes.Disposable(nameof(_isAuthorized))]
public partial class PcoAuthorizationStore(IApp app) : IOAuth2AuthorizationStore {
    private readonly IApp _app = app;

    private readonly BehaviorSubject<bool> _isAuthorized =
        new(app.PCOAccessTokenExpiry.HasValue && !string.IsNullOrEmpty(app.PCORefreshToken));

    public IObservable<bool> IsAuthorized => _isAuthorized;

    public void ClearAuthorization() {
        _app.PCOAccessToken = string.Empty;
        _app.PCORefreshToken = string.Empty;
        _app.PCOAccessTokenExpiry = null;
        _isAuthorized.OnNext(false);
    }

    public OAuth2AuthorizationDataStored GetAuthorization() {
        return new OAuth2AuthorizationDataStored(
            _app.PCOAccessToken,
            _app.PCORefreshToken,
            _app.PCOAccessTokenExpiry);
    }

    public void StoreAuthorization(OAuth2AuthorizationDataStored data) {
        _app.PCOAccessToken = data.AccessToken;
        _app.PCORefreshToken = data.RefreshToken;
        _app.PCOAccessTokenExpiry = data.ExpirationDate;
        // Pushes true whatever the stored data contains, empty tokens included.
        _isAuthorized.OnNext(true);
    }

    public Task RefreshAuthorization() {
        // Completes at once after clearing, so a refresh request ends the authorization instead of
        // renewing it.
        ClearAuthorization();

        return Task.CompletedTask;
    }

    public bool OverrideOAuthRefresh() {
        return false;
    }
}
