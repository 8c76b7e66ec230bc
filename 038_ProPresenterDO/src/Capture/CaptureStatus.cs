/*
 * Names four capture stages: starting, started, stopping and stopped.
 */
namespace ProPresenter.DO.Capture
{
	public enum CaptureStatus
	{
		Starting,
		Started,
		Stopping,
		Stopped,
	}
}
