/*
 * Holds one constant text giving the license notice for the wrapped core.
 */
namespace Pro.CoreApplication;

public static class Licenses
{
    public const string ProPresenterLicense =
        """
        GNU General Public License v3.0 or later

        Core Application wraps ProPresenter's open headless Activity automation runtime.
        """;
}
