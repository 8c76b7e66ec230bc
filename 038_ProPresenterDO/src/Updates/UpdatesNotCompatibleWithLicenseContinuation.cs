/*
 * Four ways to continue when updates don't fit the license: cancel, upgrade, downgrade or renew.
 */
namespace ProPresenter.DO.Updates;

public enum UpdatesNotCompatibleWithLicenseContinuation
{
    Cancel,

    Upgrade,

    Downgrade,

    RenewLicense
}
