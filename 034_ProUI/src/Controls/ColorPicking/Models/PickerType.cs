/*
 * Names the two color models, HSV and HSL, that a picker can use.
 */
namespace Pro.UI.Controls.ColorPicking.Models;

public enum PickerType
{
    HSV, HSL
}
