/*
 * Holds a single license string as a compile-time constant.
 */
namespace Pro.Text;

public static class Licenses
{
	public const string ProPresenterLicense =
		"";
}
