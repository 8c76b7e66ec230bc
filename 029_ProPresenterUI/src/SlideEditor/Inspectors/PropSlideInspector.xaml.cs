/*
 * Code-behind for a WPF user control that loads its XAML layout and registers a string
 * SelectedItemName dependency property, set up the same way as in the mask inspector.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
	/// <summary>
	/// Interaction logic for PropSlideInspector.xaml
	/// </summary>
	public partial class PropSlideInspector : UserControl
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
		/// This control's type is the owner, so the property is separate from the mask inspector's
		/// one of the same name. It defaults to an empty string and re-renders on change.
		/// </summary>
		public static readonly DependencyProperty SelectedItemNameProperty =
			DependencyProperty.Register(nameof(SelectedItemName), typeof(string), typeof(PropSlideInspector),
				new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.AffectsRender));
		#endregion

		public PropSlideInspector()
		{
			InitializeComponent();
		}
	}
}
