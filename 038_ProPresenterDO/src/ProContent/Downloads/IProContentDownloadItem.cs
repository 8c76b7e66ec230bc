/*
 * Download item tied to a ProContent asset identifier that can be compared against an active
 * ProContentFileDownload.
 */
using Pro.Common.Downloads;
using ProPresenter.DO.ProContent.Model.Download;

namespace ProPresenter.DO.ProContent.Downloads
{
	public interface IProContentDownloadItem : IDownloadItem
	{
		string AssetIdentifier { get; }
		bool MatchesActiveDownload(ProContentFileDownload other);
	}
}
