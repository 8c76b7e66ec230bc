/*
 * The current slide group, next slide group and next arrangement group, as CueGroup values.
 */
using ProPresenter.DO.Arrangements;

namespace ProPresenter.DO.Slide.Links
{
    public interface ISlideGroupInformation
    {
        CueGroup CurrentSlideGroup { get; }

        CueGroup NextSlideGroup { get; }

        CueGroup NextArrangementGroup { get; }
    }
}
