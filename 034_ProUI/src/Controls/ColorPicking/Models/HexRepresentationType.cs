/*
 * Chooses the channel order for hex color text, with alpha last or first.
 */
namespace Pro.UI.Controls.ColorPicking.Models;

public enum HexRepresentationType
{
    RGBA, ARGB
}
