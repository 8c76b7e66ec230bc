/*
 * Rewrites each Props file in place so its cue media point to already imported copies, then hands
 * the file on for import into the configuration folder. Relinking looks each media's reference ID
 * up in process.ImportedMediaPaths, so it finds only media imported earlier in the same process.
 * The file is written back only after write access is available.
 */
using Pro.Common.FileSystem;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;
using System.IO.Abstractions;

namespace ProPresenter.DO.Import.Handlers
{
    internal class ProPropsHandler : IRequestHandler
    {
        private readonly IFileCreator _fileCreator;

        public ProPropsHandler(IFileCreator fileCreator)
        {
            _fileCreator = fileCreator;
        }
        #region Implementation of IRequestHandler

        /// <inheritdoc/>
        public bool CanHandle(IImportRequest request)
        {
            var req = (request as FileImportRequest)?.Name;
            // This matches any file whose name without extension is exactly "Props", compared
            // case-sensitively, so "Props.x" matches and "props.x" does not.
            return !string.IsNullOrWhiteSpace(req) && Path.GetFileNameWithoutExtension(req).Equals("Props");
        }

        /// <inheritdoc/>
        public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            Handle(process, requests, updateStatus, handlingComplete);
            return ValueTask.CompletedTask;
        }
        #endregion

        #region Private Methods

        private void Handle(ImportProcess process, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete)
        {
            foreach (var request in requests.OfType<FileImportRequest>())
            {
                if (process.ImportCanceled)
                {
                    return;
                }

                updateStatus(request, ImportStatus.Importing);

                string filename = request.FullName;

                if (ProtoHelper.TryReadFile(filename, out PropDocument? propDocument))
                {
                    var mediaResolver = new ReferencedMediaImportHelper(new FileSystem(), request.BundleExtractionDirectory, request.OperationId);
                    if (propDocument is not null)
                    {
                        // ImportedMediaPath calls ReferenceId, which may derive a UUID and store
                        // it on the media, so the rewritten file carries those IDs. Media with no
                        // imported path are relinked to null.
                        ImportHelper.Relink(propDocument.Cues, element => mediaResolver.ImportedMediaPath(process, element));
                    }

                    if (FileHelper.WaitForFileAccess(filename, false))
                    {
                        // The wait is called with false as its second argument, and when it fails
                        // the document is simply not written back.
                        ProtoHelper.WriteFile(filename, propDocument!);
                    }
                }

                // This completion runs even when reading failed. There is no try block, so an
                // exception leaves the whole loop.
                handlingComplete(request, RequestHandlerType.Unknown, new FileImportResult(request.FullName, CommonPaths.Configuration, _fileCreator, false, false, null));
            }
        }
        #endregion
    }
}
