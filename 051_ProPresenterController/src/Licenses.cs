/*
 * Holds a single license string constant for the controller.
 */
namespace ProPresenter.Controller;

public static class Licenses
{
    public const string ProPresenterLicense = "";
}
