/*
 * Reports each PDF file request as a media import whose file result targets the media assets
 * folder, using the shared file creator. The handler does no conversion itself and runs
 * synchronously, returning a completed ValueTask.
 */
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using ProPresenterCore.ProCore.Interop;
using System;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Handlers
{
  internal class PdfHandler : IRequestHandler
  {
    private readonly IFileCreator _fileCreator;

    public PdfHandler(IFileCreator fileCreator)
    {
      _fileCreator = fileCreator;
    }

    public bool CanHandle(IImportRequest request)
    {
      if (!(request is FileImportRequest fileImportRequest))
        return false;
      // Non-file requests are refused before the extension is checked.
      return fileImportRequest.Filename.IsPDFFile();
    }

    public ValueTask HandleAsync(
      ImportProcess process,
      IProCoreInstance proCore,
      IImportRequest[] requests,
      UpdateStatusDelegate updateStatus,
      HandlingCompleteDelegate handlingComplete,
      AddRequestDelegate addRequest)
    {
      Handle(process, requests, updateStatus, handlingComplete);
      return default;
    }

    private void Handle(ImportProcess process, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete)
    {
      // The foreach cast relies on CanHandle admitting only file requests.
      foreach (FileImportRequest request in requests)
      {
        try
        {
          // The cancel check sits inside the try, and its return ends the whole batch rather than
          // just this request.
          if (process.ImportCanceled)
            return;
          updateStatus(request, ImportStatus.Importing);
          handlingComplete(request, RequestHandlerType.Media, new FileImportResult(request.FullName, CommonPaths.MediaAssets, _fileCreator, true, false, null));
        }
        catch (Exception ex)
        {
          Log.Error(ex);
          // A failure reports the request with a null result under the Unknown handler type.
          handlingComplete(request, RequestHandlerType.Unknown, null);
        }
      }
    }
  }
}
