using System.Windows;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Export;

/// <summary>
/// Interaction logic for ProDisplayAccessRequiredWindow.xaml
/// </summary>
public partial class ProDisplayAccessRequiredWindow : ChromedWindow
{
	/// <summary>
	/// Heading text is left for the caller to set through HeadingText.
	/// </summary>
	public ProDisplayAccessRequiredWindow()
	{
		InitializeComponent();
	}
}
