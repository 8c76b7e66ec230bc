using System.ComponentModel;

namespace Pro.Text;

/// <summary>
/// Marks a property change that alters only how the text looks, so listeners can tell it from a
/// change of the settings themselves.
/// </summary>
public class AppearancePropertyChangedEventArgs(string? propertyName) : PropertyChangedEventArgs(propertyName);
