/*
 * Tracked media backed by a file, with FileProperties, pending and validity flags and a
 * MediaAvailability.
 */
using ProPresenter.DO.Media.Properties;

namespace ProPresenter.DO.Media
{
	public interface IFileMedia : ITrackedMedia
	{
		FileProperties File { get; }

		bool IsPending { get; }
		bool IsValid { get; }
		MediaAvailability Availability { get; }
	}
}
