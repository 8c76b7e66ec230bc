/*
 * Lists the kinds of license, with Invalid as the zero value.
 */
namespace ProPresenter.BO.Registration.Enums
{
    public enum RVLicenseType
    {
        /// <summary>
        /// A default or unset value reads as Invalid, and later members count up from 1.
        /// </summary>
        Invalid = 0,
        MacSingle,
        WindowsSingle,
        Site,
        TimeExpiring,
        MultiSeat,
        Standard,
        StandardDailyUse,
        DailyUse
    }
}
