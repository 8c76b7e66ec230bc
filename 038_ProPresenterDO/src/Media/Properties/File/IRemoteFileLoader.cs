/*
 * Starts an asynchronous download of the remote file these properties describe.
 */
using System.Threading.Tasks;

namespace ProPresenter.DO.Media.Properties.File;

public interface IRemoteFileLoader
{
	Task StartDownloadAsync ( IRemoteFileProperties remoteFile );
}
