/*
 * Converts an RTF file to plain text and stores that text on the request. CanHandle accepts file
 * requests whose file name is an RTF file. Handle reads each file from disk, extracts plain text
 * with the RTF reader, and attaches it with SetPlainText, marking the request as Converting.
 * Completion is reported here only on failure, with a null result.
 */
using System.IO;
using Pro.Common.Logging;
using Pro.Common.FileSystem;
using ProPresenter.DO.Import.Requests;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import.Handlers
{
    /// <summary>
    /// Handles RTF files.
    /// </summary>
    class RTFHandler : IRequestHandler
    {
        public bool CanHandle(IImportRequest request)
        {
            var fileImportRequest = request as FileImportRequest;

            if ((request is not FileImportRequest))
            {
                return false;
            }

            return fileImportRequest.Filename.IsRTFFile();
        }

        public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
            return ValueTask.CompletedTask;
        }

        private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            // Every request is iterated and cast inside the try, so a request that is not a file
            // request fails with a logged exception rather than ending the loop.
            foreach (IImportRequest request in requests)
            {
                if (process.ImportCanceled)
                {
                    return;
                }

                updateStatus(request, ImportStatus.Converting);

                try
                {
                   var fileImportRequest = (FileImportRequest)request;
                   // File.ReadAllText reads the real disk, not an injected file system, and
                   // detects the encoding from a byte order mark, defaulting to UTF-8.
                   var rtfText = File.ReadAllText(fileImportRequest.FullName);
                   var plainTextReader= new Pro.Text.RTF.PlainTextReader();
                   fileImportRequest.SetPlainText(plainTextReader.ReadText(rtfText));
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
