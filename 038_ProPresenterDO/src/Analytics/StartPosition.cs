/*
 * Start positions with fixed values: Automatic is zero and so the enum default, and OffScreen is
 * one.
 */
namespace ProPresenter.DO.Analytics;

public enum StartPosition 
{
    Automatic = 0,
    OffScreen = 1,
}
