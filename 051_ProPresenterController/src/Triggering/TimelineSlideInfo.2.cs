/*
 * Immutable snapshot of a position in an arranged cue sequence: the current slide number,
 * remaining and total counts, and the current cue, next cue and next group, each of which may be
 * null.
 */
using ProPresenter.DO.Arrangements;

namespace ProPresenter.Controller.Triggering
{
    public class TimelineSlideInfo
    {
        public int CurrentSlideNumber { get; }
        public int SlidesRemaining { get; }
        public int TotalSlidesCount { get; }
        public IArrangedCue? CurrentSlide { get; }
        public IArrangedCue? NextSlide { get; }
        public CueGroup? NextGroup { get; }

        public TimelineSlideInfo(int currentSlideNumber, int slidesRemaining, int totalSlidesCount, IArrangedCue? currentSlide, IArrangedCue? nextSlide, CueGroup? nextGroup)
        {
            CurrentSlideNumber = currentSlideNumber;
            SlidesRemaining = slidesRemaining;
            TotalSlidesCount = totalSlidesCount;
            CurrentSlide = currentSlide;
            NextSlide = nextSlide;
            NextGroup = nextGroup;
        }
    }
}
