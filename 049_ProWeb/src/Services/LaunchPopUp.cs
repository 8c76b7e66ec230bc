/*
 * Four launch pop-up cases; the default value is SignedInActiveLegacyLicense.
 */
namespace Pro.Web.Services;

public enum LaunchPopUp
{
    SignedInActiveLegacyLicense,
    SignedOutNoLicense,
    SignedOutLegacyLicense,
    SignedInNoLicense
}
