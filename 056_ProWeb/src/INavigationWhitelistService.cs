/*
 * Contract for a list of allowed navigation URLs that can be loaded, added to, checked against and
 * cleared.
 */
namespace Pro.Web {
    public interface INavigationWhitelistService {
        bool IsWhitelistLoaded { get; }

        void AddWhitelistedUrl(string url);

        bool CheckIfUrlIsWhitelisted(string targetUrl);

        void Clear();
    }
}
