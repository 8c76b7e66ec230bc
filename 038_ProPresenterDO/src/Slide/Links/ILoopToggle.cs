/*
 * A settable flag that says whether looping is ignored.
 */
namespace ProPresenter.DO.Slide.Links
{
    public interface ILoopToggle
    {
        bool IgnoreLooping { get; set; }
    }
}
