/*
 * Retrigger choices for a cue: Always, Never and Automatic carry localized labels, while Unset has
 * none and stands for no choice made.
 */
#region Imports

using Pro.Localization;

#endregion

namespace ProPresenter.DO.Media;

public enum RetriggerBehavior
{
    Unset,
    [LocalizedString( "CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_ALWAYS_label" )] Always,
    [LocalizedString( "CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_NEVER_label" )] Never,
    [LocalizedString( "CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_AUTOMATIC_label" )] Automatic
}
