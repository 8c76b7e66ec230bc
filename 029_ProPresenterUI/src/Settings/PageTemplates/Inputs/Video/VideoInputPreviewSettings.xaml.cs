using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.LiveVideo;
using Pro.UI.Controls;
using Pro.UI.Utility;
using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Video
{
	// VideoInputPreviewSettings.xaml 的互動邏輯
	public partial class VideoInputPreviewSettings
	{
		#region DependencyProperties
		public static readonly DependencyProperty VideoInputProperty = DependencyProperty.Register(
			nameof(VideoInput),
			typeof(LiveVideoInput),
			typeof(VideoInputPreviewSettings)
		);

		/// <summary>
		/// Defaults to true and binds two-way unless the binding says otherwise, so a preview
		/// toggled here writes back to its source.
		/// </summary>
		public static readonly DependencyProperty IsPreviewActiveProperty = DependencyProperty.Register(
			nameof(IsPreviewActive),
			typeof(bool),
			typeof(VideoInputPreviewSettings),
			new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault)
		);

		public static readonly DependencyProperty CaptureThumbnailCommandProperty = DependencyProperty.Register(
			nameof(CaptureThumbnailCommand),
			typeof(ICommand),
			typeof(VideoInputPreviewSettings)
		);

		public static readonly DependencyProperty SelectThumbnailCommandProperty = DependencyProperty.Register(
			nameof(SelectThumbnailCommand),
			typeof(ICommand),
			typeof(VideoInputPreviewSettings)
		);

		public static readonly DependencyProperty ClearThumbnailCommandProperty = DependencyProperty.Register(
			nameof(ClearThumbnailCommand),
			typeof(ICommand),
			typeof(VideoInputPreviewSettings)
		);

		public static readonly DependencyProperty ToggleVideoInputAudioMonitoringCommandProperty = DependencyProperty.Register(
			nameof(ToggleVideoInputAudioMonitoringCommand),
			typeof(ICommand),
			typeof(VideoInputPreviewSettings)
		);

		/// <summary>
		/// Typed as IRelayCommand&lt;RequestRenderParameter&gt;, so binding a plain ICommand fails
		/// the property's type check.
		/// </summary>
		public static readonly DependencyProperty RequestRenderCommandProperty = DependencyProperty.Register(
			nameof(RequestRenderCommand),
			typeof(IRelayCommand<RequestRenderParameter>),
			typeof(VideoInputPreviewSettings)
		);

		public static readonly DependencyProperty GotFocusCommandProperty = DependencyProperty.Register(
			nameof(GotFocusCommand),
			typeof(ICommand),
			typeof(VideoInputPreviewSettings)
		);
		#endregion

		#region Properties
		/// <summary>
		/// Source video input to get data from.
		/// </summary>
		public LiveVideoInput? VideoInput
		{
			// Null until bound, since no default value is registered.
			get => (LiveVideoInput?)GetValue(VideoInputProperty);
			set => SetValue(VideoInputProperty, value);
		}

		/// <summary>
		/// Enables/disables the preview.
		/// </summary>
		public bool IsPreviewActive
		{
			get => (bool)GetValue(IsPreviewActiveProperty);
			set => SetValue(IsPreviewActiveProperty, value);
		}

		/// <summary>
		/// Command for capturing the video thumbnail.
		/// </summary>
		public ICommand? CaptureThumbnailCommand
		{
			get => (ICommand?)GetValue(CaptureThumbnailCommandProperty);
			set => SetValue(CaptureThumbnailCommandProperty, value);
		}

		/// <summary>
		/// Command for selecting an image to use as the thumbnail.
		/// </summary>
		public ICommand? SelectThumbnailCommand
		{
			get => (ICommand?)GetValue(SelectThumbnailCommandProperty);
			set => SetValue(SelectThumbnailCommandProperty, value);
		}

		/// <summary>
		/// Command for clearing the video thumbnail.
		/// </summary>
		public ICommand? ClearThumbnailCommand
		{
			get => (ICommand?)GetValue(ClearThumbnailCommandProperty);
			set => SetValue(ClearThumbnailCommandProperty, value);
		}

		/// <summary>
		/// Command for toggling audio monitoring for the input's mixer channel.
		/// </summary>
		public ICommand? ToggleVideoInputAudioMonitoringCommand
		{
			get => (ICommand?)GetValue(ToggleVideoInputAudioMonitoringCommandProperty);
			set => SetValue(ToggleVideoInputAudioMonitoringCommandProperty, value);
		}

		/// <summary>
		/// The aspect ratio of the preview that should be displayed
		/// </summary>
		public double PreviewAspectRatio => (double)16 / (double)9;

		/// <summary>
		/// Handler invoked when preview requests a render
		/// </summary>
		public IRelayCommand<Pro.UI.Controls.RequestRenderParameter>? RequestRenderCommand
		{
			get => (IRelayCommand<Pro.UI.Controls.RequestRenderParameter>?)GetValue(RequestRenderCommandProperty);
			set => SetValue(RequestRenderCommandProperty, value);
		}

		/// <summary>
		/// Invoked when the container has been focused via keyboard shortcut.
		/// </summary>
		public ICommand? GotFocusCommand
		{
			get => (ICommand?)GetValue(GotFocusCommandProperty);
			set => SetValue(GotFocusCommandProperty, value);
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public VideoInputPreviewSettings()
		{
			InitializeComponent();
			// GotFocus bubbles, so focus landing on any child, such as the preview container, also
			// reaches this handler.
			GotFocus += VideoSettings_GotFocus;
			// Also raised when the control is hidden; OnGotFocus filters that case out.
			IsVisibleChanged += VideoSettings_IsVisibleChanged;
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// While the settings page for an existing input is being shown, the control is visible, but the actual preview
		/// VM remains unmodified, so no GotFocus is triggered.
		/// </summary>
		private void VideoSettings_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e) => OnGotFocus();

		private void VideoSettings_GotFocus(object sender, RoutedEventArgs e) => OnGotFocus();

		private void OnGotFocus()
		{
			// Showing and hiding both come through here, so this check keeps the command to the
			// shown state only.
			if (IsVisible)
			{
				// Does nothing when no command is bound.
				GotFocusCommand?.Invoke();
			}
		}
		#endregion
	}
}
