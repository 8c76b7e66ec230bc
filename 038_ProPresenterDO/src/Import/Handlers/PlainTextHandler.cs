/*
 * Reads the contents of each text file request into the request itself as plain text, setting the
 * Converting status first. A successful read leaves the request uncompleted; a failed read is
 * logged and reported with a null result. Cancellation stops the batch before the next request.
 */
using ProPresenter.DO.Import.Requests;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using ProPresenterCore.ProCore.Interop;
using System;
using System.IO;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Handlers
{
  internal class PlainTextHandler : IRequestHandler
  {
    public bool CanHandle(IImportRequest request)
    {
      if (!(request is FileImportRequest fileImportRequest))
        return false;
      return fileImportRequest.Filename.IsTextFile();
    }

    public ValueTask HandleAsync(
      ImportProcess process,
      IProCoreInstance proCore,
      IImportRequest[] requests,
      UpdateStatusDelegate updateStatus,
      HandlingCompleteDelegate handlingComplete,
      AddRequestDelegate addRequest)
    {
      Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
      return default;
    }

    private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
      foreach (IImportRequest request in requests)
      {
        if (process.ImportCanceled)
          return;

        updateStatus(request, ImportStatus.Converting);

        try
        {
          // The cast relies on CanHandle admitting only file requests; it sits inside the try, so
          // a mismatch is reported like a read failure.
          FileImportRequest req = (FileImportRequest) request;
          // File.ReadAllText reads the whole file at once, detecting the encoding from a byte
          // order mark and otherwise decoding as UTF-8.
          req.SetPlainText(File.ReadAllText(req.FullName));
        }
        catch (Exception ex)
        {
          Log.Error(ex);
          handlingComplete(request, RequestHandlerType.Unknown, null);
        }
      }
    }
  }
}
