/*
 * Keeps ProContent OAuth2 tokens in properties of the app object and publishes whether an
 * authorization is present. Storing tokens pushes true, and clearing blanks them and pushes false.
 * IsAuthorized is backed by a BehaviorSubject, so each subscriber immediately receives the latest
 * value, which is seeded at construction from the stored tokens.
 */
using Pro.Common.OAuth.Authenticator;
using ProPresenter.DO.Preferences;
using System;
using System.Reactive.Subjects;

namespace ProPresenter.DO.ProContent.Consumer
{
    public class ProContentAuthorizationStorage : IOAuth2AuthorizationStore
    {
        readonly IApp _app;
        readonly SubjectBase<bool> _isAuthorized;

        public IObservable<bool> IsAuthorized => _isAuthorized;

        public ProContentAuthorizationStorage(IApp app)
        {
            _app = app;
            _isAuthorized = new BehaviorSubject<bool>(GetAuthorizedState());
        }

        public void ClearAuthorization()
        {
            _app.ProContentAccessToken = String.Empty;
            _app.ProContentRefreshToken = String.Empty;
            _app.ProContentAccessTokenExpiration = null;
            _isAuthorized.OnNext(false);
        }

        public OAuth2AuthorizationDataStored GetAuthorization()
        {
            return new OAuth2AuthorizationDataStored(
                _app.ProContentAccessToken,
                _app.ProContentRefreshToken,
                _app.ProContentAccessTokenExpiration);
        }

        public void StoreAuthorization(OAuth2AuthorizationDataStored data)
        {
            _app.ProContentAccessToken = data.AccessToken;
            _app.ProContentRefreshToken = data.RefreshToken;
            _app.ProContentAccessTokenExpiration = data.ExpirationDate;
            // True is pushed whatever the content of data, even if its tokens are empty.
            _isAuthorized.OnNext(true);
        }

        bool GetAuthorizedState()
        {
            // Only the presence of an expiration and a non-empty refresh token are checked; the
            // access token and whether the expiration has passed are ignored, so a past expiration
            // with a refresh token still counts as authorized.
            return _app.ProContentAccessTokenExpiration.HasValue &&
                !String.IsNullOrEmpty(_app.ProContentRefreshToken);
        }
    }
}
