using System;
using Pro.Common.AuthenticatingApiConsumer.OAuth2;
using Pro.Common.OAuth.Authenticator;

namespace Pro.Common.AuthenticatingApiConsumer {
    public interface IAuthenticatingApiConsumerFactory {
        // An OAuth 2 authorization-code consumer with PKCE. `subscriptionKey`, when given, is sent
        // with every API request; `scope` is asked for at sign-in.
        IAuthenticatingApiConsumer CreateOAuth2ConsumerWithPkceFlow(IOAuth2AuthorizationStore store, IOAuth2ClientInfoProvider clientInfo,
            Uri apiBaseUrl, Uri authorizationBaseUrl, string authorizePath, string tokenPath, string callbackUri,
            string? subscriptionKey = null, string? scope = null);
    }
}
