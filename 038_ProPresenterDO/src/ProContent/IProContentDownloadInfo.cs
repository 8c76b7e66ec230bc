/*
 * Download choices returned by the ProContent dialog service: a format, a target media playlist
 * and which asset types to fetch.
 */
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.ProContent.Model.Format;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.ProContent
{
	public interface IProContentDownloadInfo
	{
		IProContentFormat Format { get; }
		IPlaylist<Cues.MediaCue> TargetPlaylist { get; }
		ProContentDownloadAssetType AssetTypesToDownload { get; }
	}
}
