/*
 * Code-behind for a WPF user control. The constructor loads the XAML layout, and one string
 * dependency property, SelectedItemName, gives bindings a slot for the selected item's name.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
	/// <summary>
	/// Interaction logic for MaskInspector.xaml
	/// </summary>
	public partial class MaskInspector : UserControl
	{
		#region DEPENDENCY PROPERTIES

		/// <summary>
		/// Selected content item name.
		/// </summary>
		public string SelectedItemName
		{
			get { return (string)GetValue(SelectedItemNameProperty); }
			set { SetValue(SelectedItemNameProperty, value); }
		}
		/// <summary>
		/// The default is an empty string rather than null, and AffectsRender makes the control
		/// re-render whenever the value changes.
		/// </summary>
		public static readonly DependencyProperty SelectedItemNameProperty =
			DependencyProperty.Register(nameof(SelectedItemName), typeof(string), typeof(MaskInspector),
				new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.AffectsRender));

		#endregion

		#region INIT/DEINIT

		public MaskInspector()
		{
			InitializeComponent();
		}

		#endregion
	}
}
