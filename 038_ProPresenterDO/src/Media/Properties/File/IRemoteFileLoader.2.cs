/*
 * Starts the download of a remote file.
 */
using System.Threading.Tasks;

namespace ProPresenter.DO.Media.Properties.File;

public interface IRemoteFileLoader
{
	Task StartDownloadAsync(IRemoteFileProperties remoteFile);
}
