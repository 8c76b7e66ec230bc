/*
 * A WPF user control that exposes a heading text and a line brush as dependency properties, so its
 * markup and its users can bind or style them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ProPresenter.UI.Common
{
	/// <summary>
	/// Interaction logic for RVHeadingControl.xaml.
	/// </summary>
	public partial class RVHeadingControl : UserControl
	{
		/// <summary>
		/// Registered without metadata, so Heading stays null until set.
		/// </summary>
		public static readonly DependencyProperty HeadingProperty = DependencyProperty.Register("Heading", typeof(string), typeof(RVHeadingControl));
		/// <summary>
		/// Dark gray is used until a value is set or bound.
		/// </summary>
		public static readonly DependencyProperty LineBrushProperty = DependencyProperty.Register("LineBrush", typeof(Brush), typeof(RVHeadingControl), new UIPropertyMetadata(Brushes.DarkGray));

		public RVHeadingControl()
		{
			InitializeComponent();
		}

		public string Heading
		{
			get { return (string)GetValue(HeadingProperty); }
			set { SetValue(HeadingProperty, value); }
		}

		public Brush LineBrush
		{
			get { return (Brush)GetValue(LineBrushProperty); }
			set { SetValue(LineBrushProperty, value); }
		}
	}
}
