/*
 * Immutable record of one download request: the chosen format, the media cue playlist meant to
 * receive the result, and which asset types to fetch.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.ProContent.Model.Format;

namespace ProPresenter.ViewModels.ProContent.Dialog
{
	public class ProContentDownloadInfo : IProContentDownloadInfo
	{
		public IProContentFormat Format { get; }
		public IPlaylist<MediaCue> TargetPlaylist { get; }
		public ProContentDownloadAssetType AssetTypesToDownload { get; }

		/// <summary>
		/// Defaults to every asset type by chaining to the full constructor with
		/// ProContentDownloadAssetType.All.
		/// </summary>
		public ProContentDownloadInfo(IProContentFormat format, IPlaylist<MediaCue> targetPlaylist) : this(format, targetPlaylist, ProContentDownloadAssetType.All)
		{
		}

		/// <summary>
		/// Arguments are stored as given, with no null checks.
		/// </summary>
		public ProContentDownloadInfo(IProContentFormat format, IPlaylist<MediaCue> targetPlaylist, ProContentDownloadAssetType assetTypesToDownload)
		{
			Format = format;
			TargetPlaylist = targetPlaylist;
			AssetTypesToDownload = assetTypesToDownload;
		}
	}
}
