/*
 * User control code-behind that only loads its XAML and adds one Icon dependency property of type
 * ImageSource, registered without metadata, so it defaults to null and has no change callback.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs
{
	/// <summary>
	/// Interaction logic for InputListItemTemplate.xaml
	/// </summary>
	public partial class InputListItemTemplate : UserControl
	{
		public static readonly DependencyProperty IconProperty = DependencyProperty.Register(nameof(Icon), typeof(System.Windows.Media.ImageSource), typeof(InputListItemTemplate));

		public System.Windows.Media.ImageSource Icon
		{
			get => (System.Windows.Media.ImageSource)GetValue(IconProperty);
			set => SetValue(IconProperty, value);
		}

		public InputListItemTemplate()
		{
			InitializeComponent();
		}
	}
}
