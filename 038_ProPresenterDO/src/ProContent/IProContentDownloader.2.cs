using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Downloads;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.DO.Playlists;
using System;
using System.Threading.Tasks;

namespace ProPresenter.DO.ProContent;

/// <summary>
/// Represents user command to download ProContent
/// </summary>
public interface IProContentDownloader
{
    /// <summary>
    /// Represents a command to download the given asset.
    /// </summary>
    IAsyncRelayCommand<IProContentAsset> DownloadAssetCommand { get; }

    /// <summary>
    /// Represents a command to download the given collection.
    /// </summary>
    IAsyncRelayCommand<IProContentCollection> DownloadCollectionCommand { get; }

    /// <summary>
    /// Imports downloaded Sticker assets into playlist.
    /// </summary>
    /// <param name="asset">The asset to import.</param>
    /// <param name="playlist">The playlist to import into. When <see langword="null"/> the User Library playlist will be used.</param>
    /// <param name="importCallback">Callback to be invoked when import task resolved.</param>
    /// <returns>Tasks that resolves when imported.</returns>
    Task ImportAssetAsync(IProContentDownloadableAsset asset, VisualPlaylist? playlist, Action<IDownloadObserverCallbackData>? importCallback = null);
}
