/*
 * Defines media that has an ID and a URL and is tracked by a media service. It can be added,
 * removed or withdrawn, and can connect or disconnect media notifications.
 */
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using System;

namespace ProPresenter.DO.Media;

public interface ITrackedMedia
{
	Guid ID { get; }
	string Url { get; }
	MediaMetadataRequest GenerateMetadataRequest(bool userInitiated);
	Task AddToMediaServiceAsync(bool userInitiated);
	void AddToMediaService(bool userInitiated);
	void AddToMediaServiceAndApplyTransform(bool userInitiated);
	/// <summary>
	/// userInitiated defaults to true in each remove and withdraw method, and deleteAssets must
	/// always be given.
	/// </summary>
	Task RemoveFromMediaServiceAsync(bool deleteAssets, bool userInitiated = true);
	void RemoveFromMediaService(bool deleteAssets, bool userInitiated = true);
	Task WithdrawFromMediaServiceAsync(bool userInitiated = true);
	void WithdrawFromMediaService(bool userInitiated = true);
	void ConnectMediaNotifications();
	void DisconnectMediaNotifications();
}
