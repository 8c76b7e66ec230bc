/*
 * Declares one forced-shutdown dialog call whose reason comes from a nested four-value enum.
 */
namespace ProPresenter.Services
{
	public interface IForcedShutdownMessageProvider
	{
		void ShowForcedApplicationShutdownDialog(ShutdownReason reason);

		public enum ShutdownReason
		{
			HostsFile,
			SystemTime,
			Watermark,
			PiratedSoftware,
		}
	}
}
