/*
 * Media with a Guid and URL that works with a media service. It builds metadata requests and adds,
 * removes or withdraws itself, each in synchronous and Task forms. userInitiated defaults to true
 * for removal and withdrawal but is required when adding. Notifications connect and disconnect
 * separately.
 */
using System;
using System.Threading.Tasks;

namespace ProPresenter.DO.Media
{
	public interface ITrackedMedia
	{
		Guid ID { get; }
		string Url { get; }

		MediaMetadataRequest GenerateMetadataRequest(bool userInitiated);
		Task AddToMediaServiceAsync(bool userInitiated);
		void AddToMediaService(bool userInitiated);
		void AddToMediaServiceAndApplyTransform(bool userInitiated);
		Task RemoveFromMediaServiceAsync(bool deleteAssets, bool userInitiated = true);
		void RemoveFromMediaService(bool deleteAssets, bool userInitiated = true);
		Task WithdrawFromMediaServiceAsync(bool userInitiated = true);
		void WithdrawFromMediaService(bool userInitiated = true);
		void ConnectMediaNotifications();
		void DisconnectMediaNotifications();
	}
}
