/*
 * Imports playlist files into the library, the media bin or the audio bin. CanHandle accepts file
 * requests flagged as playlists. Handle then reads each file through the proto service and relinks
 * its media and document paths. For library imports it also waits for the document catalog and
 * checks each presentation against it. The location handler for the request then loads the
 * playlists into the matching collection on the process dispatcher and returns the media UUIDs
 * they reference. When the playlist came from a bundle, those UUIDs are attached to the
 * destination document through the cloud workspace service. Unless the import is canceled, each
 * request ends with either a NOPResult or an ErrorResult.
 */
using System;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using Pro.DO.Application;
using Pro.DO.Storage;
using Pro.Entity.Persistence;
using Pro.Localization;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Playlists;
using ProPresenterCore.ProCore.Interop;
using IMediaFactory = ProPresenter.DO.Media.IMediaFactory;

namespace ProPresenter.DO.Import.Handlers
{
    public class ProPlaylistHandler : IRequestHandler
    {
        private readonly IFileSystem          _fileSystem;
        private readonly IProPresenterResourceService   _resouces;
        private readonly IProtoService        _protoService;
        private readonly ILogger              _logger;
        private readonly IImportProcessFactory _importProcessFactory;
        private readonly IMediaFactory        _mediaFactory;
        private readonly IProPresenterCueFactory   _cueFactory;
        private readonly IDocumentService _documentService;
        private readonly ICloudWorkspaceService _cloudWorkspaceService;
        private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;
        /// <summary>
        /// How long a library import waits for the snapshot provider to become ready before the
        /// request fails with an InvalidOperationException.
        /// </summary>
        private readonly TimeSpan             _catalogReadyTimeout;

        public ProPlaylistHandler(IFileSystem fileSystem, IProPresenterResourceService resouces, IProtoService protoService, ILogger logger, IImportProcessFactory importProcessFactory, IMediaFactory mediaFactoryProvider, IProPresenterCueFactory cueFactory, IDocumentService documentService, ICloudWorkspaceService cloudWorkspaceService, IAuthoritativeDocumentSnapshotProvider snapshotProvider, TimeSpan catalogReadyTimeout)
        {
            _fileSystem            = fileSystem;
            _resouces              = resouces;
            _protoService          = protoService;
            _logger                = logger;
            _importProcessFactory  = importProcessFactory;
            _mediaFactory          = mediaFactoryProvider;
            _cueFactory            = cueFactory;
            _documentService       = documentService;
            _cloudWorkspaceService = cloudWorkspaceService;
            _snapshotProvider      = snapshotProvider;
            _catalogReadyTimeout   = catalogReadyTimeout;
        }

        public bool CanHandle(IImportRequest request)
        {
            // Requests that are not FileImportRequest cast to null, and the null falls through to
            // false.
            return (request as FileImportRequest)?.IsPlaylist ?? false;
        }

        /// <summary>
        /// proCore and addRequest are not used here; the work is forwarded to Handle.
        /// </summary>
        public async ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate? addRequest)
        {
            await Handle(process, requests, updateStatus, handlingComplete);
        }

        private async Task Handle(ImportProcess process, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete)
        {
            var playlistRequests = requests.OfType<FileImportRequest>();
            if (playlistRequests.Empty()) return;

            // The selected playlist is cleared once for the whole batch, before the loop, not once
            // per request.
            process.SelectedPlaylist = null;

            foreach (var request in playlistRequests)
            {
                // A canceled run returns at once, so the remaining requests never get
                // handlingComplete.
                if (process.ImportCanceled) return;
                updateStatus?.Invoke(request, ImportStatus.Importing);

                try
                {
                    // If the file cannot be read or yields null, the request still completes with
                    // a NOPResult rather than an error.
                    if (_protoService.TryReadFile(request.FullName, out PlaylistDocument? data))
                    {
                        // appData is deserialized before the null check but is only used on the
                        // library path.
                        var appData = ApplicationData.Deserialize(data?.ApplicationInfo);

                        if (data is not null)
                        {
                            // Relinking runs before the placeholder check and before any location
                            // handler, so all of them see the rewritten paths.
                            Relink(request, process, data);

                            // When the request carries no playlist import data, the playlist goes
                            // to the library.
                            var playlistLocation = request.PlaylistImportData?.PlaylistLocation ?? PlaylistLocation.Library;
                            if (playlistLocation == PlaylistLocation.Library)
                            {
                                // Only library imports check the catalog. After
                                // ConfigureAwait(false) the code may resume off the original
                                // context; the location handlers make their collection changes
                                // through process.Dispatcher.
                                await EnsureDocumentCatalogIsReadyAsync().ConfigureAwait(false);
                                // Checked again because cancellation may have arrived during the
                                // catalog wait.
                                if (process.ImportCanceled) return;
                                ConvertMissingPresentationsToPlaceholders(data);
                            }

                            // An unknown location throws here. The catch below reports it like any
                            // other failure.
                            var importedReferenceIds = playlistLocation switch
                            {
                                PlaylistLocation.Library  => await HandleLibraryPlaylist(request, data, process, appData),
                                PlaylistLocation.MediaBin => await HandleMediaBinPlaylist(data, process),
                                PlaylistLocation.AudioBin => await HandleAudioBinPlaylist(data, process),
                                _ => throw new ArgumentOutOfRangeException(nameof(playlistLocation), playlistLocation, null)
                            };
                            // Runs after the playlists are in their collection, so the UUIDs come
                            // from what was actually loaded.
                            await AttachBundledPlaylistMedia(request, playlistLocation, importedReferenceIds);
                        }
                    }

                    handlingComplete?.Invoke(request, RequestHandlerType.Unknown, new NOPResult());
                    data = null;
                }
                catch (Exception ex)
                {
                    // Every exception lands here, including a catalog timeout, a missing
                    // dispatcher and a failed attach. Each one reports the same bundle-relinking
                    // message. The info text names the parent bundle when the parent is a file
                    // request, and otherwise names the playlist file itself.
                    _logger.Error("[{0}] Failed to handle playlist:{1}\n{2}", GetType().Name, request.FullName, ex);
                    handlingComplete?.Invoke(request, RequestHandlerType.Unknown, new ErrorResult(
                        LocalizedStrings.Get("IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_description"),
                        string.Format(LocalizedStrings.Get("IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_info"), (request.ParentRequest as FileImportRequest)?.FullName ?? request.FullName)));
                }
            }
        }

        /// <summary>
        /// Folder name lambda: if TargetFolder is blank it returns the selected library's name, or
        /// an empty string when no library is selected. Otherwise it returns the last segment of
        /// TargetFolder, so "/imports/Sunday" gives "Sunday". Media paths are resolved against the
        /// bundle extraction directory for this operation.
        /// </summary>
        private void Relink(FileImportRequest request, ImportProcess process, PlaylistDocument data)
        {
            var mediaResolver = new ReferencedMediaImportHelper(_fileSystem, request.BundleExtractionDirectory, request.OperationId);
            ImportHelper.Relink(data.RootNode,
                () => string.IsNullOrWhiteSpace(request.TargetFolder) ? process.SelectedLibrary?.Name ?? string.Empty : _fileSystem.DirectoryInfo.New(request.TargetFolder).Name,
                element => mediaResolver.ImportedMediaPath(process, element),
                ImportedDocumentNames(request, process));
        }

        /// <summary>
        /// Maps each sibling document's file stem to the name it was finally imported under.
        /// Siblings are completed file requests with the same ParentRequest, a pro document file
        /// name and a non-blank FinalName. Keys ignore case, so "Song.pro" and "song.PRO" share the
        /// key and the first completed one wins. With a null parent, other requests that also have
        /// a null parent count as siblings.
        /// </summary>
        private IReadOnlyDictionary<string, string> ImportedDocumentNames(FileImportRequest request, ImportProcess process)
        {
            return process.CompletedRequests.OfType<FileImportRequest>()
                .Where(sibling => sibling.ParentRequest == request.ParentRequest && sibling.Filename.IsProDocumentFile() && !string.IsNullOrWhiteSpace(sibling.FinalName))
                .GroupBy(sibling => _fileSystem.Path.GetFileNameWithoutExtension(sibling.FullName), StringComparer.OrdinalIgnoreCase)
                .ToDictionary(member => member.Key, member => member.First().FinalName, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The fast path skips Rx entirely when the catalog is already ready.
        /// </summary>
        private async Task EnsureDocumentCatalogIsReadyAsync()
        {
            if (_snapshotProvider.IsReady) return;

            try
            {
                // StartWith replays the current state, so a change that happens between the check
                // above and the subscription is not missed. Where and Take(1) complete on the
                // first true value, and Timeout turns a long wait into a TimeoutException.
                await _snapshotProvider.WhenReadyChanged
                    .StartWith(_snapshotProvider.IsReady)
                    .Where(ready => ready)
                    .Take(1)
                    .Timeout(_catalogReadyTimeout)
                    .ToTask()
                    .ConfigureAwait(false);
            }
            catch (TimeoutException)
            {
                throw CatalogNotReady();
            }

            // Checked again in case readiness dropped after the signal was observed.
            if (!_snapshotProvider.IsReady) throw CatalogNotReady();
        }

        private static InvalidOperationException CatalogNotReady()
        {
            return new InvalidOperationException("Cannot classify imported playlist presentations before Core's document catalog is ready.");
        }

        private void ConvertMissingPresentationsToPlaceholders(PlaylistDocument data)
        {
            // The predicate answers true only when the presentation's name is non-blank, is not
            // "." or "..", and has a presentation snapshot at sourceLibrary/name. A null source
            // library uses the bare name.
            ImportHelper.ConvertMissingPresentationsToPlaceholders(
                data.RootNode,
                presentation =>
                {
                    var sourceLibrary = ImportHelper.SourceLibraryName(presentation.DocumentPath);
                    var name = new RelativePath(presentation.DocumentPath).Name;
                    return !string.IsNullOrWhiteSpace(name)
                           && name != "."
                           && name != ".."
                           && _snapshotProvider.TryGetSnapshot(Pro.Entity.Persistence.DocumentType.Presentation, LogicalPath.Combine(sourceLibrary ?? string.Empty, name), out _);
                });
        }

        /// <summary>
        /// Two modes. Overwrite builds a fresh library document and deserializes it into the
        /// library collection. Otherwise each top-level child is built as a playlist object and
        /// inserted at the target position. Both modes run their collection changes on the
        /// dispatcher and return the media UUIDs of the imported playlists.
        /// </summary>
        private async Task<IReadOnlyCollection<Guid>> HandleLibraryPlaylist(FileImportRequest request, PlaylistDocument data, ImportProcess process, ApplicationData applicationData)
        {
            var dispatcher = process.Dispatcher ?? throw new InvalidOperationException("The import dispatcher is unavailable.");
            var libraryPlaylists = _resouces.LibraryPlaylists ?? throw new InvalidOperationException("The library playlist collection is unavailable.");
            var playlistImportData = request.PlaylistImportData;
            var isOverwritePlaylist = playlistImportData?.OverWritePlaylist ?? false;
            var targetPlaylist = request.PlaylistImportData?.TargetPlaylist;
            // -1 is used when no index is given, and is passed on unchanged.
            var insertIndex = request.PlaylistImportData?.InsertIndex ?? -1;
            // Every playlist built in non-overwrite mode shares the library collection's undo
            // stack.
            var undoStack = libraryPlaylists.UndoStack;

            if (isOverwritePlaylist)
            {
                var libraryPlaylist = new PlaylistDocument()
                {
                    ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
                    Type            = PlaylistDocument.Types.Type.Library,
                    RootNode        = new ()
                };
                libraryPlaylist.RootNode.Type = Playlist.Types.Type.GenericGroup;
                libraryPlaylist.RootNode.Playlists = new Playlist.Types.PlaylistArray();

                // With a target folder, all imported top-level playlists go under one generated
                // folder named after the folder's last segment.
                if (!string.IsNullOrWhiteSpace(request.TargetFolder))
                {
                    var generatedFolder = new Playlist()
                    {
                        Uuid             = Guid.NewGuid().ToUUID(),
                        Playlists        = new Playlist.Types.PlaylistArray(),
                        Name             = _fileSystem.DirectoryInfo.New(request.TargetFolder ?? string.Empty).Name
                    };

                    generatedFolder.Playlists.Playlists.AddRange(data.RootNode.Playlists.Playlists);
                    libraryPlaylist.RootNode.Playlists.Playlists.Add(generatedFolder);
                }
                else
                {
                    libraryPlaylist.RootNode.Playlists.Playlists.AddRange(data.RootNode.Playlists.Playlists);
                }

                // These are the top-level UUIDs of the new root. In the folder case that is just
                // the generated folder, and MediaReferenceIds still reaches the imported playlists
                // because it recurses into groups.
                var importedPlaylistIds = libraryPlaylist.RootNode.Playlists.Playlists.Select(playlist => playlist.Uuid.ToGuid()).ToHashSet();
                return await dispatcher.InvokeAsync(() =>
                       {
                           // false is passed here, while both bin handlers pass true.
                           libraryPlaylists.Deserialize(libraryPlaylist, false);
                           return MediaReferenceIds(libraryPlaylists.Where(playlist => importedPlaylistIds.Contains(playlist.ID)));
                       })
                       ?? Array.Empty<Guid>();
            }
            else
            {
                return await dispatcher.InvokeAsync(() =>
                       {
                           var playlists = new List<IPlaylist<ProPresenterCue>>();

                           foreach (var child in data.RootNode.Playlists.Playlists)
                           {
                               var playlist = PlaylistLibraryHelper.ConstructPlaylist(child, undoStack, _resouces, _importProcessFactory, _logger, _cueFactory, _mediaFactory);
                               // Each playlist is deserialized with the application data read from
                               // the imported file.
                               playlist.ProtoDeserialize(child, applicationData, true);
                               playlists.Add(playlist);
                           }

                           if (!string.IsNullOrWhiteSpace(request.TargetFolder))
                           {
                               var groupPlaylist = new GeneralGroupPlaylist(_resouces, _importProcessFactory, _logger, _cueFactory, _mediaFactory, undoStack)
                               {
                                   Name = _fileSystem.DirectoryInfo.New(request.TargetFolder ?? string.Empty).Name
                               };
                               // The children are added to the group before the group is inserted
                               // into the library.
                               playlists.ForEach(p => groupPlaylist.AddChild(p, true));

                               InsertPlaylist(groupPlaylist, targetPlaylist, insertIndex);
                           }
                           else
                           {
                               // Indices advance per playlist to keep file order: insertIndex 3
                               // with three playlists gives 3, 4 and 5. A negative index is passed
                               // unchanged for every playlist.
                               for (var i = 0; i < playlists.Count; i++)
                                   InsertPlaylist(playlists[i], targetPlaylist, insertIndex < 0 ? insertIndex : insertIndex + i);
                           }

                           return MediaReferenceIds(playlists);
                       })
                       ?? Array.Empty<Guid>();
            }
        }

        /// <summary>
        /// Moves all imported top-level playlists into a visual content bin document. The returned
        /// UUIDs cover the whole visual collection after deserializing, not only the imported
        /// playlists.
        /// </summary>
        private async Task<IReadOnlyCollection<Guid>> HandleMediaBinPlaylist(PlaylistDocument data, ImportProcess process)
        {
            var dispatcher = process.Dispatcher ?? throw new InvalidOperationException("The import dispatcher is unavailable.");
            var visualPlaylists = _resouces.VisualPlaylists ?? throw new InvalidOperationException("The visual playlist collection is unavailable.");
            var mediaPlaylist = new PlaylistDocument()
            {
                ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
                Type = PlaylistDocument.Types.Type.VisualContentBin,
                RootNode = new ()
            };
            mediaPlaylist.RootNode.Type = Playlist.Types.Type.GenericGroup;
            mediaPlaylist.RootNode.Playlists = new Playlist.Types.PlaylistArray();

            foreach (var playlist in data.RootNode.Playlists.Playlists)
            {
                mediaPlaylist.RootNode.Playlists.Playlists.Add(playlist);
            }

            // The document gets a new, empty live video playlist with a fresh UUID that takes its
            // name from the current live video playlist.
            mediaPlaylist.LiveVideoPlaylist = new Playlist()
            {
                Uuid = Guid.NewGuid().ToUUID(),
                Name = visualPlaylists.LiveVideoPlaylist.Name,
                Items = new Playlist.Types.PlaylistItems()
            };

            return await dispatcher.InvokeAsync(() =>
            {
                visualPlaylists.Deserialize(mediaPlaylist, true);
                return MediaReferenceIds(visualPlaylists);
            })
                   ?? Array.Empty<Guid>();
        }

        /// <summary>
        /// Same as the media bin path without a live video playlist. The UUIDs come from the entire
        /// audio collection.
        /// </summary>
        private async Task<IReadOnlyCollection<Guid>> HandleAudioBinPlaylist(PlaylistDocument data, ImportProcess process)
        {
            var dispatcher = process.Dispatcher ?? throw new InvalidOperationException("The import dispatcher is unavailable.");
            var audioPlaylist = new PlaylistDocument()
            {
                ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
                Type = PlaylistDocument.Types.Type.AudioContentBin,
                RootNode = new()
            };
            audioPlaylist.RootNode.Type = Playlist.Types.Type.GenericGroup;
            audioPlaylist.RootNode.Playlists = new Playlist.Types.PlaylistArray();

            foreach (var playlist in data.RootNode.Playlists.Playlists)
            {
                audioPlaylist.RootNode.Playlists.Playlists.Add(playlist);
            }

            return await dispatcher.InvokeAsync(() =>
            {
                _resouces.AudioPlaylists.Deserialize(audioPlaylist, true);
                return MediaReferenceIds(_resouces.AudioPlaylists);
            })
                   ?? Array.Empty<Guid>();
        }

        private async Task AttachBundledPlaylistMedia(FileImportRequest request, PlaylistLocation playlistLocation, IReadOnlyCollection<Guid> referenceIds)
        {
            // Nothing is attached when there are no media UUIDs, or when the parent request is not
            // a playlist bundle file.
            if (referenceIds.Count == 0 || request.ParentRequest is not FileImportRequest parentRequest || !parentRequest.FullName.IsPlaylistBundleFile()) return;

            // Picks the document that received the playlists, matching the location used by
            // Handle.
            var documentId = playlistLocation switch
            {
                PlaylistLocation.Library => _resouces.LibraryPlaylistDocumentId,
                PlaylistLocation.MediaBin => _resouces.VisualPlaylists.DocumentId,
                PlaylistLocation.AudioBin => _resouces.AudioPlaylists.DocumentId,
                _ => throw new ArgumentOutOfRangeException(nameof(playlistLocation), playlistLocation, null)
            };
            // An empty document id means the destination cannot be addressed, so the attach is
            // refused.
            if (documentId == Guid.Empty) throw new InvalidOperationException("The destination playlist document is unavailable.");

            // The current workspace generation is read right before the write and sent with the
            // bundle path, document id, UUIDs and operation id.
            var workspace = await _documentService.ReadWorkspaceAsync();
            var writeResult = await _cloudWorkspaceService.AttachLegacyPlaylistMediaAsync(
                    parentRequest.FullName,
                    documentId,
                    referenceIds,
                    workspace.Generation,
                    parentRequest.OperationId);
            // Unresolved references are only logged; the request still counts as handled.
            if (writeResult.UnresolvedMediaCount > 0)
                _logger.Warning("[{0}] Core could not resolve {1} imported playlist media references from {2}", GetType().Name, writeResult.UnresolvedMediaCount, parentRequest.FullName);
        }

        /// <summary>
        /// The HashSet removes duplicates when several playlists or items reference the same media.
        /// Each playlist is serialized back to proto so one recursive walk covers every playlist
        /// type.
        /// </summary>
        private static IReadOnlyCollection<Guid> MediaReferenceIds<T>(IEnumerable<IPlaylist<T>> playlists) where T : ProPresenterCue
        {
            var referenceIds = new HashSet<Guid>();
            foreach (var playlist in playlists)
            {
                AddMediaReferenceIds(playlist.ProtoSerialize(), referenceIds);
            }

            return referenceIds;
        }

        private static void AddMediaReferenceIds(Playlist playlist, HashSet<Guid> referenceIds)
        {
            // Smart directory playlists are skipped entirely, including anything beneath them.
            if (playlist.SmartDirectory is not null) return;

            // Groups recurse into their children, item lists scan each item for media, and a
            // playlist with no children case set adds nothing.
            switch (playlist.ChildrenTypeCase)
            {
                case Playlist.ChildrenTypeOneofCase.Playlists:
                    foreach (var child in playlist.Playlists.Playlists) AddMediaReferenceIds(child, referenceIds);
                    break;
                case Playlist.ChildrenTypeOneofCase.Items:
                    foreach (var item in playlist.Items.Items)
                    {
                        ImportHelper.FindMedia(item, media =>
                        {
                            var id = media.Uuid.ToGuid();
                            // Empty UUIDs are not collected, so media without an id is never sent
                            // for attachment.
                            if (id != Guid.Empty) referenceIds.Add(id);
                        });
                    }

                    break;
            }
        }

        /// <summary>
        /// Target group resolution: no target gives a null group. A group target is used itself,
        /// and any other target uses its parent. The "as" casts give null when the object is not a
        /// GeneralGroupPlaylist.
        /// </summary>
        private void InsertPlaylist(IPlaylist<ProPresenterCue> playlist, IPlaylist<ProPresenterCue>? targetPlaylist, int insertIndex)
        {
            var targetGroup = targetPlaylist is null
                ? null
                : targetPlaylist.Type == PlaylistType.Group
                    ? targetPlaylist as GeneralGroupPlaylist
                    : targetPlaylist.PlaylistParent as GeneralGroupPlaylist;
            // If the library collection is null, the call is skipped and the playlist is dropped
            // without an error.
            _resouces.LibraryPlaylists?.AddPlaylist(playlist, targetGroup, insertIndex, true);
        }
    }
}
