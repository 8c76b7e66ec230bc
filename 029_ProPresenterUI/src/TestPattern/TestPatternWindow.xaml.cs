/*
 * Code-behind for a ChromedWindow subclass whose constructor only loads its XAML layout.
 */
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.TestPattern;

public partial class TestPatternWindow : ChromedWindow
{
	public TestPatternWindow()
	{
		InitializeComponent();
	}
}
