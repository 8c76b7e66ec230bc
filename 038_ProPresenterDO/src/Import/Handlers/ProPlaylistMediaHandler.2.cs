/*
 * Queues, as child import requests, the media files a playlist file refers to. Handle reads the
 * document through the proto service. AddPlaylistMedia then walks the playlist tree recursively
 * and hands each item to ImportHelper.FindMedia, whose callback resolves each media path and
 * builds the child request. One ReferencedMediaImportHelper serves the whole document, so its
 * per-URL occurrence counts, and the media IDs derived from them, span every item in that
 * playlist.
 */
using Google.Protobuf.Collections;
using Pro.Common.FileSystem;
using Pro.DO.Storage;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;
using System.IO.Abstractions;

namespace ProPresenter.DO.Import.Handlers
{
    public class ProPlaylistMediaHandler(IProtoService protoService, IFileSystem fileSystem) : IRequestHandler
    {
        private readonly IProtoService mProtoService = protoService;
        private readonly IFileSystem mFileSystem = fileSystem;

        #region Implementation of IRequestHandler

        /// <inheritdoc/>
        public bool CanHandle(IImportRequest request)
        {
            if (request is not FileImportRequest playlistRequest || !playlistRequest.IsPlaylist)
            {
                return false;
            }

            // The request is accepted only when it has no file parent or its parent is not a
            // playlist bundle file, so a playlist whose parent request is a playlist bundle file
            // is rejected here.
            return playlistRequest.ParentRequest is not FileImportRequest parentRequest
                || !parentRequest.FullName.IsPlaylistBundleFile();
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
            foreach (FileImportRequest request in requests.OfType<FileImportRequest>())
            {
                if (process.ImportCanceled)
                {
                    return;
                }

                updateStatus(request, ImportStatus.Importing);

                try
                {
                    // If the file cannot be read or parses to null, no child requests are added
                    // and handlingComplete is not called for this request.
                    if (mProtoService.TryReadFile<PlaylistDocument>(request.FullName, out PlaylistDocument? playlistDocument) && playlistDocument is not null)
                    {
                        var mediaResolver = new ReferencedMediaImportHelper(mFileSystem, request.BundleExtractionDirectory, request.OperationId);
                        // While this scope lives, the resource root is the bundle's extraction
                        // directory, and it is disposed at the end of the try block. Without a
                        // bundle the scope is null, which a using declaration accepts.
                        using var scope = request.BundleExtractionDirectory is string e ? RelativePath.SetCurrentResourceRoot(e) : null;
                        AddPlaylistMedia(playlistDocument.RootNode, request, addRequest, mediaResolver);
                    }
                }
                catch (Exception e)
                {
                    Pro.Common.Logging.Log.Error(e);
                    // On failure the exception is logged and this request completes with no
                    // result, and the loop moves on to the next request.
                    handlingComplete(request, RequestHandlerType.Unknown, null);
                }
            }
        }

        private void AddPlaylistMedia(Playlist playlist, FileImportRequest request, AddRequestDelegate addRequest, ReferencedMediaImportHelper mediaResolver)
        {
            // A smart playlist is skipped along with everything under it, so no media is queued
            // from it.
            if (playlist.SmartDirectory is not null)
            {
                return;
            }

            // Folder playlists recurse into their child playlists and item playlists scan each
            // item, while any other children case adds nothing.
            switch (playlist.ChildrenTypeCase)
            {
                case Playlist.ChildrenTypeOneofCase.Playlists:
                    foreach (Playlist childPlaylist in playlist.Playlists.Playlists)
                    {
                        AddPlaylistMedia(childPlaylist, request, addRequest, mediaResolver);
                    }
                    break;
                case Playlist.ChildrenTypeOneofCase.Items:
                    foreach (PlaylistItem playlistItem in playlist.Items.Items)
                    {
                        ImportHelper.FindMedia(playlistItem, m =>
                        {
                            var resolved = mediaResolver.Resolve(m);
                            if (resolved.IsValid)
                            {
                                // The child request inherits the parent's ForceManageMedia and is
                                // marked as a new occurrence. Its ID comes from ReferenceId, which
                                // keeps the media's existing UUID or derives one and writes it
                                // back onto the media. A null FullPath becomes an empty path.
                                var mediaRequest = new FileImportRequest(resolved.FullPath ?? string.Empty) { ForceManageMedia = request.ForceManageMedia, ImportIntent = MediaImportIntent.NewOccurrence, ParentRequest = request, OverrideMediaId = mediaResolver.ReferenceId(m) };
                                addRequest(request, mediaRequest);
                            }
                        });
                    }
                    break;
            }
        }
        #endregion
    }
}
