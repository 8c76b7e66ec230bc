/*
 * Immutable snapshot of three cue groups: the current slide's group, the next slide's group and
 * the next group in the arrangement, each stored as passed and possibly null.
 */
using ProPresenter.DO.Arrangements;

namespace ProPresenter.DO.Slide.Links
{
    public class SlideGroupInformation : ISlideGroupInformation
    {
        #region Properties

        public CueGroup CurrentSlideGroup { get; }

        public CueGroup NextSlideGroup { get; }

        public CueGroup NextArrangementGroup { get; }
        #endregion

        #region .ctor

        public SlideGroupInformation(CueGroup currentSlideGroup, CueGroup nextSlideGroup, CueGroup nextArrangementGroup)
        {
            CurrentSlideGroup = currentSlideGroup;
            NextSlideGroup = nextSlideGroup;
            NextArrangementGroup = nextArrangementGroup;
        }
        #endregion
    }
}
