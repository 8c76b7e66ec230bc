using System.Windows.Controls;

namespace ProPresenter.UI;

/// <summary>Interaction logic for UtilityView.xaml</summary>
public partial class UtilityView : UserControl
{
	/// <summary>
	/// Builds the utility view from its XAML markup.
	/// </summary>
	public UtilityView()
	{
		this.InitializeComponent();
	}
}
