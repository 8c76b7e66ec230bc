/*
 * Lists five positions: the four sides and inside.
 */
using System.Windows;

namespace Pro.UI.Utility;

public enum AdornerPosition
{
    Left,
    Top,
    Right,
    Bottom,
    Inside
}
