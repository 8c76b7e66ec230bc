/*
 * Tells the markers view model which marker element a context menu was opened on, and clears that
 * target when the menu closes.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.ViewModels.CueInspector;

namespace ProPresenter.UI.CueInspector
{
	/// <summary>
	/// Interaction logic for PlaybackMarkers.xaml
	/// </summary>
	public partial class PlaybackMarkers : UserControl
	{
		public PlaybackMarkers()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Sets the target only when the menu's placement element holds a marker item view model
		/// and this control holds a markers view model. In any other case ContextMenuTarget keeps
		/// its previous value.
		/// </summary>
		private void MarkerMenu_Opened(object sender, RoutedEventArgs e)
		{
			if (sender is ContextMenu menu)
			{
				if (menu.PlacementTarget is FrameworkElement target)
				{
					if (target.DataContext is IPlaybackMarkerItemVM)
					{
						if (DataContext is IPlaybackMarkersVM vm)
						{
							vm.ContextMenuTarget = target;
						}
					}
				}
			}
		}

		/// <summary>
		/// Clears the target on every close, whichever element the menu was opened on.
		/// </summary>
		private void MarkerMenu_Closed(object sender, RoutedEventArgs e)
		{
			if (DataContext is IPlaybackMarkersVM vm)
			{
				vm.ContextMenuTarget = null;
			}
		}
	}
}
