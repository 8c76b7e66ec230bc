/*
 * Scans a playlist document for media references and queues a child file import for each one it
 * can locate, so that media is imported alongside the playlist. CanHandle accepts playlist file
 * requests, except those whose parent request is a playlist bundle file. Handle reads each
 * request's document through the proto service and builds one ReferencedMediaImportHelper per
 * request. AddPlaylistMedia then walks the playlist tree recursively, sharing that helper, so its
 * per-reference occurrence counter spans every item of one document. Completion is reported here
 * only when an exception is thrown, with type Unknown and a null result.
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
    /// Handles .playlist files.
    /// </summary>
    public class ProPlaylistMediaHandler : IRequestHandler
    {
        private IProtoService protoService;
        private IFileSystem _fileSystem;

        public ProPlaylistMediaHandler(IProtoService protoService, IFileSystem fileSystem)
        {
            this.protoService = protoService;
            _fileSystem = fileSystem;
        }

        public bool CanHandle(IImportRequest request)
        {
            FileImportRequest? fileImportRequest = request as FileImportRequest;

            if (fileImportRequest == null || !fileImportRequest.IsPlaylist)
            {
                return false;
            }

            // A playlist whose parent request is a playlist bundle file is declined, even though
            // it is itself a playlist.
            if (fileImportRequest.ParentRequest is FileImportRequest { } parentRequest && parentRequest.FullName.IsPlaylistBundleFile())
            {
                return false;
            }

            return true;
        }

        public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
            return ValueTask.CompletedTask;
        }

        private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            // OfType skips any element that is not a FileImportRequest instead of throwing.
            foreach (FileImportRequest request in requests.OfType<FileImportRequest>())
            {
                // Cancellation is checked once per request, before its status changes, so the
                // remaining requests keep their earlier status.
                if (process.ImportCanceled)
                {
                    return;
                }

                updateStatus(request, ImportStatus.Importing);

                try
                {
                    // A failed read or a null document is passed over: no child requests are added
                    // and no completion is reported for that request.
                    if (protoService.TryReadFile(request.FullName, out PlaylistDocument? playlistDocument) && playlistDocument is not null)
                    {
                        ReferencedMediaImportHelper mediaResolver = new ReferencedMediaImportHelper(_fileSystem, request.BundleExtractionDirectory, request.OperationId);

                        using IDisposable? scope = request.BundleExtractionDirectory is { } bundleRoot ? RelativePath.SetCurrentResourceRoot(bundleRoot) : null;
                        // This runs inside the resource-root scope opened just above, which ends
                        // with this block. When there is no bundle extraction directory, the scope
                        // is null and no root is set.
                        AddPlaylistMedia(playlistDocument.RootNode, request, addRequest, mediaResolver);
                    }
                }
                catch (Exception ex)
                {
                    // An exception affects only its own request, which completes with no result;
                    // the loop then moves on to the next request.
                    Log.Error(ex);
                    handlingComplete(request, RequestHandlerType.Unknown, null);
                }
            }
        }

        private void AddPlaylistMedia(Playlist playlist, FileImportRequest request, AddRequestDelegate addRequest, ReferencedMediaImportHelper mediaResolver)
        {
            // Smart directories are skipped, together with anything beneath them.
            if (playlist.SmartDirectory != null)
            {
                return;
            }

            // A playlist holds either child playlists or items. Any other case, such as having no
            // children, adds nothing.
            switch (playlist.ChildrenTypeCase)
            {
                case Playlist.ChildrenTypeOneofCase.Playlists:
                    foreach (Playlist childPlaylist in playlist.Playlists.Playlists)
                    {
                        // Recursion depth follows the nesting of the playlists.
                        AddPlaylistMedia(childPlaylist, request, addRequest, mediaResolver);
                    }
                    break;
                case Playlist.ChildrenTypeOneofCase.Items:
                    foreach (PlaylistItem playlistItem in playlist.Items.Items)
                    {
                        // FindMedia calls back once for each media reference it finds in the item.
                        ImportHelper.FindMedia(playlistItem, (media) =>
                        {
                            RelativePath newMediaPath = mediaResolver.Resolve(media);
                            // A reference that does not resolve to a valid path is dropped without
                            // creating a request.
                            if (newMediaPath.IsValid)
                            {
                                // The child inherits ForceManageMedia, links back through
                                // ParentRequest and is marked as a new occurrence. ReferenceId
                                // supplies its media id, and writes a derived UUID into the media
                                // when it had none.
                                FileImportRequest importRequest = new FileImportRequest(newMediaPath.FullPath ?? string.Empty)
                                {
                                    ForceManageMedia = request.ForceManageMedia,
                                    ImportIntent = MediaImportIntent.NewOccurrence,
                                    ParentRequest = request,
                                    OverrideMediaId = mediaResolver.ReferenceId(media)
                                };

                                // addRequest receives the parent request first and the new child
                                // second.
                                addRequest(request, importRequest);
                            }
                        });
                    }
                    break;
            }
        }
    }
}
