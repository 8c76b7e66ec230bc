/*
 * Exposes a single compile-time license constant for the localization code.
 */
namespace Pro.Localization;

public static class Licenses
{
    public const string ProPresenterLicense = "";
}
