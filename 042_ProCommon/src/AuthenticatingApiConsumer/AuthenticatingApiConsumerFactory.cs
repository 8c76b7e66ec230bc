/*
 * Builds OAuth2 consumers that sign in with the PKCE flow. Each consumer gets the REST client
 * factory, time source and logger held here, together with the store, client info, URLs and paths
 * passed in for its API.
 */
using System;
using Pro.Common.AuthenticatingApiConsumer.OAuth2;
using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.OAuth.Authenticator;
using Pro.Common.Time;

namespace Pro.Common.AuthenticatingApiConsumer {
    public sealed class AuthenticatingApiConsumerFactory : IAuthenticatingApiConsumerFactory {
        private readonly IRestClientFactory _restClientFactory;
        private readonly ICurrentTimeOffset _currentTime;
        private readonly ILogger _logger;

        public AuthenticatingApiConsumerFactory(IRestClientFactory restClientFactory, ICurrentTimeOffset currentTime, ILogger logger) {
            _restClientFactory = restClientFactory;
            _currentTime = currentTime;
            _logger = logger;
        }

        /// <summary>
        /// Each call returns a new consumer and nothing is cached, so two calls for one API share
        /// only the store and client info passed in. An omitted subscription key or scope is passed
        /// on as null.
        /// </summary>
        public IAuthenticatingApiConsumer CreateOAuth2ConsumerWithPkceFlow(IOAuth2AuthorizationStore store, IOAuth2ClientInfoProvider clientInfo,
            Uri apiBaseUrl, Uri authorizationBaseUrl, string authorizePath, string tokenPath, string callbackUri,
            string? subscriptionKey = null, string? scope = null) =>
            new OAuth2PkceConsumer(_restClientFactory, _currentTime, _logger, store, clientInfo, apiBaseUrl, authorizationBaseUrl, authorizePath, tokenPath, callbackUri, subscriptionKey, scope);
    }
}
