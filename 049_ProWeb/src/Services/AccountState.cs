/*
 * Six account states; an unset value defaults to SignedInWithLegacyLicense, the zero member.
 */
namespace Pro.Web.Services;

public enum AccountState
{
    SignedInWithLegacyLicense,
    SignedOutLegacyLicense,
    SignedInInactiveSubscription,
    SignedInTrialSubscription,
    SignedInActiveSubscription,
    SignedOutNoLicense
}
