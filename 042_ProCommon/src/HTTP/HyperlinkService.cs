/*
 * Opens web and local URIs alike by passing the absolute URI text to ProcessHelper.StartProcess.
 */
using System;
using Pro.Common.Utility;

namespace Pro.Common.HTTP {
    public sealed class HyperlinkService : IHyperlinkService {
        public void Open(Uri uri) => ProcessHelper.StartProcess(uri.AbsoluteUri);

        public void OpenLocal(Uri uri) => ProcessHelper.StartProcess(uri.AbsoluteUri);
    }
}
