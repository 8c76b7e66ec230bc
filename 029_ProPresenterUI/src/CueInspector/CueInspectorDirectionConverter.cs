/*
 * Maps each of nine Direction alignment values to the resource key of its cue inspector
 * scale-alignment title, by overriding KeyForValue from the bitmask-to-string converter base.
 */
using Pro.DO.Effects;
using Pro.UI.Converters;
using System;
using System.Windows.Markup;

namespace ProPresenter.UI.CueInspector;

public class CueInspectorDirectionConverter : BitmaskToStringConverter<Direction>
{
    /// <summary>
    /// Top and Bottom map to the TOP_CENTER and BOTTOM_CENTER keys, and Left, Center and Right map
    /// to the MIDDLE row, so the nine cases form a three-by-three grid.
    /// </summary>
    protected override string KeyForValue(Direction direction)
    {
        switch (direction)
        {
            case Direction.TopLeft:
                return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_LEFT_title";
            case Direction.Top:
                return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_CENTER_title";
            case Direction.TopRight:
                return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_RIGHT_title";
            case Direction.Left:
                return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_LEFT_title";
            case Direction.Center:
                return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title";
            case Direction.Right:
                return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_RIGHT_title";
            case Direction.BottomLeft:
                return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title";
            case Direction.Bottom:
                return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_CENTER_title";
            case Direction.BottomRight:
                return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_RIGHT_title";
            // Any other Direction value has no key here and throws NotSupportedException instead
            // of returning a fallback string.
            default:
                throw new NotSupportedException();
        }
    }
}
