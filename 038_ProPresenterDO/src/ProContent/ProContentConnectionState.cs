/*
 * Connection states; InternetUnavailable is value zero, so it is the default.
 */
namespace ProPresenter.DO.ProContent
{
	public enum ProContentConnectionState
	{
		InternetUnavailable,
		Error,
		Connected,
		Busy,
		Unknown,
	}
}
