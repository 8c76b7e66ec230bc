/*
 * Holds one compile-time string constant for license text that other code reads.
 */
namespace Pro.UI;

public static class Licenses
{
    public const string ProPresenterLicense = "";
}
