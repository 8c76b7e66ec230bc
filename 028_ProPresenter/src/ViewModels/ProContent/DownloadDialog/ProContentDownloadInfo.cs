/*
 * Carries the outcome of a confirmed download dialog: the chosen format, the playlist to receive
 * the media cues, and which asset types to fetch.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.ProContent.Model.Format;

namespace ProPresenter.ViewModels.ProContent.DownloadDialog;

public class ProContentDownloadInfo : IProContentDownloadInfo
{
	public IProContentFormat Format { get; }
	public IPlaylist<MediaCue> TargetPlaylist { get; }
	public ProContentDownloadAssetType AssetTypesToDownload { get; }

	public ProContentDownloadInfo(IProContentFormat format, IPlaylist<MediaCue> targetPlaylist)
		: this(format, targetPlaylist, ~default(ProContentDownloadAssetType))
	{
	}

	public ProContentDownloadInfo(IProContentFormat format, IPlaylist<MediaCue> targetPlaylist, ProContentDownloadAssetType assetTypesToDownload)
	{
		Format = format;
		TargetPlaylist = targetPlaylist;
		AssetTypesToDownload = assetTypesToDownload;
	}
}
