namespace Pro.Common.AuthenticatingApiConsumer.OAuth2 {
    // The app's registration with an OAuth 2 provider.
    public interface IOAuth2ClientInfoProvider {
        string ClientId { get; }
        string ClientSecret { get; }
    }
}
