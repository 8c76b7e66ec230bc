/*
 * Toolbar menu control whose two visibility dependency properties always hold opposite states, and
 * the click handlers swap them so that only one of the hide-toolbar or show-toolbar items is shown
 * at a time.
 */
using System.Windows;
using System.Windows.Controls;

using ProPresenter.UI.SlideEditor;

namespace ProPresenter.UI.Plugin
{
	public partial class RVMainMenu : System.Windows.Controls.UserControl
	{
		static public readonly DependencyProperty HideToolbarVisibilityProperty = DependencyProperty.Register ( "HideToolbarVisibility" , typeof ( Visibility ) , typeof ( RVMainMenu ) );
		public Visibility HideToolbarVisibility
		{
			get { return ( Visibility ) GetValue ( HideToolbarVisibilityProperty ); }
			set { SetValue ( HideToolbarVisibilityProperty , value ); }
		}

		static public readonly DependencyProperty ShowToolbarVisibilityProperty = DependencyProperty.Register ( "ShowToolbarVisibility" , typeof ( Visibility ) , typeof ( RVMainMenu ) );
		public Visibility ShowToolbarVisibility
		{
			get { return ( Visibility ) GetValue ( ShowToolbarVisibilityProperty ); }
			set { SetValue ( ShowToolbarVisibilityProperty , value ); }
		}

		public RVMainMenu ()
		{
			// The view model comes from GetInstance and is assigned before the markup loads.
			DataContext = RVMainMenuViewModel.GetInstance ( );

			// HideToolbarVisibility is registered without metadata, so it keeps the default value,
			// Visible; only the hide item starts out shown.
			ShowToolbarVisibility = Visibility.Collapsed;

			InitializeComponent ( );
		}



		private void HideToolbarMenuItem_Click ( object sender , RoutedEventArgs e )
		{
			// Both properties change together, keeping exactly one of the pair visible.
			HideToolbarVisibility = Visibility.Collapsed;
			ShowToolbarVisibility = Visibility.Visible;
		}

		private void ShowToolbarMenuItem_Click ( object sender , RoutedEventArgs e )
		{
			HideToolbarVisibility = Visibility.Visible;
			ShowToolbarVisibility = Visibility.Collapsed;
		}
	}
}
