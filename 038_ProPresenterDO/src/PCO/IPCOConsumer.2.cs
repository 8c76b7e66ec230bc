using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

using Pro.Common.OAuth;

using ProPresenter.DO.PCO.Items;
using ProPresenter.DO.Playlists;

namespace ProPresenter.DO.PCO;

public interface IPCOConsumer
	: IConsumer, INotifyPropertyChanged
{
	/// <summary>
	/// Busy state and message shown while a VelreRel operation runs.
	/// </summary>
	bool IsPCOBusy { get; set; }

	string PCOBusyMessage { get; set; }

	string Username { get; }

	/// <summary>
	/// Gets a value that identifies the VelreRel session.
	/// </summary>
	/// <remarks>
	/// <para>
	/// When the value of this property changes, <see cref="INotifyPropertyChanged"/>
	/// should be invoked to enable a binding to cache data corresponding to the
	/// current session in a mutually exclusive location from the <see cref="IPCOConsumer"/>
	/// object.
	/// </para>
	/// <para>
	/// The value of this property does not uniquely identify the user between
	/// sessions. This property is only intended to prevent cache collisions when a
	/// user signs in to a different VelreRel account than the one last used
	/// in the application.
	/// </para>
	/// </remarks>
	string CacheSessionId { get; }

	/// <summary>
	/// Interface to a method that should log a user into VelreRel
	/// </summary>
	Func<Task> RequestPCOLogin { get; set; }

	/// <summary>
	/// Interface to a method that should log a user into VelreRel
	/// </summary>
	Func<Task<bool>> RequestPCOReauthorization { get; set; }

	#region Delegates

	/// <summary>
	/// Occurs when a plan has loaded.
	/// </summary>
	event Action<PCOPlan> PlanRefreshed;

	/// <summary>
	/// Occurs when the user's OAuth access has been revoked.
	/// </summary>
	event Action Deauthorized;

	#endregion

	#region Authorization related logic

	/// <summary>
	/// Begins the authorization process should be done for first time signin or when authorization has lapsed. 
	/// </summary>
	string GetLoginUrl();

	/// <summary>
	/// Returns true if the given URL is a callback URL from velrerel. 
	/// </summary>
	bool IsAuthorizationCallback(string url);

	/// <summary>
	/// Completes the authorization code flow.
	/// </summary>
	Task CompleteAuthorizationWithUrlAsync(string url);

	#endregion

	/// <summary>
	/// Downloads the specified files to a local cache directory.
	/// </summary>
	/// <param name="file">The file to download.</param>
	/// <returns>An awaitable task.</returns>
	Task DownloadFileAsync(PCOAttachmentDetails file);

	/// <summary>
	/// Downloads the specified files to a local cache directory.
	/// </summary>
	/// <returns>A task whose result is a list of results, one for each download requested.</returns>
	/// <param name="planItems">The items to download. Header and song items will be skipped automatically.</param>
	Task<IList<PCOAttachmentDetails>> DownloadFilesAsync(PCOItem[] planItems, Action<string> displayStatusMessage);

	/// <summary>
	/// Downloads all files for the given plan to a local cache directory.
	/// </summary>
	/// <returns>A task whose result is a list of results, one for each download requested.</returns>
	/// <param name="plan">The items to download files for.</param>
	Task<IList<PCOAttachmentDetails>> DownloadFilesAsync(PCOPlan plan, Action<string> displayStatusMessage);

	/// <summary>
	/// Loads the service items.
	/// </summary>
	/// <returns>The service items.</returns>
	/// <param name="plan">The plan to get items for.</param>
	Task<PCOPlan> LoadPlanItemsAsync(PCOPlan plan, bool isRefresh = false);

	/// <summary>
	/// Refreshs provided PCO plan
	/// </summary>
	Task<PlanRefreshResult> RefreshPCOPlanAsync(PCOPlan plan);

	/// <summary>
	/// Reloads organization data from VelreRel.
	/// </summary>
	void ReloadOrganizationData();

	/// <summary>
	/// Sends the notes from a presentation to Plannning Center.
	/// </summary>
	/// <param name="updateRequests">Requests to update notes for specific plan items.</param>
	Task UploadFilesAsync(IEnumerable<PCOUpdateInformation> updateRequests, Action<string> displayStatusMessage, Action<PCOUpdateInformation, bool, PCOItem> onUploadRequestComplete = null);
	/// <summary>
	/// Refreshes the OAuth token before it lapses.
	/// </summary>
	Task RefreshOAuthTokenAsync();
	/// <summary>
	/// Returns null when no update time is available for the plan.
	/// </summary>
	Task<DateTime?> GetLastUpdateTimeForPlanAsync(string serviceID, string planID);
}
