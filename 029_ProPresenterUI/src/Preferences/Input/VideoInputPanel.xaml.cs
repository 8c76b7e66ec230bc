/*
 * Code-behind for a panel that edits one live video input through bindable dependency properties:
 * the input, its audio delay, the device lists, a preview flag and the thumbnail commands. When
 * the preview host opens, its handle goes to LoadPreviewCommand and the resulting render view
 * handle is attached to the target. When the host closes, the released handle goes to
 * UnloadPreviewCommand. If the host opens before LoadPreviewCommand is bound, the target waits in
 * _pendingTarget until the command arrives.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.Common.Time;
using Pro.DO;
using Pro.Editor;
using Pro.ssAPI.Devices;
using ProPresenter.DO.LiveVideo;
using Pro.UI;
using ProPresenter.Controller;
using Pro.UI.Utility;

namespace ProPresenter.UI.Preferences.Input {
    public partial class VideoInputPanel {
		public LiveVideoInput VideoInput {
			get { return (LiveVideoInput)GetValue(VideoInputProperty); }
			set { SetValue(VideoInputProperty, value); }
		}

		public static readonly DependencyProperty VideoInputProperty =
			DependencyProperty.Register("VideoInput",
										typeof(LiveVideoInput), typeof(VideoInputPanel));

		public TimeSlice AudioDelay {
			get { return (TimeSlice)GetValue(AudioDelayProperty); }
			set { SetValue(AudioDelayProperty, value); }
		}

		/// <summary>
		/// This defaults to TimeSlice.Zero and binds two-way unless a binding says otherwise, so
		/// delay edits made in the panel flow back to the bound source.
		/// </summary>
		public static readonly DependencyProperty AudioDelayProperty =
			DependencyProperty.Register("AudioDelay",
										typeof(TimeSlice), typeof(VideoInputPanel),
										new FrameworkPropertyMetadata(TimeSlice.Zero, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		public IEnumerable<IAudioInputDevice> AudioDevices {
			get { return (IEnumerable<IAudioInputDevice>)GetValue(AudioDevicesProperty); }
			set { SetValue(AudioDevicesProperty, value); }
		}

		public static readonly DependencyProperty AudioDevicesProperty =
			DependencyProperty.Register("AudioDevices",
										typeof(IEnumerable<IAudioInputDevice>), typeof(VideoInputPanel));

		public IEnumerable<IVideoInputDevice> VideoDevices {
			get { return (IEnumerable<IVideoInputDevice>)GetValue(VideoDevicesProperty); }
			set { SetValue(VideoDevicesProperty, value); }
		}

		public static readonly DependencyProperty VideoDevicesProperty =
			DependencyProperty.Register("VideoDevices",
										typeof(IEnumerable<IVideoInputDevice>), typeof(VideoInputPanel));

		public bool IsPreviewActive {
			get { return (bool)GetValue(IsPreviewActiveProperty); }
			set { SetValue(IsPreviewActiveProperty, value); }
		}

		/// <summary>
		/// This starts as true and, like AudioDelay, binds two-way by default, so the panel can
		/// switch the preview flag on the source.
		/// </summary>
		public static readonly DependencyProperty IsPreviewActiveProperty =
			DependencyProperty.Register("IsPreviewActive",
										typeof(bool), typeof(VideoInputPanel),
										new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		public ICommand CaptureThumbnailCommand {
			get { return (ICommand)GetValue(CaptureThumbnailCommandProperty); }
			set { SetValue(CaptureThumbnailCommandProperty, value); }
		}

		public static readonly DependencyProperty CaptureThumbnailCommandProperty =
			DependencyProperty.Register("CaptureThumbnailCommand",
										typeof(ICommand), typeof(VideoInputPanel));

		public ICommand SelectThumbnailCommand {
			get { return (ICommand)GetValue(SelectThumbnailCommandProperty); }
			set { SetValue(SelectThumbnailCommandProperty, value); }
		}

		public static readonly DependencyProperty SelectThumbnailCommandProperty =
			DependencyProperty.Register("SelectThumbnailCommand",
										typeof(ICommand), typeof(VideoInputPanel));

		public ICommand ClearThumbnailCommand {
			get { return (ICommand)GetValue(ClearThumbnailCommandProperty); }
			set { SetValue(ClearThumbnailCommandProperty, value); }
		}

		public static readonly DependencyProperty ClearThumbnailCommandProperty =
			DependencyProperty.Register("ClearThumbnailCommand",
										typeof(ICommand), typeof(VideoInputPanel));

		public ICommand<CreateRenderViewParameters> LoadPreviewCommand {
			get { return (ICommand<CreateRenderViewParameters>)GetValue(LoadPreviewCommandProperty); }
			set { SetValue(LoadPreviewCommandProperty, value); }
		}

		/// <summary>
		/// The change callback is what drains _pendingTarget; WPF runs it only when the bound
		/// command value actually changes.
		/// </summary>
		public static readonly DependencyProperty LoadPreviewCommandProperty =
			DependencyProperty.Register("LoadPreviewCommand",
										typeof(ICommand<CreateRenderViewParameters>), typeof(VideoInputPanel),
										new FrameworkPropertyMetadata(null, OnLoadPreviewCommandPropertyChanged));

		public ICommand<DestroyRenderViewParameters> UnloadPreviewCommand {
			get { return (ICommand<DestroyRenderViewParameters>)GetValue(UnloadPreviewCommandProperty); }
			set { SetValue(UnloadPreviewCommandProperty, value); }
		}

		public static readonly DependencyProperty UnloadPreviewCommandProperty =
			DependencyProperty.Register("UnloadPreviewCommand",
										typeof(ICommand<DestroyRenderViewParameters>), typeof(VideoInputPanel));

		static void OnLoadPreviewCommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			(d as VideoInputPanel)?.LoadPreviewCommandPropertyChanged();
		}

		/// <summary>
		/// This holds a preview target whose host opened while LoadPreviewCommand was still null.
		/// Only the latest target is kept, because each early open overwrites it.
		/// </summary>
		RenderTarget _pendingTarget;


		public VideoInputPanel() {
			InitializeComponent();
		}

		void LoadPreviewCommandPropertyChanged() {
			// A change to null, or a change with no target waiting, does nothing here.
			if (LoadPreviewCommand != null && _pendingTarget != null) {
				LoadPreview(_pendingTarget);
				// The field is cleared after loading so that a later rebinding of the command does
				// not create a second render view for the same target.
				_pendingTarget = null;
			}
		}

		void PreviewArea_HostOpened(RenderTarget target) {
			if (LoadPreviewCommand == null) {
				_pendingTarget = target;
				return;
			}
			LoadPreview(target);
		}

		void LoadPreview(RenderTarget target) {
			// The render view is tagged with the input preference tab view type and given the
			// target's host handle.
			var createRenderViewParameters = new CreateRenderViewParameters(RenderViewType.InputPreferenceTab, target.HostHandle);
			// The handle is read back from the same parameters object after Invoke. It is attached
			// only when the command returns true, so a failed load leaves the target without a
			// handle.
			if (LoadPreviewCommand.Invoke(createRenderViewParameters))
				target.AssignTargetHandle(createRenderViewParameters.RenderViewHandle);
		}

		void PreviewArea_HostClosed(RenderTarget target) {
			// The target gives up its handle first, and that handle is what the unload command
			// receives to destroy the view.
			var parameters = new DestroyRenderViewParameters(target.ReleaseTargetHandle());
			UnloadPreviewCommand.Invoke(parameters);
		}
	}
}
