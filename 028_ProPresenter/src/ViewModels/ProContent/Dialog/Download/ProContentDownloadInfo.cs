/*
 * Immutable description of one download request: the chosen format, the playlist that receives the
 * media cues, and which asset types to fetch.
 */
using System;
using System.Linq;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.ProContent.Model.Format;

namespace ProPresenter.ViewModels.ProContent.Dialog.Download;

public class ProContentDownloadInfo : IProContentDownloadInfo
{
	public IProContentFormat Format { get; }

	public IPlaylist<MediaCue> TargetPlaylist { get; }

	public ProContentDownloadAssetType AssetTypesToDownload { get; }

	/// <summary>
	/// Passes -1. Because it is nonzero it is kept as given, and in two's complement every bit of
	/// it is set.
	/// </summary>
	public ProContentDownloadInfo(IProContentFormat format, IPlaylist<MediaCue> targetPlaylist)
		: this(format, targetPlaylist, (ProContentDownloadAssetType)(-1))
	{
	}

	public ProContentDownloadInfo(IProContentFormat format, IPlaylist<MediaCue> targetPlaylist, ProContentDownloadAssetType assetTypesToDownload)
	{
		Format = format;
		TargetPlaylist = targetPlaylist;
		// Zero means no type was chosen, so it is replaced by the bitwise OR of every defined enum
		// value. For example, defined values 1, 2 and 4 would give 7.
		AssetTypesToDownload = ((assetTypesToDownload != 0) ? assetTypesToDownload : (ProContentDownloadAssetType)Enum.GetValues<ProContentDownloadAssetType>().Aggregate(0, (int v, ProContentDownloadAssetType newValue) => v | (int)newValue));
	}
}
