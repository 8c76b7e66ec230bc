/*
 * Rewrites the media references inside a Props document in place, then reports the file for import
 * into the configuration folder. For each request it reads the document and relinks each cue's
 * media to the path recorded for it in the process's ImportedMediaPaths. It writes the document
 * back when the file can be opened for read-write, and reports a FileImportResult whether or not
 * the read succeeded. Relinking can only find paths for media whose import has already been
 * recorded in the same process.
 */
using System.IO;
using System.IO.Abstractions;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import.Handlers
{
    /// <summary>
    /// Handles Props.pro files.
    /// </summary>
    internal class ProPropsHandler : IRequestHandler
    {
        private readonly IFileCreator _fileCreator;

        public ProPropsHandler(IFileCreator fileCreator)
        {
            _fileCreator = fileCreator;
        }

        public bool CanHandle(IImportRequest request)
        {
            string? fullName = (request as FileImportRequest)?.Name;

            // The match is case-sensitive and ignores the extension: "Props.pro" and "Props.bak"
            // match, but "props.pro" does not.
            return !string.IsNullOrWhiteSpace(fullName) && Path.GetFileNameWithoutExtension(fullName).Equals("Props");
        }

        public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            Handle(process, requests, updateStatus, handlingComplete);
            return ValueTask.CompletedTask;
        }

        private void Handle(ImportProcess process, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete)
        {
            foreach (FileImportRequest request in requests.OfType<FileImportRequest>())
            {
                if (process.ImportCanceled)
                {
                    return;
                }

                updateStatus(request, ImportStatus.Importing);

                string originalFilename = request.FullName;

                if (ProtoHelper.TryReadFile(originalFilename, out PropDocument? pro))
                {
                    // For references without their own UUID, ReferenceId derives the same id from
                    // the same operation id, URL and occurrence order. That is how
                    // ImportedMediaPath can find entries recorded for those references earlier.
                    ReferencedMediaImportHelper mediaResolver = new ReferencedMediaImportHelper(
                        new FileSystem(),
                        request.BundleExtractionDirectory,
                        request.OperationId);

                    if (pro is not null)
                    {
                        // Relink is given, for each media reference, the recorded imported path,
                        // or null when the reference's id has no entry.
                        ImportHelper.Relink(pro.Cues, element => mediaResolver.ImportedMediaPath(process, element));
                    }

                    // The relinked document is written back only if read-write access can be
                    // obtained; otherwise the changes stay in memory, but the result below is
                    // still reported.
                    if (FileHelper.WaitForFileAccess(originalFilename, false, null, FileAccess.ReadWrite, true))
                    {
                        ProtoHelper.WriteFile(originalFilename, pro!);
                    }
                }

                // No exception handling surrounds these steps, so an exception while reading,
                // relinking or writing leaves the method and stops the loop.
                handlingComplete(request, RequestHandlerType.Unknown, new FileImportResult(request.FullName, CommonPaths.Configuration, _fileCreator));
            }
        }
    }
}
