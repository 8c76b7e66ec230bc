using System.Threading.Tasks;
using Pro.CoreApplication.Media;
using System.Collections.Generic;

namespace ProPresenter.DO.Media.Services;

/// <summary>
/// Interface for media helper functions that rely on common provided services from <see cref="IMediaApplicationProvider" />.
/// Provides helper functions for adding, removing, and withdrawing media from the media service.
/// </summary>
public interface ITrackedMediaHelpers {

	/// <summary>
	/// Adds the collection of media objects to the default MediaService.
	/// </summary>
	/// <param name="mediaToAdd">The media to add. Can not be null.</param>
	/// <param name="useUserInitiatedPriority">((Optional)) True if the media should be added in a high priority that will display the loading indicator. Default is false.</param>
	/// <param name="applyTransform">((Optional) True if the render transform related to the media should be applied when the media is added. Default is false.</param>
	void AddToMediaService(IReadOnlyList<ITrackedMedia> mediaToAdd, bool useUserInitiatedPriority, bool applyTransform);

	/// <summary>
	/// Asynchronously adds the collection of media objects to the default MediaService.
	/// </summary>
	/// <param name="mediaToAdd">The media to add. Can not be null.</param>
	/// <param name="useUserInitiatedPriority">((Optional)) True if the media should be added in a high priority that will display the loading indicator. Default is false.</param>
	/// <param name="applyTransform">((Optional) True if the render transform related to the media should be applied when the media is added. Default is false.</param>
	Task<IReadOnlyList<IMediaServiceResponse>> AddToMediaServiceAsync(IReadOnlyList<ITrackedMedia> mediaToAdd, bool useUserInitiatedPriority, bool applyTransform);

	/// <summary>
	/// Removes the collection of media objects from the default MediaService.
	/// </summary>
	/// <param name="mediaToRemove">The media to remove. Can not be null.</param>
	/// <param name="deleteAssets">True if the assets should be removed from the service.</param>
	/// <param name="userInitiated">((Optional) False if the source of the request was the program or a removal triggered by ProPresenter. For this case, ((Optional) isJustInTimeMediaLoadRequest will also be ignored since it should never occur for ProPresenter initiated removal.</param>
	void RemoveFromMediaService(IReadOnlyList<ITrackedMedia> mediaToRemove, bool deleteAssets, bool userInitiated = true);

	/// <summary>
	/// Asynchronously removes the collection of media objects from the default MediaService.
	/// </summary>
	/// <param name="mediaToRemove">The media to remove. Can not be null.</param>
	/// <param name="deleteAssets">True if the assets should be removed from the service.</param>
	/// <param name="userInitiated">((Optional) False if the source of the request was the program or a removal triggered by ProPresenter. For this case, ((Optional) isJustInTimeMediaLoadRequest will also be ignored since it should never occur for ProPresenter initiated removal.</param>
	Task<IMediaServiceResponse> RemoveFromMediaServiceAsync(IReadOnlyList<ITrackedMedia> mediaToRemove, bool deleteAssets, bool userInitiated = true);

	/// <summary>
	/// Withdraws the collection of media objects from the default MediaService.
	/// </summary>
	/// <param name="media">The collection of media objects to withdraw.</param>
	/// <param name="userInitiated">((Optional) False if the source of the request was the program or a removal triggered by ProPresenter. For this case, ((Optional) isJustInTimeMediaLoadRequest will also be ignored since it should never occur for ProPresenter initiated removal.</param>
	void Withdraw(IReadOnlyList<ITrackedMedia> media, bool userInitiated = true);

	/// <summary>
	/// Asynchronously withdraws the collection of media objects from the default MediaService.
	/// </summary>
	/// <param name="media">The collection of media objects to withdraw.</param>
	/// <param name="userInitiated">((Optional) False if the source of the request was the program or a removal triggered by ProPresenter. For this case, ((Optional) isJustInTimeMediaLoadRequest will also be ignored since it should never occur for ProPresenter initiated removal.</param>
	Task<IMediaServiceResponse> WithdrawAsync(IReadOnlyList<ITrackedMedia> media, bool userInitiated = true);
}
