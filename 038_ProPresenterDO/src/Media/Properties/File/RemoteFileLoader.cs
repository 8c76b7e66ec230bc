/*
 * Starts remote file downloads by passing the download id of ProContent properties to the injected
 * asset provider.
 */
using ProPresenter.DO.ProContent;
using System;
using System.Threading.Tasks;

namespace ProPresenter.DO.Media.Properties.File {
	public class RemoteFileLoader : IRemoteFileLoader {
		
		private readonly IProContentAssetProvider _proContentProvider;

		public RemoteFileLoader(IProContentAssetProvider proContentProvider) {

			_proContentProvider = proContentProvider;
		}

		public async Task StartDownloadAsync(IRemoteFileProperties remoteFile) {
			// Any other properties type skips this branch, and the returned task completes without
			// doing anything.
			if(remoteFile is ProContentFileProperties proContentFile) {

				await _proContentProvider.StartDownloadAssetAsync(proContentFile.DownloadId);
			}
		}
	}
}
