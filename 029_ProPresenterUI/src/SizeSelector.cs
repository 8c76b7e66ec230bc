using System.Windows.Controls;

namespace ProPresenter.UI;

/// <summary>
/// The size picker of the import and new-presentation dialogs; its DataContext is the
/// SizeSelectorVM the dialog reads the chosen size from.
/// </summary>
public class SizeSelector : UserControl
{
}
