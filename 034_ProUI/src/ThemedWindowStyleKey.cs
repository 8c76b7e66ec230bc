using System.Reflection;
using System.Windows;

namespace Pro.UI;

/// <summary>
/// The resource key a theme gives its window style under.
/// </summary>
public class ThemedWindowStyleKey : ResourceKey
{
    public override Assembly Assembly => typeof(ThemedWindowStyleKey).Assembly;
}
