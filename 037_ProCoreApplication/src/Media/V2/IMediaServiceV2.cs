/*
 * Higher-level media service that sits above the core channel. Six observables republish
 * connection, reference, management-status, smart-playlist, trash and unmanaged-import events.
 * Every task method except UpdateSmartPlaylists resolves to an IMediaServiceResponse, which can be
 * an IMediaServiceErrorResponse. Two enums after the interface list pause durations and smart
 * playlist root states.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pro.CoreApplication.Media.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using Pro.SerializationInterop.RVProtoData.MediaService.v2;

namespace Pro.CoreApplication.Media.V2
{
    public interface IMediaServiceV2
    {
        IObservable<ConnectionStatus> WhenConnectionStatusChanged { get; }
        /// <summary>
        /// The core subscription emits raw MediaReference values, but this stream emits
        /// IMediaServiceResponse instead.
        /// </summary>
        IObservable<IMediaServiceResponse> WhenMediaReferenceChanged { get; }
        IObservable<MediaManagementStatus> WhenMediaManagementStatusChanged { get; }
        IObservable<SmartPlaylistMembershipSnapshot> WhenSmartPlaylistMembershipChanged { get; }
        IObservable<IReadOnlyList<string>> WhenMediaNotMovedToTrash { get; }
        IObservable<UnmanagedMediaImportProgress> WhenUnmanagedMediaImportProgressChanged { get; }

        /// <summary>
        /// Synchronous, unlike the request methods: it maps a format identifier straight to a Guid.
        /// </summary>
        Guid GetProContentAssetId(string formatIdentifier);
        /// <summary>
        /// Each tuple pairs an optional cloud id with a local path, so a purely local workspace
        /// passes a null CloudId.
        /// </summary>
        Task<IMediaServiceResponse> UpdateWorkspacesAsync(
            IReadOnlyList<(Guid? CloudId, string LocalPath)> workspaceInfos);
        Task<IMediaServiceResponse> AddProContentReference(AddProContentReference request);
        /// <summary>
        /// The Workspace overloads of this method and RemoveMediaReference take the target
        /// workspace as an explicit argument.
        /// </summary>
        Task<IMediaServiceResponse> AddProContentReference(AddProContentReference request, Pro.SerializationInterop.RVProtoData.MediaManagement.v2.Workspace workspace);
        Task<IMediaServiceResponse> AddMediaReference(AddMediaReference request);
        Task<IMediaServiceResponse> ApplyTransformation(ApplyTransformation request);
        Task<IMediaServiceResponse> DuplicateMediaReference(DuplicateMediaReference request);
        Task<IMediaServiceResponse> GetMedia(RequestEnvelope.Types.GetMediaReference request);
        Task<IMediaServiceResponse> GetThumbnail(GetThumbnail request);
        Task<IMediaServiceResponse> RemoveMediaReference(RemoveMediaReferences request);
        Task<IMediaServiceResponse> RemoveMediaReference(RemoveMediaReferences request, Pro.SerializationInterop.RVProtoData.MediaManagement.v2.Workspace workspace);
        Task<IMediaServiceResponse> UpdateAvailableSmartPlaylists(IReadOnlySet<string> smartPlaylistPaths);
        /// <summary>
        /// Returns the membership snapshots directly rather than wrapped in a response; the
        /// generation and revision numbers travel with the roots.
        /// </summary>
        Task<IReadOnlyList<SmartPlaylistMembershipSnapshot>> UpdateSmartPlaylists(
            IReadOnlyCollection<SmartPlaylistRoot> roots,
            string workspacePath,
            ulong workspaceGeneration,
            ulong registrationRevision);
        Task<IMediaServiceResponse> SendTriggeredMedia(string mediaReferenceId);
        Task<IMediaServiceResponse> MarkWorkspaceAsLocalAsync();
        Task<IMediaServiceResponse> PreviewMediaCleanupAsync();
        Task<IMediaServiceResponse> ExecuteMediaCleanupAsync(ExecuteMediaCleanup request);
    }

    /// <summary>
    /// Three pause choices; ONE_HOUR is zero, so a default value reads as one hour.
    /// </summary>
    public enum PauseSyncOptions
    {
        ONE_HOUR,
        EOD,
        TWENTY_FOUR_HOURS,
    }

    /// <summary>
    /// Unknown is zero, so an unset root state reads as Unknown rather than Available.
    /// </summary>
    public enum SmartPlaylistRootState
    {
        Unknown,
        Available,
        Missing,
        PermissionDenied,
        Inaccessible,
        NotConfigured,
    }
}
