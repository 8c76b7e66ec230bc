/*
 * Read-only slide position in an arrangement: current number, slides remaining and total count.
 */
namespace ProPresenter.DO.Slide.Links
{
    public interface IArrangementInformation
    {
        int CurrentSlideNumber { get; }

        int SlidesRemaining { get; }

        int TotalSlideCount { get; }
    }
}
