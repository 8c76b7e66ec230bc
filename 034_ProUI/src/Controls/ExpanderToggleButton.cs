using System.Windows.Controls.Primitives;

namespace Pro.UI.Controls;

/// <summary>
/// The toggle that expands and collapses a section (a tree row, a template's details).
/// </summary>
public class ExpanderToggleButton : ToggleButton
{
}
