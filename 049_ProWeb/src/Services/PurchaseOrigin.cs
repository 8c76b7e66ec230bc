/*
 * Nine purchase origins; Unknown is the zero member and therefore the default.
 */
namespace Pro.Web.Services;

public enum PurchaseOrigin
{
    Unknown,
    Trial,
    Inactive,
    Active,
    ActiveWithLegacy,
    DisabledByAdministrator,
    Account,
    LaunchPopUp,
    SettingsRegistration,
}
