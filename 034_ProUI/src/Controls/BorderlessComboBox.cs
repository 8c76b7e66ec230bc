/*
 * Declares a ComboBox subtype that adds no members of its own.
 */
using System.Windows.Controls;

namespace Pro.UI.Controls
{
    public class BorderlessComboBox : ComboBox
    {
    }
}
