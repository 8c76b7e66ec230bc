/*
 * Eight relative time units, ordered from Year down to Second.
 */
namespace ProPresenter.ViewModels.ConnectedApps;

public enum RelativeTimeUnit
{
    Year,
    Quarter,
    Month,
    Week,
    Day,
    Hour,
    Minute,
    Second,
}
