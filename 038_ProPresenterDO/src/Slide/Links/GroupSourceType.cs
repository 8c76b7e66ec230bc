/*
 * Selects where a group-name text link takes its group from: the current slide, the next slide,
 * the next group or the playlist group.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum GroupSourceType
    {
        [LocalizedString("TEXT_LINK_GROUP_NAME_CURRENT_SLIDE_title")]
        CurrentSlide,

        [LocalizedString("TEXT_LINK_GROUP_NAME_NEXT_SLIDE_title")]
        NextSlide,

        [LocalizedString("TEXT_LINK_GROUP_NAME_NEXT_GROUP_title")]
        NextGroup,
        [LocalizedString("TEXT_LINK_GROUP_NAME_PLAYLIST_GROUP_title")] PlaylistGroup
    }
}
