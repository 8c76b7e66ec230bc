using System;

using Pro.Common.Downloads;

using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Download;

namespace ProPresenter.DO.ProContent.Downloads;

/// <summary>
/// Represents a ProContent specific download item.
/// </summary>
public interface IProContentDownloadItem : IDownloadItem, IDisposable
{
    /// <summary>
    /// The identifier of the asset being downloaded.
    /// </summary>
    string AssetIdentifier { get; }

    /// <summary>
    /// Identifies whether this active download is the same as the given request.
    /// </summary>
    /// <param name="other">Other request to check.</param>
    /// <returns>Whether this and <paramref name="other"/> request is the same.</returns>
    bool MatchesActiveDownload(ProContentFileDownload other);
}
