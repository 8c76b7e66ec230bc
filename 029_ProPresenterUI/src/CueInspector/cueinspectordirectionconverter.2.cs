/*
 * Turns a Direction alignment value into the localization key for the matching scale alignment
 * label in the cue inspector. It does this by overriding KeyForValue from
 * BitmaskToStringConverter.
 */
using System;
using Pro.DO.Effects;
using Pro.UI.Converters;

namespace ProPresenter.UI.CueInspector
{
    public class CueInspectorDirectionConverter : BitmaskToStringConverter<Direction>
    {
        /// <summary>
        /// None shares the middle-center key, so an unset direction reads as centered. Any value
        /// that is not exactly one of the listed members, such as a combination of flags, throws
        /// NotSupportedException.
        /// </summary>
        protected override string KeyForValue(Direction direction) => direction switch
        {
            Direction.TopLeft =>
                "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_LEFT_title",
            Direction.TopCenter =>
                "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_CENTER_title",
            Direction.TopRight =>
                "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_RIGHT_title",
            Direction.MiddleLeft =>
                "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_LEFT_title",
            Direction.None or Direction.MiddleCenter =>
                "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title",
            Direction.MiddleRight =>
                "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_RIGHT_title",
            Direction.BottomLeft =>
                "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title",
            Direction.BottomCenter =>
                "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_CENTER_title",
            Direction.BottomRight =>
                "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_RIGHT_title",
            _ => throw new NotSupportedException(),
        };
    }
}
