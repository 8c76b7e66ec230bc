/*
 * Code-behind for a slide settings indicator, which registers a GotoNext dependency property so
 * the value can be supplied by data binding and read by the control's XAML.
 */
using System.Windows;
using ProPresenter.DO.Slide;

namespace ProPresenter.UI.PresentationView.GoToNext;

public partial class SlideSettingsIndicatorControl
{
	/// <summary>
	/// No property metadata is registered, so no change callback runs when the value is set.
	/// </summary>
	public static readonly DependencyProperty GotoNextProperty =
		DependencyProperty.Register(nameof(GotoNext), typeof(GotoNext), typeof(SlideSettingsIndicatorControl));

	public SlideSettingsIndicatorControl()
	{
		InitializeComponent();
	}

	public GotoNext GotoNext
	{
		get { return (GotoNext) GetValue(GotoNextProperty); }
		set { SetValue(GotoNextProperty, value); }
	}
}
