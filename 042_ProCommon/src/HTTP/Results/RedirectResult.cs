using System;

namespace Pro.Common.HTTP.Results {
    // The service answered with a redirect (e.g. to a sign-in or upgrade page) instead of the data.
    public sealed class RedirectResult : IRequestResult {
        public RedirectResult(Uri redirectUrl) {
            RedirectUrl = redirectUrl;
        }

        public Uri RedirectUrl { get; }
    }
}
