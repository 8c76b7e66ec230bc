/*
 * Adds, removes and withdraws tracked media in the media service. Each operation comes as a void
 * call and as a Task-returning call, and the Task forms hand back the service's responses.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pro.CoreApplication.Media;

namespace ProPresenter.DO.Media.Services;

public interface ITrackedMediaHelpers
{
	void AddToMediaService(IReadOnlyList<ITrackedMedia> mediaToAdd, bool useUserInitiatedPriority, bool applyTransform);
	Task<IReadOnlyList<IMediaServiceResponse>> AddToMediaServiceAsync(IReadOnlyList<ITrackedMedia> mediaToAdd, bool useUserInitiatedPriority, bool applyTransform);
	/// <summary>
	/// userInitiated defaults to true on remove and withdraw, so callers pass false only for work
	/// the user did not start.
	/// </summary>
	void RemoveFromMediaService(IReadOnlyList<ITrackedMedia> mediaToRemove, bool deleteAssets, bool userInitiated = true);
	Task<IMediaServiceResponse> RemoveFromMediaServiceAsync(IReadOnlyList<ITrackedMedia> mediaToRemove, bool deleteAssets, bool userInitiated = true);
	void Withdraw(IReadOnlyList<ITrackedMedia> media, bool userInitiated = true);
	Task<IMediaServiceResponse> WithdrawAsync(IReadOnlyList<ITrackedMedia> media, bool userInitiated = true, string? workspacePath = null);
	/// <summary>
	/// Unlike WithdrawAsync, this form also handles assets left unused; workspacePath is optional
	/// and defaults to null.
	/// </summary>
	Task<IMediaServiceResponse> WithdrawAndTrashUnusedAssetsAsync(IReadOnlyList<ITrackedMedia> media, string? workspacePath = null);
}
