namespace Pro.UI.Controls.ColorPicking.Models;

/// <summary>
/// The colour a colour picker holds (its storages keep the current, hint and second colour).
/// </summary>
public struct ColorState
{
}
