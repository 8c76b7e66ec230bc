/*
 * The values run from 0 to 4. Each alias shares the value of the member before it, so the two
 * compare equal.
 */
namespace Pro.Common.OAuth {
    public enum CredentialState {
        NoCredentials,
        Unauthorized,
        NotAuthorized = Unauthorized,
        Authorizing,
        Signin = Authorizing,
        Authorized,
        LoggedIn = Authorized,
        Verified,
    }
}
