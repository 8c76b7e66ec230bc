using System;

namespace Pro.Common.OAuth.Authenticator {
    // Keeps a service's OAuth 2 tokens between runs.
    public interface IOAuth2AuthorizationStore {
        IObservable<bool> IsAuthorized { get; }

        OAuth2AuthorizationDataStored GetAuthorization();

        void StoreAuthorization(OAuth2AuthorizationDataStored data);

        void ClearAuthorization();
    }
}
