global using CueGroup = ProPresenter.DO.Arrangements.CueGroup;
using ProPresenter.DO.Arrangements;
namespace ProPresenter.Controller.Triggering;
/// <param name="currentSlideNumber">The current SlideNumber</param>
/// <param name="slidesRemaining">The number of slides remaining until the global end of the live timeline</param>
/// <param name="totalSlidesCount">The total number of slides</param>
/// <param name="currentSlide">The current slide (based on Content of CueGroup Id)</param>
/// <param name="nextSlide">The next slide (based on Content of next CueGroup Id)</param>
/// <param name="nextGroup">The next CueGroup</param>
/// <summary>
/// Infomation about the current slide and next slides on the timeline used by Stage
/// </summary>
public class TimelineSlideInfo(int currentSlideNumber, int slidesRemaining, int totalSlidesCount, IArrangedCue currentSlide, IArrangedCue nextSlide, CueGroup nextGroup)
{
    /// <summary>
    /// Values are stored as given, and nothing here checks that the slide number, remaining count
    /// and total agree.
    /// </summary>
    public int CurrentSlideNumber { get; } = currentSlideNumber;
    public int SlidesRemaining { get; } = slidesRemaining;
    public int TotalSlidesCount { get; } = totalSlidesCount;
    /// <summary>
    /// CurrentSlide, NextSlide and NextGroup are exposed as nullable, so readers check them for
    /// null.
    /// </summary>
    public IArrangedCue? CurrentSlide { get; } = currentSlide;
    public IArrangedCue? NextSlide { get; } = nextSlide;
    public CueGroup? NextGroup { get; } = nextGroup;
}
