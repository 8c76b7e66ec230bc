using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Pro.Web {
    /// <summary>
    /// Class that handles the logic of determining whether a given URL matches a whitelist of
    /// provided hosts & paths
    /// </summary>
    public class NavigationWhitelistService : INavigationWhitelistService {
        private List<Regex> _whitelistedUrls;

        /// <summary>
        /// Flag indicating whether any of the whitelist URLs have been loaded
        /// </summary>
        public bool IsWhitelistLoaded {
            get { return _whitelistedUrls.Count > 0; }
        }


        public NavigationWhitelistService() {
            _whitelistedUrls = new List<Regex>();
        }


        /// <summary>
        /// Adds a URL pattern to the local whitelist
        /// </summary>
        /// <param name="url">The string url pattern</param>
        /// <remarks>URLs can incoude wildcards (*), and do not require using the 
        /// full URL including protocol & path</remarks>
        /// <example>
        /// AddUrl("myfavoritesite.example"); //Allows all URLs from this host
        /// AddUrl("myfavoritesite.example/web_widget/media/*"); //Allows all URLS from this host within this format
        /// AddUrl("https://myfavoritesite.example/web_widget/media/test.html"); //Allows just the given URL
        /// </example>
        public void AddWhitelistedUrl(string url) {
            //escape the dots
            var urlRegex = url.Replace(".", "\\.");
            //escape slashes, keeping only a trailing slash optional
            urlRegex = urlRegex.Replace("/", "\\/");
            if (urlRegex.EndsWith("\\/")) urlRegex += "?";
            //wildcard
            urlRegex = urlRegex.Replace("*", ".*");
            //must match beginning
            if (urlRegex.Substring(0,2) != ".*") {
                // Patterns that start with a wildcard stay unanchored at the start, so any prefix
                // such as a subdomain is accepted.
                urlRegex = "^" + urlRegex;
            }
            //must match end (a host-only pattern allows any path on that host)
            urlRegex += url.Contains("/") ? "\\/?$" : "(\\/.*)?$";

            // "myfavoritesite.example" becomes ^myfavoritesite\.example(\/.*)?$, which matches
            // that host with any path or with no path at all.
            var regex = new Regex(urlRegex);
            if (!_whitelistedUrls.Contains(regex)) {
                _whitelistedUrls.Add(regex);
            }
        }


        /// <summary>       
        /// See if the given URL matches the local whitelist
        /// </summary>
        /// <param name="targetUrl">The URL to check</param>
        /// <returns>True, if URL is whitelisted. False otherwise.</returns>
        public bool CheckIfUrlIsWhitelisted(string targetUrl) {
            var isWhitelisted = false;
            // An empty whitelist allows nothing, so every URL is rejected until at least one
            // pattern is added.
            if (_whitelistedUrls.Count > 0) {
                //Build a uri to parse out the host & path only (to make our regex matches generic)
                var uri = new Uri(targetUrl);
                var hostAndPath = uri.Host + uri.AbsolutePath;
                //See if we have a match
                foreach (var it in _whitelistedUrls) {
                    // The first matching pattern decides the result; the order in which patterns
                    // were added does not matter.
                    if (it.IsMatch(hostAndPath)) {
                        isWhitelisted = true;
                        break;
                    }
                }
            }

            return isWhitelisted;
        }


        /// <summary>
        /// Clears out the local whitelist
        /// </summary>
        public void Clear() {
            // After this call, IsWhitelistLoaded is false and every check fails until patterns are
            // added again.
            _whitelistedUrls.Clear();
        }
    }
}
