/*
 * Imports one APlay service asynchronously, optionally with a refresh, raising progress events and
 * offering Cancel.
 */
using System;
using System.Threading.Tasks;

namespace ProPresenter.DO.APlay
{
	public interface IAPlayServiceImporter
	{
		event Action<APlayImportProgress> ProgressChanged;

		Task<APlayServiceImport> ImportAsync(APlayService service, APlayRefresh refresh = null);

		void Cancel();
	}
}
