using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Background;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.ProContent;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Media.V2;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using Pro.SerializationInterop.RVProtoData.MediaService.v2;
using ReferenceIdentifier = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.ReferenceIdentifier;

namespace ProPresenter.DO.Media.Services
{
	/// <summary>
	/// V2 implementation of <see cref="ITrackedMediaHelpers"/>. Keeps the media service in sync with tracked media
	/// by sending add, remove and withdraw requests.
	/// </summary>
	public class MediaManagementV2TrackedMediaHelpers : ITrackedMediaHelpers
	{
		private readonly IAsyncExecutor _asyncExecutor;
		private readonly IMediaServiceV2 _mediaService;
		
		public MediaManagementV2TrackedMediaHelpers(IAsyncExecutor asyncExecutor, IMediaServiceV2 mediaService)
		{
			_asyncExecutor = asyncExecutor;
			_mediaService = mediaService;
		}
		
		public void AddToMediaService(IReadOnlyList<ITrackedMedia> mediaToAdd, bool useUserInitiatedPriority, bool applyTransform)
		{
			if (mediaToAdd.Count == 0)
			{
				return;
			}
			
			_asyncExecutor.ExecuteAsync(async () => await AddToMediaServiceAsync(mediaToAdd, useUserInitiatedPriority, applyTransform));
		}

		/// <summary>
		/// Synchronous-from-the-caller's-perspective variant of <see cref="AddToMediaService"/>. Returns when the media service
		/// has committed to fetching the media that was added.
		/// </summary>
		public async Task<IReadOnlyList<IMediaServiceResponse>> AddToMediaServiceAsync(IReadOnlyList<ITrackedMedia> mediaToAdd, bool useUserInitiatedPriority, bool applyTransform)
		{
			if (mediaToAdd.Count == 0)
			{
				return [];
			}
			
			// if any media is already being tracked, don't add it again.
			List<Task<IMediaServiceResponse>> addList = [];
			foreach (var media in mediaToAdd)
			{
				// Lookups run one at a time, each awaited before the next item, while the add
				// requests themselves start at once and are awaited together below.
				var response = await _mediaService.GetMedia(new Pro.SerializationInterop.RVProtoData.MediaService.v2.RequestEnvelope.Types.GetMediaReference()
				{
					Id = new ReferenceIdentifier()
					{
						ContainerId = string.Empty,
						Uuid = media.ID.ToString()
					}
				});

				switch (response)
				{
					// A failed lookup is passed back as that item's result and no add is attempted
					// for it.
					case IMediaServiceErrorResponse:
						addList.Add(Task.FromResult(response));
						continue;
					// Only media the service reports with neither progress nor a success state
					// gets added. Any other OK response adds nothing, so the returned list can be
					// shorter than the input.
					case MediaServiceOkResponse<ResponseEnvelope.Types.GetMediaReferenceResponse> okResponse when okResponse.Data?.State?.Progress == null && okResponse.Data?.State?.Success == null:
					{
						var request = media.GenerateMetadataRequest(useUserInitiatedPriority);
						// The transform is sent only when the caller asks for it and the request
						// actually carries a non-default transformation.
						var includeTransform = applyTransform && request.HasNonDefaultTransformation;
						
						if ((media is IFileMedia fileMedia) && fileMedia.File.RemoteProperties is ProContentFileProperties proContent && !string.IsNullOrEmpty(proContent.RelativePath))
						{
							if (media is MediaBase mediaBase)
							{
								// A non-null AssetId means the file is already local, so no
								// request is sent and the item has no entry in the result.
								if (mediaBase.AssetId != null)
								{
									// pulled from pro content file. already downloaded from the ProContent back end.
									continue;
								}
							}
							
							// pulled from pro content file. need to let MMS handle downloading it.
							addList.Add(_mediaService.AddProContentReference(new AddProContentReference
							{
								Id = new ReferenceIdentifier
								{
									ContainerId = string.Empty,
									Uuid = media.ID.ToString()
								},
								Priority = useUserInitiatedPriority ? Priority.UserInitiated : Priority.Background,
								UserInitiated = useUserInitiatedPriority,
								Transformation = includeTransform ? request.ToTransformationV2() : null,
								DownloadDetails = new ProContentDownloadDetails
								{
									AssetIdentifier = proContent.DownloadId,
									DisplayName = proContent.DisplayName ?? string.Empty,
									DownloadUrl = proContent.DownloadUrl ?? string.Empty,
									ThumbnailUrl = proContent.ThumbnailUrl ?? string.Empty,
									RelativePath = proContent.RelativePath,
									AssetType = proContent.AssetType.ToProtoAssetType()
								}
							}));
							// This skips the plain media add below, so store content is never
							// added twice.
							continue;
						}

						// image, or video, or otherwise not remote.
						addList.Add(_mediaService.AddMediaReference(request.ToAddMediaRequestV2(includeTransform)));
						break;
					}
				}
			}
			
			// Results follow the order in which requests were queued, which is input order minus
			// the skipped items.
			return await Task.WhenAll(addList);
		}
		
		/// <summary>
		/// Both flags must be set. For example (true, false) gives false, and the remove methods
		/// then send nothing.
		/// </summary>
		public static bool ShouldSendRemoval(bool deleteAssets, bool userInitiated)
		{
			return deleteAssets && userInitiated;
		}
		
		public void RemoveFromMediaService(IReadOnlyList<ITrackedMedia> mediaToRemove, bool deleteAssets, bool userInitiated = true)
		{
			if (mediaToRemove.Count == 0 || !ShouldSendRemoval(deleteAssets, userInitiated))
			{
				return;
			}
			
			// The same flag drives both delete and purge, so removal always purges along with
			// deleting.
			_asyncExecutor.ExecuteAsync(async () => await _mediaService.RemoveMediaReference(BuildRemoveRequest(mediaToRemove, deleteAssets, deleteAssets, userInitiated)));
		}
		
		/// <summary>
		/// Synchronous-from-the-caller's-perspective variant of <see cref="RemoveFromMediaService"/>. Returns when the media
		/// service has processed the removal.
		/// </summary>
		public async Task<IMediaServiceResponse> RemoveFromMediaServiceAsync(IReadOnlyList<ITrackedMedia> mediaToRemove, bool deleteAssets, bool userInitiated = true)
		{
			if (mediaToRemove.Count == 0 || !ShouldSendRemoval(deleteAssets, userInitiated))
			{
				// Nothing was sent, yet callers still get an empty OK response, so a skipped
				// removal looks like success.
				return new MediaServiceOkResponse<RemoveMediaReferenceResponse>(new RemoveMediaReferenceResponse());
			}

			return await _mediaService.RemoveMediaReference(BuildRemoveRequest(mediaToRemove, deleteAssets, deleteAssets, userInitiated));
		}
		
		public void Withdraw(IReadOnlyList<ITrackedMedia> media, bool userInitiated = true)
		{
			if (media.Count == 0)
			{
				return;
			}

			// Unlike removal, withdrawal is not gated by ShouldSendRemoval, and it never deletes
			// or purges.
			_asyncExecutor.ExecuteAsync(async () => await _mediaService.RemoveMediaReference(BuildRemoveRequest(media, false, false, userInitiated)));
		}

		/// <summary>
		/// Synchronous-from-the-caller's-perspective variant of <see cref="Withdraw"/>. Returns when the media service has
		/// processed the withdrawal. When workspacePath is given, the request targets that workspace.
		/// </summary>
		public async Task<IMediaServiceResponse> WithdrawAsync(IReadOnlyList<ITrackedMedia> media, bool userInitiated = true, string workspacePath = null)
		{
			if (media.Count == 0)
			{
				return new MediaServiceOkResponse<RemoveMediaReferenceResponse>(new RemoveMediaReferenceResponse());
			}

			return await Remove(BuildRemoveRequest(media, false, false, userInitiated), workspacePath);
		}

		/// <summary>
		/// Withdraws the given media (drops the reference) and asks the media service to delete assets, without purging
		/// them and keeping restorable assets. Returns when the media service has processed the withdrawal.
		/// </summary>
		public async Task<IMediaServiceResponse> WithdrawAndTrashUnusedAssetsAsync(IReadOnlyList<ITrackedMedia> media, string workspacePath = null)
		{
			if (media.Count == 0)
			{
				return new MediaServiceOkResponse<RemoveMediaReferenceResponse>(new RemoveMediaReferenceResponse());
			}

			// Always user-initiated.
			var request = BuildRemoveRequest(media, true, false, true);
			request.KeepRestorableAssets = true;
			return await Remove(request, workspacePath);
		}

		private Task<IMediaServiceResponse> Remove(RemoveMediaReferences request, string workspacePath)
		{
			// Only null selects the default workspace. An empty string still goes to the workspace
			// overload.
			return workspacePath != null
				? _mediaService.RemoveMediaReference(request, new Workspace { Path = workspacePath })
				: _mediaService.RemoveMediaReference(request);
		}

		private static RemoveMediaReferences BuildRemoveRequest(IReadOnlyList<ITrackedMedia> mediaToRemove, bool deleteAssets, bool purgeAssets, bool userInitiated)
		{
			var request = new RemoveMediaReferences();
			// There is one identifier per media item with an empty container id, and duplicates
			// are sent as given.
			request.Id.AddRange(mediaToRemove.Select(x => new ReferenceIdentifier { ContainerId = string.Empty, Uuid = x.ID.ToString() }));
			request.DeleteAsset = deleteAssets;
			request.PurgeAsset = purgeAssets;
			request.UserInitiated = userInitiated;
			return request;
		}
	}
}
