using System.Windows;
using System.Windows.Media.Imaging;
using Pro.Common.Mathematics;

namespace ProPresenter.UI.SlideQuickEdit;

/// <summary>
/// The quick-edit window over a slide thumbnail; its data context is the quick-edit view model.
/// </summary>
public partial class QuickEditWindow : Window
{
	public QuickEditWindow()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Moves the window to the slide's position and shows the slide's rendered preview.
	/// </summary>
	public void UpdateContent(Vector2<double> position, BitmapSource slideImageSource)
	{
		Left = position.X;
		Top = position.Y;
		slideImage.Source = slideImageSource;
	}
}
