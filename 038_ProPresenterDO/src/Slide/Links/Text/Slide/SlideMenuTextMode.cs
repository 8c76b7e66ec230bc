/*
 * The menu counterpart of SlideTextSourceMode: it has the same first three members and keys in the
 * same order, so their values 0 to 2 agree, and it adds TextAndChords at 3.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links.Text.Slide
{
    public enum SlideMenuTextMode
    {
        [LocalizedString("EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title")]
        TextOnly,
        [LocalizedString("EDITOR_MENU_INSERT_SLIDE_NOTES_title")]
        Notes,
        [LocalizedString("EDITOR_MENU_INSERT_SLIDE_ELEMENT_MATCHING_NAME_title")]
        ElementMatch,
        [LocalizedString("EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_AND_CHORDS_title")]
        TextAndChords
    }
}
