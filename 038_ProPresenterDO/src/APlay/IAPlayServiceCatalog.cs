/*
 * Fetches an APlay catalog asynchronously; partial catalogs can go to a progress sink, and both
 * parameters default so callers may omit them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.APlay
{
	public interface IAPlayServiceCatalog
	{
		Task<APlayCatalog> GetCatalogAsync(IProgress<APlayCatalog> progress = null, CancellationToken cancellationToken = default);
	}
}
