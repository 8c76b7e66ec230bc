using System;

namespace ProPresenter.ViewModels.WhatsNew
{
    /// <summary>
    /// Supplies what's-new text keyed by application version.
    /// </summary>
    public interface IWhatsNewContentProvider
    {
        // The latest available version provided by the provider.
        Version LatestVersion { get; }
        // Provide the content for the specific version
        string[] GetContent(Version version);
    }
}
