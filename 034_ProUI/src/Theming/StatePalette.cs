namespace Pro.UI.Theming;

/// <summary>
/// A theme's set of colours for the states of a control, looked up by palette key and inherited
/// down the element tree.
/// </summary>
public class StatePalette
{
}
