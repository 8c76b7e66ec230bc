/*
 * No values are assigned, so Trial is 0 and Unknown, the last member, is 7.
 */
namespace ProPresenter.DO.Registration.State.ProPresenter
{
	public enum LicenseType
	{
		Trial,
		Rental,
		Standard,
		Campus,
		Pre,
		Pro,
		Stage,
		Unknown,
	}
}
