namespace Pro.Common.OAuth.Authenticator {
    // Handed to the consumers of services the user signs in to.
    public interface IAuthenticatorFactory {
    }
}
