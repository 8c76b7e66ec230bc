/*
 * How a set of visibility conditions combine: all met, any met, none met, or Always. Each choice
 * has a localized title key.
 */
using Pro.Localization;

namespace ProPresenter.DO.Slide.Links
{
    public enum VisibilityCriterion
    {
        [LocalizedString("EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ALL_CONDITIONS_MET_title")]
        All,

        [LocalizedString("EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ANY_CONDITIONS_MET_title")]
        Any,

        [LocalizedString("EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_NO_CONDITIONS_MET_title")]
        None,
        [LocalizedString("EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ALWAYS_title")] Always
    }
}
