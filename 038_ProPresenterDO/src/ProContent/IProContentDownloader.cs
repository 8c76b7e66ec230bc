/*
 * Downloads ProContent assets and collections through async MVVM commands that take the asset or
 * collection as a parameter. It also imports an asset into a visual playlist and places downloaded
 * files into a playlist at a given index.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using CommunityToolkit.Mvvm.Input;

using ProPresenter.DO.Cues;
using ProPresenter.DO.Downloads;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Collection;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.ProContent
{
	public interface IProContentDownloader
	{
		IAsyncRelayCommand<IProContentAsset> DownloadAssetCommand { get; }
		IAsyncRelayCommand<IProContentCollection> DownloadCollectionCommand { get; }

		/// <summary>
		/// importCallback has the same shape and null default as the callback of
		/// IProContentDownloadProcessFactory.Create.
		/// </summary>
		Task ImportAssetAsync(IProContentDownloadableAsset asset, VisualPlaylist playlist,
			Action<IDownloadObserverCallbackData> importCallback = null);

		/// <summary>
		/// The file list uses the Consumer model's FileDownload type. It comes with caller-supplied
		/// insert and requireCurrent callbacks and a cancellation token, and the method returns a
		/// ProContentPlacement.
		/// </summary>
		Task<ProContentPlacement> PlaceAsync(
			IReadOnlyList<ProPresenter.DO.ProContent.Consumer.Model.Download.FileDownload> assets,
			VisualPlaylist playlist,
			int index,
			Action<Action> insert,
			Action requireCurrent,
			CancellationToken cancellationToken);
	}
}
