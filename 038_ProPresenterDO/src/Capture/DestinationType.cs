/*
 * Lists where a capture can be sent: Disk, RTMP, Resi, HLS or Ndi. Each has a LocalizedString key
 * for its title.
 */
using Pro.Localization;

namespace ProPresenter.DO.Capture
{
	public enum DestinationType
	{
		[LocalizedString("RECORDING_WINDOW_DESTINATION_DISK_title")]
		Disk,

		[LocalizedString("RECORDING_WINDOW_DESTINATION_RTMP_title")]
		RTMP,

		[LocalizedString("RECORDING_WINDOW_DESTINATION_RESI_title")]
		Resi,

		[LocalizedString("RECORDING_WINDOW_DESTINATION_HLS_title")]
		HLS,
		[LocalizedString("RECORDING_WINDOW_DESTINATION_NDI_title")] Ndi,
	}
}
