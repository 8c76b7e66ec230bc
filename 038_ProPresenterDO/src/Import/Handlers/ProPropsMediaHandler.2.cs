/*
 * Reads each Props file and queues every resolvable media file its cues refer to as a child import
 * request. For each request, a fresh ReferencedMediaImportHelper resolves paths against the
 * bundle's extraction directory if there is one, and derives reference IDs. The CanHandle check is
 * the same name test the props handler uses, so both handlers accept the same files.
 */
using Pro.Common.FileSystem;
using Pro.Common.Time;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Import.Requests;
using ProPresenterCore.ProCore.Interop;
using System.IO.Abstractions;
using Pro.DO.Storage;

namespace ProPresenter.DO.Import.Handlers
{
    public class ProPropsMediaHandler(IProtoService protoService, IFileSystem fileSystem) : IRequestHandler
    {
        private readonly IProtoService mProtoService = protoService;
        private readonly IFileSystem mFileSystem = fileSystem;

        #region Implementation of IRequestHandler

        /// <inheritdoc/>
        public bool CanHandle(IImportRequest request)
        {
            var req = (request as FileImportRequest)?.Name;
            // The name test is exact and case-sensitive: only a base name of "Props" passes.
            return !string.IsNullOrWhiteSpace(req) && mFileSystem.Path.GetFileNameWithoutExtension(req).Equals("Props");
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
            foreach (var request in requests.OfType<FileImportRequest>())
            {
                if (process.ImportCanceled)
                {
                    return;
                }

                updateStatus(request, ImportStatus.Importing);

                try
                {
                    // An unreadable or null document queues nothing and does not call
                    // handlingComplete.
                    if (mProtoService.TryReadFile(request.FullName, out PropDocument? propDocument) && propDocument is not null)
                    {
                        var mediaResolver = new ReferencedMediaImportHelper(mFileSystem, request.BundleExtractionDirectory, request.OperationId);
                        // The resource root points at the extraction directory until the end of
                        // the try block, and it stays unchanged when no bundle is involved.
                        using var scope = request.BundleExtractionDirectory is string e ? RelativePath.SetCurrentResourceRoot(e) : null;
                        ImportHelper.FindMedia(propDocument.Cues, m =>
                        {
                            var resolved = mediaResolver.Resolve(m);
                            if (resolved.IsValid)
                            {
                                // The child request carries the parent's ForceManageMedia, the
                                // new-occurrence intent and the ID from ReferenceId. Because the
                                // resolver's occurrence counter is shared across all cues, a
                                // repeated URL without a UUID gets a distinct ID each time it
                                // appears.
                                var mediaRequest = new FileImportRequest(resolved.FullPath) { ParentRequest = request, ForceManageMedia = request.ForceManageMedia, ImportIntent = MediaImportIntent.NewOccurrence, OverrideMediaId = mediaResolver.ReferenceId(m) };
                                addRequest(request, mediaRequest);
                            }
                        });
                    }
                }
                catch (Exception e)
                {
                    Common.Logging.Log.Error(e);
                    handlingComplete(request, RequestHandlerType.Unknown, null);
                }
            }
        }
        #endregion
    }
}
