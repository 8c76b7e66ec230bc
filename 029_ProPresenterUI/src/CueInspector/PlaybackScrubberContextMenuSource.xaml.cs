/*
 * A FrameworkCollection that is built partly from XAML by InitializeComponent and exposes
 * AddPlaybackMarkerCommand as a bindable property.
 */
using System.Windows;
using System.Windows.Input;
using Pro.UI.Components;

namespace ProPresenter.UI.CueInspector
{
	public partial class PlaybackScrubberContextMenuSource : FrameworkCollection
	{
		/// <summary>
		/// Registered without metadata, so the command stays null until it is bound or set.
		/// </summary>
		public static readonly DependencyProperty AddPlaybackMarkerCommandProperty = DependencyProperty.Register("AddPlaybackMarkerCommand", typeof(ICommand), typeof(PlaybackScrubberContextMenuSource));

		public ICommand AddPlaybackMarkerCommand
		{
			get { return (ICommand)GetValue(AddPlaybackMarkerCommandProperty); }
			set { SetValue(AddPlaybackMarkerCommandProperty, value); }
		}

		public PlaybackScrubberContextMenuSource() : base()
		{
			this.InitializeComponent();
		}
	}
}
