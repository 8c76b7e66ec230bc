/*
 * Three responses to a blocked stream, named like IAPlaySignalProvider's LogIn, OpenAPlay and
 * Retry methods.
 */
namespace ProPresenter.DO.APlay
{
	public enum APlayStreamBlockAction
	{
		LogIn,
		OpenAPlay,
		Retry,
	}
}
