/*
 * Code-behind whose constructor only loads the control's XAML-defined layout.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.TestPattern;

public partial class TestPatternStateOptionsView : UserControl
{
	public TestPatternStateOptionsView()
	{
		InitializeComponent();
	}
}
