using System;

namespace Pro.Common.HTTP {
    // Opens links in the user's browser.
    public interface IHyperlinkService {
        void Open(Uri uri);

        // A link to a service on this machine or network (no tracking or sign-in added).
        void OpenLocal(Uri uri);
    }
}
