using System.Windows.Controls;

namespace ProPresenter.UI.Label;

/// <summary>
/// Interaction logic for LabelSelector.xaml
/// </summary>
public partial class LabelSelector : UserControl
{
	/// <summary>
	/// This only loads the XAML. The control holds no state of its own.
	/// </summary>
	public LabelSelector()
	{
		InitializeComponent();
	}
}
