/*
 * Implements IMediaService with inert behaviour. Each request method returns an already-completed
 * task holding an empty ok response of the matching message type and does not read the request.
 * The tuple-based overloads copy paths into protobuf requests and forward to the request-based
 * methods. The change streams emit nothing.
 */
using System.Reactive.Linq;
using Pro.CoreApplication.Media.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v1;

namespace Pro.CoreApplication.Media;

public sealed class LegacyMediaService : IMediaService
{
	/// <summary>
	/// Each call returns a new stub in a completed task, so callers can await it and wrap work in a
	/// using block. Disposing it has no effect, so nothing is grouped or committed.
	/// </summary>
	public Task<IDisposable> Transaction()
	{
		return Task.FromResult<IDisposable>(new DisposableStub());
	}

	private sealed class DisposableStub : IDisposable
	{
		public void Dispose()
		{
		}
	}

	/// <summary>
	/// The response type comes from the MediaService.v1 response envelope, while
	/// UpdateWorkspacesAsync answers with a MediaManagement.v1 type.
	/// </summary>
	public Task<IMediaServiceResponse>
		ChangeShowDirectoryAsync(Pro.SerializationInterop.RVProtoData.MediaManagement.v1.ChangeShowDirectory request)
	{
		return Task.FromResult<IMediaServiceResponse>(
			new MediaServiceOkResponse<Pro.SerializationInterop.RVProtoData.MediaService.v1.ResponseEnvelope.Types.
				ChangeShowDirectoryResponse>(new Pro.SerializationInterop.RVProtoData.MediaService.v1.ResponseEnvelope.
				Types.ChangeShowDirectoryResponse()));
	}

	public Task<IMediaServiceResponse> UpdateWorkspacesAsync(
		Pro.SerializationInterop.RVProtoData.MediaManagement.v1.UpdateWorkspaces request)
	{
		return Task.FromResult<IMediaServiceResponse>(
			new MediaServiceOkResponse<Pro.SerializationInterop.RVProtoData.MediaManagement.v1.UpdateWorkspacesResponse>(new
				Pro.SerializationInterop.RVProtoData.MediaManagement.v1.UpdateWorkspacesResponse()));
	}

	/// <summary>
	/// The workspaceId is dropped and only the path is copied into the request.
	/// </summary>
	public Task<IMediaServiceResponse> ChangeShowDirectoryAsync(Guid? workspaceId, string path)
	{
		return ChangeShowDirectoryAsync(new Pro.SerializationInterop.RVProtoData.MediaManagement.v1.ChangeShowDirectory { Path = path });
	}

	public Task<IMediaServiceResponse> UpdateWorkspacesAsync(IReadOnlyList<(Guid? workspaceId, string workspacePath)> workspacePaths)
	{
		var request = new Pro.SerializationInterop.RVProtoData.MediaManagement.v1.UpdateWorkspaces();
		// Example: the input [(id1, "A"), (null, "B")] becomes two Workspace messages with Path
		// "A" and "B", in that order, and both ids are discarded. An empty list gives a request
		// with no workspaces, which still gets an ok response. A null list makes Select throw
		// ArgumentNullException.
		request.Workspaces.AddRange(workspacePaths.Select(x => new Pro.SerializationInterop.RVProtoData.MediaManagement.v1.Workspace { Path = x.workspacePath }));
		return UpdateWorkspacesAsync(request);
	}

	public Task<IMediaServiceResponse> GetMedia(Pro.SerializationInterop.RVProtoData.MediaService.v1.RequestEnvelope.Types.GetMediaReference request)
	{
		throw new NotImplementedException("This method should not be used as the returned object is actually used.");
	}

	public Task<IMediaServiceResponse> AddMediaReference(
		Pro.SerializationInterop.RVProtoData.MediaManagement.v1.AddMediaReference request)
	{
		return Task.FromResult<IMediaServiceResponse>(
			new MediaServiceOkResponse<AddMediaReferenceResponse>(new AddMediaReferenceResponse()));
	}

	public Task<IMediaServiceResponse> DuplicateMediaReference(
		Pro.SerializationInterop.RVProtoData.MediaManagement.v1.DuplicateMediaReference request)
	{
		return Task.FromResult<IMediaServiceResponse>(
			new MediaServiceOkResponse<DuplicateMediaReferenceResponse>(new DuplicateMediaReferenceResponse()));
	}

	public Task<IMediaServiceResponse> ApplyTransformation(
		Pro.SerializationInterop.RVProtoData.MediaManagement.v1.ApplyTransformation request)
	{
		return Task.FromResult<IMediaServiceResponse>(
			new MediaServiceOkResponse<ApplyTransformationResponse>(new ApplyTransformationResponse()));
	}

	public Task<IMediaServiceResponse> RemoveMediaReference(
		Pro.SerializationInterop.RVProtoData.MediaManagement.v1.RemoveMediaReferences request)
	{
		return Task.FromResult<IMediaServiceResponse>(
			new MediaServiceOkResponse<RemoveMediaReferenceResponse>(new RemoveMediaReferenceResponse()));
	}

	/// <summary>
	/// mediaId is not used, and the reply is an empty TriggerMediaReferenceResponse.
	/// </summary>
	public Task<IMediaServiceResponse> SendTriggeredMedia(string mediaId)
	{
		return Task.FromResult<IMediaServiceResponse>(
			new MediaServiceOkResponse<Pro.SerializationInterop.RVProtoData.MediaManagement.v1.
				TriggerMediaReferenceResponse>(new Pro.SerializationInterop.RVProtoData.MediaManagement.v1.
				TriggerMediaReferenceResponse()));
	}

	public Task<IMediaServiceResponse> PauseThumbnailGeneration(PauseGenerationOptions option)
	{
		throw new NotImplementedException();
	}

	public Task<IMediaServiceResponse> ResumeThumbnailGeneration()
	{
		throw new NotImplementedException();
	}

	/// <summary>
	/// Observable.Empty completes as soon as it is subscribed and emits no value. Subscribers
	/// therefore get OnCompleted at once and never receive a change. Both properties are
	/// initialised once, so every read returns the same instance.
	/// </summary>
	public IObservable<IMediaServiceResponse> WhenMediaReferenceChanged { get; } = Observable.Empty<IMediaServiceResponse>();
	public IObservable<MediaManagementStatus> WhenMediaManagementStatusChanged { get; } = Observable.Empty<MediaManagementStatus>();
}
