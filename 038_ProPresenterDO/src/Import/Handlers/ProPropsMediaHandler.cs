/*
 * Finds the media referenced from the cues of a Props document and queues a child import request
 * for each reference that can be located, linked to the Props request as its parent. For each
 * request it reads the document through the proto service and builds one
 * ReferencedMediaImportHelper. It then searches the cues inside a bundle resource-root scope.
 * Children inherit ForceManageMedia and carry a media id from ReferenceId. A failed read or a null
 * document adds nothing, and completion is reported here only on an exception, with a null result.
 */
using System.IO.Abstractions;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using ProPresenter.DO.Import.Requests;
using Pro.DO.Storage;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import.Handlers
{
    /// <summary>
    /// Handles Props.pro files.
    /// </summary>
    public class ProPropsMediaHandler : IRequestHandler
    {
        private IProtoService protoService;
        private IFileSystem _fileSystem;

        public ProPropsMediaHandler(IProtoService protoService, IFileSystem fileSystem)
        {
            this.protoService = protoService;
            _fileSystem = fileSystem;
        }

        public bool CanHandle(IImportRequest request)
        {
            string? fullName = (request as FileImportRequest)?.Name;

            // This uses the same case-sensitive "Props" name test as ProPropsHandler, but goes
            // through the injected file system.
            return !string.IsNullOrWhiteSpace(fullName) && _fileSystem.Path.GetFileNameWithoutExtension(fullName).Equals("Props");
        }

        public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
            return ValueTask.CompletedTask;
        }

        private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            foreach (FileImportRequest request in requests.OfType<FileImportRequest>())
            {
                if (process.ImportCanceled)
                {
                    return;
                }

                updateStatus(request, ImportStatus.Importing);

                try
                {
                    // A failed read or a null document is passed over without adding requests or
                    // reporting completion.
                    if (protoService.TryReadFile(request.FullName, out PropDocument? pro) && pro is not null)
                    {
                        ReferencedMediaImportHelper mediaResolver = new ReferencedMediaImportHelper(_fileSystem, request.BundleExtractionDirectory, request.OperationId);

                        using IDisposable? scope = request.BundleExtractionDirectory is { } bundleRoot ? RelativePath.SetCurrentResourceRoot(bundleRoot) : null;
                        // This runs inside the resource-root scope opened just above, so media is
                        // searched with the bundle directory as root when there is one.
                        ImportHelper.FindMedia(pro.Cues, (media) =>
                        {
                            RelativePath newMediaPath = mediaResolver.Resolve(media);
                            // A reference that does not resolve to a valid path is dropped.
                            if (newMediaPath.IsValid)
                            {
                                // ReferenceId fixes the child's media id, and writes a derived
                                // UUID into the media when it had none.
                                FileImportRequest importRequest = new FileImportRequest(newMediaPath.FullPath)
                                {
                                    ParentRequest = request,
                                    ForceManageMedia = request.ForceManageMedia,
                                    ImportIntent = MediaImportIntent.NewOccurrence,
                                    OverrideMediaId = mediaResolver.ReferenceId(media)
                                };

                                addRequest(request, importRequest);
                            }
                        });
                    }
                }
                catch (Exception ex)
                {
                    // An exception affects only this request, which completes with no result;
                    // later requests are still processed.
                    Log.Error(ex);
                    handlingComplete(request, RequestHandlerType.Unknown, null);
                }
            }
        }
    }
}
