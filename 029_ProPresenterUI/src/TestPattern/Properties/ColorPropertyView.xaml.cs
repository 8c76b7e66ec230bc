/*
 * Code-behind whose constructor only loads the control's XAML-defined layout.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.TestPattern.Properties;

public partial class ColorPropertyView : UserControl
{
	public ColorPropertyView()
	{
		InitializeComponent();
	}
}
