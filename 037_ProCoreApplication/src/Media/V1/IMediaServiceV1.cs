/*
 * Extends IMediaService with typed v1 media-management operations. Each operation takes a v1 proto
 * request and returns an IMediaServiceResponse asynchronously. Show-directory and workspace
 * updates gain overloads that take the proto messages directly, alongside the Guid-based base
 * methods. The interface also covers pausing and resuming thumbnail generation, and sending
 * triggered media by a single media id.
 */
using ChangeShowDirectory = Pro.SerializationInterop.RVProtoData.MediaManagement.v1.ChangeShowDirectory;
using UpdateWorkspaces = Pro.SerializationInterop.RVProtoData.MediaManagement.v1.UpdateWorkspaces;
using AddMediaReference = Pro.SerializationInterop.RVProtoData.MediaManagement.v1.AddMediaReference;
using ApplyTransformation = Pro.SerializationInterop.RVProtoData.MediaManagement.v1.ApplyTransformation;
using DuplicateMediaReference = Pro.SerializationInterop.RVProtoData.MediaManagement.v1.DuplicateMediaReference;
using RemoveMediaReferences = Pro.SerializationInterop.RVProtoData.MediaManagement.v1.RemoveMediaReferences;
using GetMediaRequest = Pro.SerializationInterop.RVProtoData.MediaService.v1.RequestEnvelope.Types.GetMediaReference;

namespace Pro.CoreApplication.Media.V1;

public interface IMediaServiceV1 : IMediaService
{
    /// <summary>
    /// This overloads the base ChangeShowDirectoryAsync. A call with a proto ChangeShowDirectory
    /// binds here, while a nullable Guid and a path bind to the base version.
    /// </summary>
    Task<IMediaServiceResponse> ChangeShowDirectoryAsync(ChangeShowDirectory request);
    Task<IMediaServiceResponse> UpdateWorkspacesAsync(UpdateWorkspaces request);
    Task<IMediaServiceResponse> AddMediaReference(AddMediaReference request);
    Task<IMediaServiceResponse> ApplyTransformation(ApplyTransformation request);
    Task<IMediaServiceResponse> DuplicateMediaReference(DuplicateMediaReference request);
    Task<IMediaServiceResponse> GetMedia(GetMediaRequest request);
    Task<IMediaServiceResponse> RemoveMediaReference(RemoveMediaReferences request);
    Task<IMediaServiceResponse> PauseThumbnailGeneration(PauseGenerationOptions options);
    Task<IMediaServiceResponse> ResumeThumbnailGeneration();
    Task<IMediaServiceResponse> SendTriggeredMedia(string mediaId);
}

/// <summary>
/// Durations a caller can pick when pausing thumbnail generation: ONE_HOUR, EOD or
/// TWENTY_FOUR_HOURS.
/// </summary>
public enum PauseGenerationOptions
{
    ONE_HOUR,
    EOD,
    TWENTY_FOUR_HOURS
}
