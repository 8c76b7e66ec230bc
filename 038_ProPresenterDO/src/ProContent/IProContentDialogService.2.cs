using ProPresenter.DO.ProContent.Model;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.ProContent.Model.Format;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.ProContent;

/// <summary>
/// Provides method for ProContent related dialogs.
/// </summary>
public interface IProContentDialogService
{
    /// <summary>
    /// Creates a ProContent download information of the given <paramref name="asset"/>.
    /// </summary>
    /// <param name="asset">Asset to select download format for.</param>
    /// <returns>Selected format for the <paramref name="asset"/> & heading to download in.</returns>
    IProContentDownloadInfo? Show(IProContentPackAsset asset, VisualPlaylist? defautSelected = null);

    /// <summary>
    /// Creates a ProContent download information of the given <paramref name="asset"/>.
    /// </summary>
    /// <param name="asset">Asset to select download format for.</param>
    /// <returns>Selected format for the <paramref name="asset"/> & heading to download in.</returns>
    IProContentDownloadInfo? Show(IProContentDownloadableAsset asset, VisualPlaylist? defautSelected = null);

    /// <summary>
    /// Creates a ProContent download information of the given <paramref name="collection"/>.
    /// </summary>
    /// <param name="collection">Collection to select download format for.</param>
    /// <returns>Selected format for the <paramref name="collection"/> & heading to download in.</returns>
    IProContentDownloadInfo? Show(IProContentDownloadableCollection collection, VisualPlaylist? defautSelected = null);
}

/// <summary>
/// The user's choices from a download dialog: which format, which playlist and which asset types. A
/// dialog that is cancelled returns null instead of this object.
/// </summary>
public interface IProContentDownloadInfo
{
    /// <summary>
    /// The selected format for the current download.
    /// </summary>
    IProContentFormat? Format { get; }

    /// <summary>
    /// The target playlist to add the downloaded assets to.
    /// </summary>
    IPlaylist<Cues.MediaCue> TargetPlaylist { get; }

    /// <summary>
    /// Identifies the asset type to download.
    /// </summary>
    ProContentDownloadAssetType AssetTypesToDownload { get; }
}
