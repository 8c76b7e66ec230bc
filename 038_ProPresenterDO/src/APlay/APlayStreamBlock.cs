/*
 * Names three reasons an APlay stream is blocked; LoginRequired is the zero default.
 */
namespace ProPresenter.DO.APlay
{
	public enum APlayStreamBlock
	{
		LoginRequired,
		Unavailable,
		NotResponding,
	}
}
