/*
 * No values are assigned, so Beta is 0 and Production is 1.
 */
namespace ProPresenter.DO.Registration.Model
{
	public enum UpdateChannel
	{
		Beta,

		Production
	}
}
