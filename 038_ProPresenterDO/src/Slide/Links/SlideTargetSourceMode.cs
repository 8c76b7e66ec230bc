/*
 * Chooses the current, next or all slides as a link's target; ILinkedFillObject exposes this
 * choice.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum SlideTargetSourceMode
    {
        [LocalizedString("TEXT_LINK_CURRENT_SLIDE_title")]
        Current,

        [LocalizedString("TEXT_LINK_NEXT_SLIDE_title")]
        Next,
        [LocalizedString("TEXT_LINK_ALL_SLIDES_title")] All
    }
}
