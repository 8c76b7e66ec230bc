/*
 * Starts or cancels a download, taking no arguments and returning nothing.
 */
namespace ProPresenter.DO.Resi;

public interface IDownloader
{
	void Download();
	void CancelDownload();
}
