/*
 * A user control that holds a width and height as the dependency properties X and Y. The
 * constructor seeds them from its arguments before the markup loads. It also exposes a fixed value
 * of 30000 for binding.
 */
using Pro.Common.Mathematics;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI
{
	public partial class CustomSizeDialog : UserControl
	{
		public double CapSizeValue => 30000;
		public double X { get => (double)GetValue(XProperty); set => SetValue(XProperty, value); }
		public double Y { get => (double)GetValue(YProperty); set => SetValue(YProperty, value); }
		public static readonly DependencyProperty XProperty = DependencyProperty.Register(nameof(X), typeof(double), typeof(CustomSizeDialog));
		public static readonly DependencyProperty YProperty = DependencyProperty.Register(nameof(Y), typeof(double), typeof(CustomSizeDialog));
		public CustomSizeDialog(double width, double height)
		{
			// X and Y are set before InitializeComponent, so the size is already in place when the
			// markup is built.
			SetValue(XProperty, width);
			SetValue(YProperty, height);

			InitializeComponent();
		}
	}
}
