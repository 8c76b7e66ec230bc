/*
 * Turns a batch of file paths into one import process. Each path is wrapped in a file import
 * request, and the list goes to the injected import process factory.
 */
using System.Collections.Generic;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;

namespace ProPresenter.DO;

public class ThemeImportProcessFactory : IThemeImportProcessFactory
{
    private readonly IImportProcessFactory _importProcessFactory;

    public ThemeImportProcessFactory(IImportProcessFactory importProcessFactory)
    {
        _importProcessFactory = importProcessFactory;
    }

    public IImportProcess ConstructImportProcess(IEnumerable<string> allFullFilePaths)
    {
        List<IImportRequest> importRequests = [];

        foreach ( string? path in allFullFilePaths )
        {
            // Every request is marked as coming from the media store and set not to ask about
            // same-name media; requests keep the input order.
            importRequests.Add(new FileImportRequest(path) {Source = ImportSource.MediaStore, AsksAboutSameNameMedia = false});
        }

        return _importProcessFactory.Create(importRequests);
    }
}
