/*
 * Converts RTF files to plain text and stores that text on each request through SetPlainText. A
 * successful conversion does not call handlingComplete here. Only a failure completes the request,
 * with a null result.
 */
using Pro.Common.FileSystem;
using Pro.Text.RTF;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;
using System.IO.Abstractions;

namespace ProPresenter.DO.Import.Handlers
{
    internal class RTFHandler : IRequestHandler
    {
        #region Implementation of IRequestHandler

        /// <inheritdoc/>
        public bool CanHandle(IImportRequest request)
        {
            return request is FileImportRequest fir && fir.Filename.IsRTFFile();
        }

        /// <inheritdoc/>
        public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
            return ValueTask.CompletedTask;
        }
        #endregion


        #region Private Methods

        private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            foreach (IImportRequest request in requests)
            {
                if (process.ImportCanceled)
                {
                    return;
                }

                // The status reported is Converting, not Importing.
                updateStatus(request, ImportStatus.Converting);

                try
                {
                    // Any request that is not a FileImportRequest throws on this cast, and the
                    // catch then logs it and completes it with no result.
                    var fileImportRequest = (FileImportRequest)request;
                    var rtfContent = File.ReadAllText(fileImportRequest.FullName);
                    var textReader = new PlainTextReader();
                    // The whole file is read as text, and PlainTextReader reduces its RTF content
                    // to plain text before the text is stored on the request.
                    fileImportRequest.SetPlainText(textReader.ReadText(rtfContent));
                }
                catch (System.Exception e)
                {
                    Common.Logging.Log.Error(e);
                    handlingComplete(request, RequestHandlerType.Unknown, null);
                }
            }
        }

        #endregion
    }
}
