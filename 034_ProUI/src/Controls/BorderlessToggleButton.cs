/*
 * Declares a ToggleButton subtype that adds no members of its own.
 */
using System.Windows.Controls.Primitives;

namespace Pro.UI.Controls
{
    public class BorderlessToggleButton : ToggleButton
    {
    }
}
