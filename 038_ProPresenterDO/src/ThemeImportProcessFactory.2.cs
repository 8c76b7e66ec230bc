/*
 * Builds import processes for theme files by turning each path into a file import request and
 * handing the list to the injected general import process factory.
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

    /// <inheritdoc />
    public IImportProcess ConstructImportProcess(IEnumerable<string> allFullFilePaths)
    {
        var importRequests = new List<FileImportRequest>();

        foreach (var fullFilePath in allFullFilePaths)
        {
            // Every request is tagged as coming from the media store; paths keep their input
            // order, duplicates are kept, and an empty input is passed on as an empty list.
            var request = new FileImportRequest(fullFilePath) { Source = ImportSource.MediaStore };

            importRequests.Add(request);
        }

        // Theme imports always ask the factory to show the file signature.
        return _importProcessFactory.Create(importRequests, showFileSignature: true);
    }
}
