/*
 * Reports whether a download is running and its progress as a double.
 */
namespace ProPresenter.DO.Resi;

public interface IDownloadProgress
{
	bool IsDownloading { get; }
	double DownloadProgress { get; }
}
