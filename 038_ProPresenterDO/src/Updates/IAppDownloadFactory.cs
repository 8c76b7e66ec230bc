/*
 * Creates an app download from the BuildInformation of a given build.
 */
using ProPresenter.DO.Registration.Model;

namespace ProPresenter.DO.Updates;

public interface IAppDownloadFactory
{
	IAppDownload Create(BuildInformation downloadVersion);
}
