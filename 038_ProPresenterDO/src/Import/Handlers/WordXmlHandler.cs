/*
 * Extracts the plain text of Word XML documents and stores it on each request through
 * SetPlainText. The text is read paragraph by paragraph from the main document body with the Open
 * XML SDK. Only a failure calls handlingComplete, with a null result.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Pro.Common.FileSystem;
using Pro.Common.Time;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;
using System.IO.Abstractions;
using System.Text;

namespace ProPresenter.DO.Import.Handlers
{
    internal class WordXmlHandler : IRequestHandler
    {
        #region Implementation of IRequestHandler

        /// <inheritdoc/>
        public bool CanHandle(IImportRequest request)
        {
            return request is FileImportRequest fir && fir.Filename.IsWordXMLFile();
        }

        /// <inheritdoc/>
        public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            Handle(process, requests, updateStatus, handlingComplete);
            return ValueTask.CompletedTask;
        }
        #endregion

        #region Private Methods

        private static void Handle(ImportProcess process, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete)
        {
            foreach (var request in requests)
            {
                if (process.ImportCanceled)
                {
                    return;
                }

                updateStatus(request, ImportStatus.Importing);
                try
                {
                    var outputText = new StringBuilder();

                    var fileImportRequest = request as FileImportRequest;
                    // A file request skips on a failed wait; a non-file request has an empty
                    // path and fails on open.
                    if (fileImportRequest is not null && !FileHelper.WaitForFileAccess(fileImportRequest?.FullName ?? string.Empty, false, access: System.IO.FileAccess.Read))
                    {
                        // A file that never becomes readable is skipped, with no result and no
                        // error.
                        continue;
                    }

                    // The document is opened read-only and disposed at the end of the try block.
                    using var wordDoc = WordprocessingDocument.Open(fileImportRequest?.FullName ?? string.Empty, false);

                    if (wordDoc.MainDocumentPart?.Document?.Body is Body body)
                    {
                        // Text runs are joined with nothing between them, and each paragraph ends
                        // with a newline. For example, runs "Amazing " and "grace" followed by a
                        // paragraph "How sweet" give "Amazing grace", a newline, "How sweet", a
                        // newline.
                        foreach (var paragraph in body.Descendants<Paragraph>())
                        {
                            foreach (var text in paragraph.Descendants<Text>())
                            {
                                outputText.Append(text.Text);
                            }

                            outputText.AppendLine();
                        }
                    }

                    // A document without a body still stores an empty string.
                    fileImportRequest?.SetPlainText(outputText.ToString());
                }
                catch (System.Exception e)
                {
                    Pro.Common.Logging.Log.Error(e);
                    handlingComplete(request, RequestHandlerType.Unknown, null);
                }
            }
        }
        #endregion
    }
}
