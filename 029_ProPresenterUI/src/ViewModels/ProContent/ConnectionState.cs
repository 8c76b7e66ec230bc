/*
 * Connection states for ProContent, ranging from connected through error, busy and unreachable.
 */
namespace ProPresenter.UI.ViewModels.ProContent
{
	public enum ConnectionState
	{
		Connected,
		Error,
		InternetUnavailable,
		Unknown,
		Connecting,
		Busy,
		Unreachable
	}
}
