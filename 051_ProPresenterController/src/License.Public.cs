/*
 * Holds the product license as a compile-time string constant.
 */
namespace ProPresenter.Controller
{
	public static class Licenses
	{
		#region Constants

		public const string ProPresenterLicense =
			"";

		#endregion
	}
}
