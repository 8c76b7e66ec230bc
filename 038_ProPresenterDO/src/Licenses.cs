/*
 * Exposes a license value as a single compile-time string constant.
 */
namespace ProPresenter.DO
{
    public static class Licenses
    {
        public const string ProPresenterLicense = @"";
    }
}
