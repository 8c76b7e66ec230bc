using Pro.Common.HTTP;
using Pro.Common.Logging;
using Pro.Common.Time;

namespace Pro.Common.OAuth.Authenticator {
    // Registered with what its authenticators will need; no caller asks it for one yet (its one
    // user, the planning-service consumer, hands it on without calling it).
    public sealed class AuthenticatorFactory : IAuthenticatorFactory {
        public AuthenticatorFactory(IRestClientFactory restClientFactory, ICurrentTimeOffset currentTime, ILogger logger) {
        }
    }
}
