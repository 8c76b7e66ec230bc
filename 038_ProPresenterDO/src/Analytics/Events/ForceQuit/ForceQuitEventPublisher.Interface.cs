/*
 * Declares the reasons a forced quit can be reported for, and the contract that reports one.
 */
namespace ProPresenter.DO.Analytics.Events.ForceQuit
{
	public enum ForceQuitReason
	{
		HostsFile,
		SystemTime,
		Watermark,
		PiratedSoftware,
		Other,
	}

	public interface IForceQuitEventPublisher
    {
		void ForceQuit(ForceQuitReason reason);
    }
}
