/*
 * Code-behind for a WPF user control that loads its XAML layout and exposes an ICommand,
 * EditMediaCommand, as a dependency property so a command can be supplied through binding.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProPresenter.UI.SlideEditor.Inspectors
{
	/// <summary>
	/// Interaction logic for ShapeInspector.xaml
	/// </summary>
	public partial class ShapeInspector : UserControl
	{
		#region DEPENDENCY PROPERTIES

		public ICommand EditMediaCommand
		{
			get { return (ICommand)GetValue(EditMediaCommandProperty); }
			set { SetValue(EditMediaCommandProperty, value); }
		}
		/// <summary>
		/// No metadata is passed, so the property defaults to null until something sets or binds
		/// it.
		/// </summary>
		public static readonly DependencyProperty EditMediaCommandProperty =
			DependencyProperty.Register(nameof(EditMediaCommand), typeof(ICommand), typeof(ShapeInspector));
		#endregion

		public ShapeInspector()
		{
			InitializeComponent();
		}
	}
}
