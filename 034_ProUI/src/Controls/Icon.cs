using System.Windows.Controls;

namespace Pro.UI.Controls;

/// <summary>
/// An image shown as an icon.
/// </summary>
public class Icon : Image
{
}
