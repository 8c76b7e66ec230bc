/*
 * Builds one import process from a sequence of file paths.
 */
using ProPresenter.DO.Import;
using System.Collections.Generic;

namespace ProPresenter.DO
{
	public interface IThemeImportProcessFactory
	{
		IImportProcess ConstructImportProcess(IEnumerable<string> fullFilePath);
	}
}
