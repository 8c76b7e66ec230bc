using System.Windows;
using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.Export;

/// <summary>
/// Interaction logic for ProDisplayAccessRequiredWindow.xaml
/// </summary>
public partial class ProDisplayAccessRequiredWindow : ChromedWindow
{
	/// <summary>
	/// The heading, message and button come from the access view model the caller gives as DataContext.
	/// </summary>
	public ProDisplayAccessRequiredWindow()
	{
		InitializeComponent();
	}
}
