/*
 * Build start modes, stored with fixed numbers 0 to 3.
 */
namespace ProPresenter.DO.Slide.Builds
{
    public enum StartMode
    {
        OnClick = 0,
        WithPrevious = 1,
        AfterPrevious = 2,
        WithSlide = 3
    }
}
