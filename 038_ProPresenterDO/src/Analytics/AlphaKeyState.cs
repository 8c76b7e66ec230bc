/*
 * Three states an alpha key can report: enabled, disabled or unavailable.
 */
namespace ProPresenter.DO.Analytics
{
    public enum AlphaKeyState
    {
        Enabled,
        Disabled,
        Unavailable
    }
}
