/*
 * Extends IMediaService with typed v2 media-management operations, each taking a v2 proto request
 * and returning an IMediaServiceResponse asynchronously. Compared with IMediaServiceV1, it adds
 * AddProContentReference and smart-playlist updates. It replaces thumbnail-generation pausing with
 * PauseSync and ResumeSync. It identifies triggered media by a container id plus a media reference
 * id.
 */
using ChangeShowDirectory = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.ChangeShowDirectory;
using UpdateWorkspaces = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.UpdateWorkspaces;
using AddProContentReference = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.AddProContentReference;
using AddMediaReference = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.AddMediaReference;
using ApplyTransformation = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.ApplyTransformation;
using DuplicateMediaReference = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.DuplicateMediaReference;
using RemoveMediaReferences = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.RemoveMediaReferences;
using GetMediaRequest = Pro.SerializationInterop.RVProtoData.MediaService.v2.RequestEnvelope.Types.GetMediaReference;

namespace Pro.CoreApplication.Media.V2;

public interface IMediaServiceV2 : IMediaService
{
    /// <summary>
    /// Like the v1 overload, a call with a v2 proto ChangeShowDirectory binds here rather than to
    /// the base Guid-and-path method.
    /// </summary>
    Task<IMediaServiceResponse> ChangeShowDirectoryAsync(ChangeShowDirectory request);
    Task<IMediaServiceResponse> UpdateWorkspacesAsync(UpdateWorkspaces request);
    Task<IMediaServiceResponse> AddProContentReference(AddProContentReference request);
    Task<IMediaServiceResponse> AddMediaReference(AddMediaReference request);
    Task<IMediaServiceResponse> ApplyTransformation(ApplyTransformation request);
    Task<IMediaServiceResponse> DuplicateMediaReference(DuplicateMediaReference request);
    Task<IMediaServiceResponse> GetMedia(GetMediaRequest request);
    Task<IMediaServiceResponse> RemoveMediaReference(RemoveMediaReferences request);
    /// <summary>
    /// The paths arrive as a set, so the same path cannot be passed twice in one call.
    /// </summary>
    Task<IMediaServiceResponse> UpdateAvailableSmartPlaylists(IReadOnlySet<String> smartPlaylistPaths);
    Task<IMediaServiceResponse> PauseSync(PauseSyncOptions options);
    Task<IMediaServiceResponse> ResumeSync();
    /// <summary>
    /// Both ids are needed here, whereas the v1 version takes a single media id.
    /// </summary>
    Task<IMediaServiceResponse> SendTriggeredMedia(string containerId, string mediaReferenceId);
    
}

/// <summary>
/// Durations a caller can pick when pausing sync: ONE_HOUR, EOD or TWENTY_FOUR_HOURS.
/// </summary>
public enum PauseSyncOptions
{
    ONE_HOUR,
    EOD,
    TWENTY_FOUR_HOURS
}
