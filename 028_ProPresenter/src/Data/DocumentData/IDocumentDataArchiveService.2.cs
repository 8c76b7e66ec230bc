/*
 * Declares an asynchronous, cancellable archive creation that takes an archive file name and
 * yields a string once the returned task completes.
 */
using ProPresenter.DO;
using ProPresenter.DO.AssetChecker;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.Timer;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.Data.DocumentData
{
	public interface IDocumentDataArchiveService
	{
		Task<string> CreateArchiveAsync(string archiveFileName, CancellationToken token);
	}
}
