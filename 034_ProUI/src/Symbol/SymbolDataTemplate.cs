using System.Windows.Controls;

namespace Pro.UI.Symbol;

/// <summary>
/// Shows a symbol: its Content (the value the symbol is drawn for) through the DataTemplate set
/// as ContentTemplate.
/// </summary>
public class SymbolDataTemplate : ContentControl
{
}
