/*
 * User control that loads its XAML layout and offers a bindable Thumbnail image source and a
 * constant aspect ratio.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ProPresenter.UI.TestPattern;

public partial class TestPatternThumbnailView : UserControl
{
	public TestPatternThumbnailView()
	{
		InitializeComponent();
	}
	public ImageSource Thumbnail
	{
		get => (ImageSource)GetValue(ThumbnailProperty);
		set => SetValue(ThumbnailProperty, value);
	}
	public static readonly DependencyProperty ThumbnailProperty = DependencyProperty.Register(nameof(Thumbnail), typeof(ImageSource), typeof(TestPatternThumbnailView));

	/// <summary>
	/// Always 16/9, about 1.778, and not a dependency property, so it never raises change
	/// notifications.
	/// </summary>
	public double AspectRatio => 16d / 9;
}
