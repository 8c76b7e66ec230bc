/*
 * Runs a single, reusable floating inspector window for video and audio cues. It previews the
 * current cue through previewPlayer and a progress bar, and lets the user set in/out points, rate,
 * volume, flip, effects, source file and thumbnail, and step through a list of cues.
 * GetCueInspector builds the window once. Closing only hides it and turns off the render engine's
 * cue-inspector rendering. Assigning CueItem replaces the DataContext, which rebinds the cue's
 * PropertyChanged and resets the player and the marks. Code that switches CueItem must detach the
 * effect events before the switch and attach them after.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.UndoRedo;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.Resources;
using DirectShowLib;
using WindowState = System.Windows.WindowState;
using ProPresenter.Common.Resources;

namespace ProPresenter.UI.Tools
{
	public partial class RVCueInspector : RVTransparentWindow, INotifyPropertyChanged
	{
		/// <summary>
		/// Seconds of the spot last chosen by releasing the mouse on the progress bar.
		/// SetInPosition and SetOutPosition use it instead of the player position while _cueChanged
		/// is still set.
		/// </summary>
		private double _currentPosition;
		private ObservableCollection<RVMediaCue> _cues;
		/// <summary>
		/// Set when a new cue becomes the DataContext. It is cleared by the first player position
		/// callback, which also rewinds the preview.
		/// </summary>
		private bool _cueChanged;
		/// <summary>
		/// True from mouse-down to mouse-up on the progress bar, so player position updates don't
		/// fight the user's drag.
		/// </summary>
		private bool _busyFlag;
		/// <summary>
		/// Holds at most two bookmarks as percentages of the duration: the green in mark at index 0
		/// and the red out mark after it.
		/// </summary>
		private ObservableCollection<Bookmark> _marks;
		private bool _hasNextMediaCue;
		private bool _hasPreviousMediaCue;
		private RVAudioDeviceInfo _selectedAudioOutputDevice;
		private List<RVAudioDeviceInfo> _audioOutputDevices;
		/// <summary>
		/// Starts false, so EnsureVisible does nothing for a freshly built window; a new window
		/// appears through ShowCueInspector instead.
		/// </summary>
		private bool _isHidden;
		private RVSSRenderEngine _ssRenderEngine;
		public static readonly DependencyProperty CueItemProperty;
		public static RoutedCommand GoToStartPlaybackCommand;
		public static RoutedCommand FastRewindPlaybackCommand;
		public static RoutedCommand FastForwardPlaybackCommand;
		public static RoutedCommand GoToEndPlaybackCommand;
		public static RoutedCommand InCommand;
		public static RoutedCommand OutCommand;
		public static RoutedCommand ResetCommand;
		public static RoutedCommand ResetMediaAttributeCommand;
		public static RoutedCommand SetThumbnailCommand;
		public static RoutedCommand StartPlayCommand;
		public static RoutedCommand PauseCommand;

		/// <summary>
		/// Each get rebuilds the list from the DirectShow audio renderer category and replaces
		/// _audioOutputDevices, so two reads give different list instances. Only the default
		/// DirectSound device, renamed, and names that begin with "DirectSound: " are kept.
		/// </summary>
		public List<RVAudioDeviceInfo> AudioOutputDevices
		{
			get
			{
				_audioOutputDevices = new List<RVAudioDeviceInfo>();
				var devices = DsDevice.GetDevicesOfCat(FilterCategory.AudioRendererCategory);

				foreach (var device in devices)
				{
					String deviceDescription;

					if (device.Name.Equals("Default DirectSound Device"))
					{
						_audioOutputDevices.Add(new RVAudioDeviceInfo { DeviceName = "Built-in Output", DevicePath = device.DevicePath });
					}
					else if (device.Name.StartsWith("DirectSound: "))
					{
						// Strips the prefix, so "DirectSound: Speakers" becomes "Speakers".
						deviceDescription = device.Name.Substring(device.Name.IndexOf("DirectSound: ") + "DirectSound: ".Length);
						_audioOutputDevices.Add(new RVAudioDeviceInfo { DeviceName = deviceDescription, DevicePath = device.DevicePath });
					}
				}

				return _audioOutputDevices;
			}
		}

		/// <summary>
		/// The setter pauses the cue, switches the preview player's device, notifies bindings, then
		/// calls PlayMedia. The cue therefore plays afterwards whether or not it was playing
		/// before.
		/// </summary>
		public RVAudioDeviceInfo SelectedAudioOutputDevice
		{
			get
			{
				return _selectedAudioOutputDevice;
			}
			set
			{
				_selectedAudioOutputDevice = value;

				if (CueItem != null)
				{
					CueItem.PauseMedia();
				}

				this.previewPlayer.SelectedAudioOutputDevice = value;
				this.NotifyPropertyChanged("SelectedAudioOutputDevice");

				if (CueItem != null)
				{
					CueItem.PlayMedia();
				}
			}
		}

		public bool HasNextMediaCue
		{
			get
			{
				return this._hasNextMediaCue;
			}
			set
			{
				this._hasNextMediaCue = value;
				this.NotifyPropertyChanged("HasNextMediaCue");
			}
		}

		public bool HasPreviousMediaCue
		{
			get
			{
				return this._hasPreviousMediaCue;
			}
			set
			{
				this._hasPreviousMediaCue = value;
				this.NotifyPropertyChanged("HasPreviousMediaCue");
			}
		}

		public ObservableCollection<Bookmark> Marks
		{
			get
			{
				return this._marks;
			}
			private set
			{
				this._marks = value;
			}
		}

		/// <summary>
		/// The one shared instance, created lazily by GetCueInspector.
		/// </summary>
		public static RVCueInspector CueInspector
		{
			get;
			set;
		}

		/// <summary>
		/// Backed by CueItemProperty, so every assignment runs CueItemProperty_PropertyChanged,
		/// which swaps the DataContext and rebuilds the marks.
		/// </summary>
		public RVMediaCue CueItem
		{
			get { return (RVMediaCue)GetValue(CueItemProperty); }
			set { SetValue(CueItemProperty, value); }
		}

		/// <summary>
		/// Created on first read. The constructor's Initialize reads it before SetMediaCues can use
		/// _cues directly.
		/// </summary>
		public ObservableCollection<RVMediaCue> Cues
		{
			get
			{
				if (this._cues == null)
				{
					this._cues = new ObservableCollection<RVMediaCue>();
				}
				return this._cues;
			}
		}

		static RVCueInspector()
		{
			RVCueInspector.CueItemProperty = DependencyProperty.Register("CueItem", typeof(RVMediaCue), typeof(RVCueInspector), new PropertyMetadata(new PropertyChangedCallback(RVCueInspector.CueItemProperty_PropertyChanged)));
			RVCueInspector.GoToStartPlaybackCommand = new RoutedCommand();
			RVCueInspector.FastRewindPlaybackCommand = new RoutedCommand();
			RVCueInspector.FastForwardPlaybackCommand = new RoutedCommand();
			RVCueInspector.GoToEndPlaybackCommand = new RoutedCommand();
			RVCueInspector.InCommand = new RoutedCommand();
			RVCueInspector.OutCommand = new RoutedCommand();
			RVCueInspector.ResetCommand = new RoutedCommand();
			RVCueInspector.ResetMediaAttributeCommand = new RoutedCommand();
			RVCueInspector.SetThumbnailCommand = new RoutedCommand();
			RVCueInspector.StartPlayCommand = new RoutedCommand();
			RVCueInspector.PauseCommand = new RoutedCommand();
			// Replaces the WindowState metadata for this window type so every state change passes
			// through OnCoerceWindowStateChanged.
			Window.WindowStateProperty.OverrideMetadata(typeof(RVCueInspector), new FrameworkPropertyMetadata(WindowState.Normal, new PropertyChangedCallback(RVCueInspector.OnWindowStateChanged), new CoerceValueCallback(RVCueInspector.OnCoerceWindowStateChanged)));
		}

        /// <summary>
        /// Coerces any Minimized or Maximized request back to Normal, so the inspector can't be
        /// minimized or maximized.
        /// </summary>
        static object OnCoerceWindowStateChanged(DependencyObject d, object baseValue)
        {
			var window = d as RVCueInspector;
			if (window != null)
			{
				if ((WindowState)baseValue != WindowState.Normal)
				{
					baseValue = WindowState.Normal;
					window.SetValue(WindowStateProperty, WindowState.Normal);
				}
			}
			return baseValue;
		}

        private static void OnWindowStateChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
			
		}

		/// <summary>
		/// Creates the singleton on first use. On later calls, EnsureVisible reshows the window
		/// only if Window_Closing hid it earlier.
		/// </summary>
		public static RVCueInspector GetCueInspector()
		{
			if (RVCueInspector.CueInspector == null)
			{
				RVCueInspector.CueInspector = new RVCueInspector();
			}
			RVCueInspector.CueInspector.EnsureVisible();
			return RVCueInspector.CueInspector;
		}

		/// <summary>
		/// Initialize must run after InitializeComponent, because choosing the audio device writes
		/// to the named previewPlayer element.
		/// </summary>
		private RVCueInspector()
		{
			this._ssRenderEngine = RVSSRenderEngine.GetInstance();
			this.InitializeComponent();
			this.Initialize();
			this.SetCommandBindings();
		}

		private void Initialize()
		{

			this.Marks = new ObservableCollection<Bookmark>();

			// Removing before adding keeps the handler from being attached twice.
			this.Cues.CollectionChanged -= new NotifyCollectionChangedEventHandler(Cues_CollectionChanged);
			this.Cues.CollectionChanged += new NotifyCollectionChangedEventHandler(Cues_CollectionChanged);

			RVWindow.SetupOwnerToMainWindow(this);

			// CueItem is still null here, so the setter only passes the device to previewPlayer,
			// without pausing or playing.
			if (this.AudioOutputDevices.Count > 0)
			{
				this.SelectedAudioOutputDevice = this.AudioOutputDevices[0];
			}
		}

		private void SetCommandBindings()
		{
			this.CommandBindings.Add(new CommandBinding(RVCueInspector.GoToStartPlaybackCommand, new ExecutedRoutedEventHandler(GoToStart)));
			this.CommandBindings.Add(new CommandBinding(RVCueInspector.GoToEndPlaybackCommand, new ExecutedRoutedEventHandler(GoToEnd)));
			this.CommandBindings.Add(new CommandBinding(RVCueInspector.FastForwardPlaybackCommand, new ExecutedRoutedEventHandler(FastForward)));
			this.CommandBindings.Add(new CommandBinding(RVCueInspector.FastRewindPlaybackCommand, new ExecutedRoutedEventHandler(FastRewind)));
			this.CommandBindings.Add(new CommandBinding(RVCueInspector.InCommand, new ExecutedRoutedEventHandler(SetInPosition)));
			this.CommandBindings.Add(new CommandBinding(RVCueInspector.OutCommand, new ExecutedRoutedEventHandler(SetOutPosition)));
			this.CommandBindings.Add(new CommandBinding(RVCueInspector.ResetCommand, new ExecutedRoutedEventHandler(ResetInOutPosition)));
			this.CommandBindings.Add(new CommandBinding(RVCueInspector.ResetMediaAttributeCommand, new ExecutedRoutedEventHandler(ResetMediaAttributeCommand_Executed)));
			this.CommandBindings.Add(new CommandBinding(RVCueInspector.SetThumbnailCommand, new ExecutedRoutedEventHandler(SetThumbnailCommand_Executed)));

			this.CommandBindings.Add(new CommandBinding(RVCueInspector.StartPlayCommand, new ExecutedRoutedEventHandler(StartPlay)));
			this.CommandBindings.Add(new CommandBinding(RVCueInspector.PauseCommand, new ExecutedRoutedEventHandler(PauseNow)));
		}


		/// <summary>
		/// EnableModelessKeyboardInterop lets this WPF window get keyboard input while a Windows
		/// Forms message loop runs. The first call shows the window; later calls only activate it.
		/// Any exception is swallowed.
		/// </summary>
		public void ShowCueInspector()
		{
			try
			{
				System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(this);

				if (!this.IsLoaded)
				{
					base.Show();
				}
				else if (!base.IsActive)
				{
					base.Activate();
				}

			}
			catch
			{
			}
		}

		/// <summary>
		/// Set the Cues collection
		/// </summary>
		/// <param name="mediaCues"></param>
		public void SetMediaCues(IEnumerable<RVMediaCue> mediaCues)
		{
			// Detaches from the outgoing cue first. When no video or audio cue survives the
			// filter, CueItem keeps its old value and the else branch re-attaches to that same
			// cue.
			DetachFXEvents();
			_cues.Clear();

			foreach (RVMediaCue cue in mediaCues)
			{
				if (cue != null)
				{
					if (cue.MediaType == RVDisplayElementType.Video || cue.MediaType == RVDisplayElementType.Audio)
					{
						// Each Add fires Cues_CollectionChanged, which updates the Next/Previous
						// flags.
						_cues.Add(cue);
					}
				}
			}

			if (_cues.Count > 0)
			{
				// Assigning CueItem resets the preview through the property callback before the
				// effects panel is rebuilt for the same cue.
				CueItem = _cues[0];
				EffectsPanel.DataContext = new EffectsViewModel(CueItem.EffectsItems);
				AttachFXEvents();
			}
			else
			{
				AttachFXEvents();
			}
		}

		/// <summary>
		/// Set the Cues collection so that only one single item present in collection
		/// </summary>
		/// <param name="mediaCue"></param>
		public void SetMediaCues(RVMediaCue mediaCue)
		{
			// Unlike the list overload, the cue is added with no null or media-type check. After
			// the Add the count check always passes.
			DetachFXEvents();
			_cues.Clear();
			_cues.Add(mediaCue);

			if (_cues.Count > 0)
			{
				CueItem = _cues[0];
				EffectsPanel.DataContext = new EffectsViewModel(CueItem.EffectsItems);
				AttachFXEvents();
			}
		}

		/// <summary>
		/// With zero or one cue, both navigation flags are cleared. With more cues, only Next is
		/// enabled; Previous keeps its value.
		/// </summary>
		private void Cues_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (Cues.Count <= 1)
			{
				HasNextMediaCue = false;
				HasPreviousMediaCue = false;
			}
			else
				HasNextMediaCue = true;
		}

		private void chkImageBlur_Checked(object sender, RoutedEventArgs e)
		{
			
		}

		private void chkEdgeBlur_Checked(object sender, RoutedEventArgs e)
		{
			
		}

		/// <summary>
		/// Sets the DataContext, which raises DataContextChanged, then rebuilds Marks from the new
		/// cue. For example, InTime 30 s in a 120 s cue gives a green mark at 25.
		/// </summary>
		private static void CueItemProperty_PropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			RVCueInspector cueProperties = sender as RVCueInspector;

			cueProperties.DataContext = e.NewValue;

			RVMediaCue mediacue = e.NewValue as RVMediaCue;
			cueProperties.Marks.Clear();

			if (mediacue != null)
			{
				if (mediacue.InTime.Ticks != 0)
					cueProperties.Marks.Add(new Bookmark(mediacue.InTime.Ticks / (double)mediacue.Duration.Ticks * 100, System.Windows.Media.Brushes.Green));
			}

			if (mediacue != null)
			{
				// The red mark is skipped when OutTime and Duration share the same whole second.
				// For example, 119.6 s against 119.9 s truncate to 119 and 119.
				if ((int)mediacue.OutTime.TotalSeconds != (int)mediacue.Duration.TotalSeconds)
				{
					if (mediacue.OutTime.Ticks != 0)
						cueProperties.Marks.Add(new Bookmark(mediacue.OutTime.Ticks / (double)mediacue.Duration.Ticks * 100, System.Windows.Media.Brushes.Red));
				}
			}

			cueProperties.previewProgress.SetMarks(cueProperties.Marks);


		}

		/// <summary>
		/// Closing is cancelled and the window only hides, so the singleton and its state survive
		/// for the next GetCueInspector.
		/// </summary>
		private void Window_Closing(object sender, CancelEventArgs e)
		{
			this.EnsureHidden();
			e.Cancel = true;
		}

		/// <summary>
		/// Pauses the preview and stops the engine's cue-inspector rendering before hiding. The
		/// flag makes repeated calls harmless.
		/// </summary>
		private void EnsureHidden()
		{
			if (!_isHidden)
			{
				if (this.previewPlayer != null)
				{
					this.previewPlayer.Pause();
				}

				this._ssRenderEngine.DisableCueInspectorRendering();
				base.Hide();
				_isHidden = true;
			}
		}

		/// <summary>
		/// Resumes the engine's cue-inspector rendering only after the window is shown again.
		/// </summary>
		private void EnsureVisible()
		{
			if (_isHidden)
			{
				base.Show();
				_isHidden = false;
				this._ssRenderEngine.EnableCueInspectorRendering();
			}

		}

		/// <summary>
		/// Moves the PropertyChanged subscription from the old cue to the new one, using -= first
		/// to avoid a duplicate. It then reloads the player, flip and volume/rate, and sets
		/// _cueChanged so the next position callback rewinds.
		/// </summary>
		private void CueProperties_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			RVMediaCue cueItemOld = e.OldValue as RVMediaCue;
			if (cueItemOld != null)
			{
				cueItemOld.PropertyChanged -= new PropertyChangedEventHandler(cue_PropertyChanged);
			}
			RVMediaCue cueItemNew = e.NewValue as RVMediaCue;

			if (cueItemNew != null)
			{
				cueItemNew.PropertyChanged -= new PropertyChangedEventHandler(cue_PropertyChanged);
				cueItemNew.PropertyChanged += new PropertyChangedEventHandler(cue_PropertyChanged);
				this.ResetInspectorUI();
				this.FlipPreview();
				this.ResetPreview();
				// Going through 0.1 first gives a real value change even when the bar already sits
				// at 0, so the bar's change notification still fires.
				this.previewProgress.Value = .1;
				this.previewProgress.Value = 0;
				_cueChanged = true;
			}
		}

		/// <summary>
		/// Expects CueItem to be non-null. The bar's Maximum is in milliseconds, matching the
		/// millisecond values that previewPlayer_PositionChanged writes into it.
		/// </summary>
		private void ResetInspectorUI()
		{
			this.ResetMarks();
			
			if(this.CueItem.MediaPath != string.Empty)
				this.previewPlayer.Source = new Uri(CueItem.MediaPath);

			this.previewPlayer.Duration = this.CueItem.Description.Duration;
			this.previewPlayer.Position = TimeSpan.Zero;
			this.previewPlayer.RemainingTime = this.CueItem.Description.Duration;
			this.previewPlayer.SelectedAudioOutputDevice = this.SelectedAudioOutputDevice;
			this.previewProgress.Maximum = CueItem.Description.Duration.TotalMilliseconds;
		}

		/// <summary>
		/// Same mark rules as CueItemProperty_PropertyChanged, but read from the current CueItem.
		/// </summary>
		private void ResetMarks()
		{
			this.Marks.Clear();

			if (CueItem != null)
			{
				if (CueItem.InTime.Ticks != 0)
					this.Marks.Add(new Bookmark(CueItem.InTime.Ticks / (double)CueItem.Duration.Ticks * 100, System.Windows.Media.Brushes.Green));

			}

			if (CueItem != null)
			{
				if ((int)CueItem.OutTime.TotalSeconds != (int)CueItem.Duration.TotalSeconds)
				{
					if (CueItem.OutTime.Ticks != 0)
						this.Marks.Add(new Bookmark(CueItem.OutTime.Ticks / (double)CueItem.Duration.Ticks * 100, System.Windows.Media.Brushes.Red));
				}
				
			}

			this.previewProgress.SetMarks(this.Marks);
		}



		/// <summary>
		/// Maps each changed cue property to the matching preview update. Unknown names are
		/// ignored.
		/// </summary>
		private void cue_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "FlipHorizontally":
					this.FlipPreview();
					break;
				case "FlipVertically":
					this.FlipPreview();
					break;
				case "ScaleType":
					this.ResetPreview();
					break;
				case "Description":
					this.ChangePreviewSource();
					break;
				case "Volume":
					this.previewPlayer.Volume = (int)this.CueItem.Volume;
					break;
				case "Rate":
					this.previewPlayer.SpeedRatio = this.CueItem.Rate;
					break;
			}
		}

		private void SetPlayState()
		{
			double rate = this.CueItem.Rate;
		}

		/// <summary>
		/// Reloads from the new MediaPath, rewinds, then runs the full ResetInspectorUI again,
		/// including duration and marks.
		/// </summary>
		private void ChangePreviewSource()
		{
			if (CueItem != null)
			{
				this.previewPlayer.Source = new Uri(this.CueItem.MediaPath, UriKind.RelativeOrAbsolute);
				this.previewPlayer.Position = TimeSpan.Zero;
				this.ResetInspectorUI();
			}
		}

		private void ResetPreview()
		{
			if (CueItem != null)
			{
				this.previewPlayer.Volume = this.CueItem.Volume;
				this.previewPlayer.SpeedRatio = this.CueItem.Rate;
			}
		}

		/// <summary>
		/// Flipping is applied by the render engine, not by a transform on previewPlayer.
		/// </summary>
		private void FlipPreview()
		{
			if (CueItem != null)
			{
				this._ssRenderEngine.SetCIFlip(CueItem.FlipHorizontally, CueItem.FlipVertically);
			}
		}

		private void SetScaleTransformation(double scaleX, double scaleY)
		{
			ScaleTransform scaleTransform = new ScaleTransform(scaleX, scaleY);
			this.previewPlayer.RenderTransform = scaleTransform;
		}

		/// <summary>
		/// Runs on Loaded because the region needs the window handle. FindResource throws if no
		/// resource with that key exists.
		/// </summary>
		private void CueProperties_Loaded(object sender, RoutedEventArgs e)
		{
			this.FlipPreview();
			this.ResetPreview();

			CreateRoundedRectangleWindow();

			//////////////////////////
			//////Attribute Container
			//////////////////////////
			string resourcestring = "DefaultContent";
			object resource = FindResource(resourcestring);
			this.MediaAttributeContainer.Content = resource;
		}


		[DllImport("user32.dll", EntryPoint = "SetWindowRgn")]
		static extern int SetWindowRgn(IntPtr hWnd, IntPtr hRgn, bool bRedraw);
		[DllImport("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
		static extern IntPtr CreateRoundRectRgn
		(
			 int x1,
			 int y1,
			 int x2,
			 int y2,
			 int cx,
			 int cy
		);

		
		/// <summary>
		/// Converts the WPF size to device pixels, so a Width of 400 at a 1.5 scale gives 600. The
		/// height gets 10 extra units. The rounded region starts at (2,2) with 17-pixel corner
		/// ellipses.
		/// </summary>
		private void CreateRoundedRectangleWindow()
		{
			var source = PresentationSource.FromVisual(this);
			double diffWidth = this.Width, diffHeight = this.Height + 10;
			if (source != null)
			{
				diffWidth *= source.CompositionTarget.TransformToDevice.M11;
				diffHeight *= source.CompositionTarget.TransformToDevice.M22;
			}
			IntPtr ptr = new WindowInteropHelper(this).Handle;
			// Once SetWindowRgn succeeds, the system owns the region handle.
			SetWindowRgn(ptr, CreateRoundRectRgn(2, 2, (int)diffWidth, (int)diffHeight, 17, 17), true);
		}

		/// <summary>
		/// The bar reports a percentage. For example, 25 on a 200 s clip seeks to 50 s.
		/// </summary>
		private void previewProgress_PositionChanged(object sender, EventArgs e)
		{
			RVProgressBarPositionChangedEventArgs args = e as RVProgressBarPositionChangedEventArgs;

			if (args != null)
			{
				double currentPosition = previewPlayer.Duration.TotalSeconds * args.Position / 100;
				previewPlayer.ResetPosition(TimeSpan.FromSeconds(currentPosition));
			}		
		}

		/// <summary>
		/// The first callback after a cue switch rewinds the preview and clears _cueChanged. Later
		/// callbacks copy the position into the bar in milliseconds, unless a drag is in progress.
		/// </summary>
		private void previewPlayer_PositionChanged(MediaInfo obj)
		{
			if (_cueChanged)
			{
				previewPlayer.Position = TimeSpan.Zero;
				previewPlayer.RemainingTime = CueItem.Description.Duration;
				if (_cueChanged)
					_cueChanged = false;

			}
			else
			{
				if (!_busyFlag)
				{
					this.previewProgress.Value = (double)obj.CurrentPosition.TotalMilliseconds;
				}
			}

			// If Video/Audio Ends
			if(obj.CurrentState == VideoState.Complete)
				this.previewProgress.Value = (double)obj.Duration.TotalMilliseconds;
		}

		private void previewProgress_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			_busyFlag = true;
		}

		/// <summary>
		/// Ends the drag and seeks to the release point. For example, x = 75 on a 300-wide bar
		/// gives 25%, which is 20 s of an 80 s clip. That time is also kept in _currentPosition.
		/// </summary>
		private void previewProgress_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			_busyFlag = false;
			previewProgress.ReleaseMouseCapture();
			Point currentPoint = e.GetPosition(sender as IInputElement);
			double percentage = this.GetPositionFromPoint(currentPoint);
			_currentPosition = previewPlayer.Duration.TotalSeconds * percentage / 100;
			previewPlayer.ResetPosition(TimeSpan.FromSeconds(_currentPosition));
		}

		/// <summary>
		/// Clamps to 0–100, so a release past either end seeks to the start or the end. It returns
		/// 0 if the bar is missing.
		/// </summary>
		private double GetPositionFromPoint(Point point)
		{
			double percentage = 0;
			if (previewProgress != null)
			{
				percentage = (point.X / previewProgress.ActualWidth) * 100;
				if (percentage < 0)
					percentage = 0;
				if (percentage > 100)
					percentage = 100;
			}
			return percentage;
		}

		/// <summary>
		/// While the button is held, the bar takes back mouse capture so dragging can continue
		/// outside it and the mouse-up still reaches the bar.
		/// </summary>
		private void previewProgress_MouseLeave(object sender, MouseEventArgs e)
		{
			if (e.LeftButton == MouseButtonState.Pressed)
			{
				if (Mouse.Captured == null || !Mouse.Captured.Equals(sender as IInputElement))
				{
					previewProgress.Focus();
					previewProgress.CaptureMouse();
				}
			}
		}

		protected override void OnLostFocus(RoutedEventArgs e)
		{
			base.OnLostFocus(e);
		}

		protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
			base.OnLostKeyboardFocus(e);
		}

		private void TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Return commits the text box as the cue's display name and drops keyboard focus.
			if (e.Key == Key.Return)
			{
				CueItem.DisplayName = LabelNameInputTxtBox.Text;
				Keyboard.ClearFocus();
			}
		}

		/// <summary>
		/// Same recapture as previewProgress_MouseLeave, for capture lost during a drag.
		/// </summary>
		private void previewProgress_LostMouseCapture(object sender, MouseEventArgs e)
		{
			if (e.LeftButton == MouseButtonState.Pressed)
			{
				if (Mouse.Captured == null || !Mouse.Captured.Equals(sender as IInputElement))
				{
					previewProgress.Focus();
					previewProgress.CaptureMouse();
				}
			}
		}

		/// <summary>
		/// If the media file no longer exists, a message is shown instead. Otherwise the file opens
		/// in Explorer with its /select switch, which selects the file inside its folder.
		/// </summary>
		private void FindTarget_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			if (CueItem != null)
			{
				if (!File.Exists(CueItem.MediaPath))
				{
					string errorMessage = String.Format(System.Threading.Thread.CurrentThread.CurrentCulture, RVCommonResources.MESSAGE_FILE_DOES_NOT_EXIST, CueItem.MediaPath);
					RVMessageBox.Show(errorMessage, null);
					return;
				}

				StringBuilder str = new StringBuilder();
				str.Append("/select,");
				str.Append("\"" + CueItem.MediaPath + "\"");

				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("explorer.exe", str.ToString()) { WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal });
			}
		}

		/// <summary>
		/// The Tag is read as a fraction and scaled by 100, so a Tag of "0.5" sets Rate to 50.
		/// </summary>
		private void Rate_Click(object sender, RoutedEventArgs e)
		{
			RVButton btnRate = sender as RVButton;
			CueItem.Rate = (Convert.ToDouble(btnRate.Tag) * 100);
		}

		/// <summary>
		/// Same scaling as Rate_Click, stored as a float volume.
		/// </summary>
		private void Volume_Click(object sender, RoutedEventArgs e)
		{
			RVButton btnVolume = sender as RVButton;
			this.CueItem.Volume = (float)Convert.ToDouble(btnVolume.Tag) * 100f;
		}

		private void SquareRadioButton_Checked(object sender, RoutedEventArgs e)
		{
			// The Tag must spell an VallaVelPosition name; other values are ignored.
			string strValue = ((FrameworkElement)sender).Tag.ToString();
			// IsDefined with a string compares names case-sensitively, so Parse only sees an exact
			// member name.
			if (Enum.IsDefined(typeof(VallaVelPosition), strValue))
			{
				this.previewPlayer.ScreenPosition = (VallaVelPosition)Enum.Parse(typeof(VallaVelPosition), strValue);
			}
		}

		/// <summary>
		/// Hands focus back to the session's main window, which is found through the current thread
		/// principal.
		/// </summary>
		private void CueProperties_Closed(object sender, EventArgs e)
		{
			IRVSession session = Thread.CurrentPrincipal as IRVSession;
			if (session != null && session.MainWindow != null)
			{
				session.MainWindow.Focus();
			}
		}

		private void cboEffects_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			object effectTag = (e.AddedItems[0] as ComboBoxItem).Tag;
		}

		/// <summary>
		/// Each playback command marks the event handled so routing stops at this window.
		/// </summary>
		private void GoToStart(object sender, ExecutedRoutedEventArgs e)
		{
			this.previewPlayer.GoToStart();
			e.Handled = true;
		}

		private void GoToEnd(object sender, ExecutedRoutedEventArgs e)
		{
			this.previewPlayer.GoToEnd();
			e.Handled = true;
		}

		private void FastRewind(object sender, ExecutedRoutedEventArgs e)
		{
			this.previewPlayer.Rewind();
			e.Handled = true;
		}

		private void FastForward(object sender, ExecutedRoutedEventArgs e)
		{
			this.previewPlayer.Forward();
			e.Handled = true;
		}

		private void PauseNow(object sender, ExecutedRoutedEventArgs e)
		{
			this.previewPlayer.Pause();
			e.Handled = true;
		}

		private void StartPlay(object sender, ExecutedRoutedEventArgs e)
		{
			this.previewPlayer.Play();
			e.Handled = true;
		}
		
		

		/// <summary>
		/// Ensures that the OutTime is always more than
		/// two seconds after the InTime.
		/// </summary>
		private void ConstrainOutTime()
		{
			// Pushes OutTime to just past two seconds after InTime, then caps it at Duration. For
			// example, InTime 10 s and OutTime 11 s become 12.001 s. With InTime 59 s in a 60 s
			// cue, OutTime becomes 60 s, so near the end the gap can be under two seconds.
			if (CueItem.OutTime.TotalSeconds <= CueItem.InTime.TotalSeconds + 2)
			{
				CueItem.OutTime = TimeSpan.FromSeconds(CueItem.InTime.TotalSeconds + 2.001);
				if (CueItem.OutTime > CueItem.Duration)
				{
					CueItem.OutTime = CueItem.Duration;
				}
			}
		}

		/// <summary>
		/// Does nothing with no cue, or when the player sits on the exact millisecond of the
		/// duration. While _cueChanged is set, the last bar release position is used instead of the
		/// player position. The mark percentage uses the player's duration.
		/// </summary>
		private void SetOutPosition(object sender, ExecutedRoutedEventArgs e)
		{
			if (CueItem != null && (int)previewPlayer.Position.TotalMilliseconds != (int)CueItem.Duration.TotalMilliseconds)
			{
				if (_marks == null)
					_marks = new ObservableCollection<Bookmark>();

				CueItem.OutTime = previewPlayer.Position;
				ConstrainOutTime();
				Bookmark b = new Bookmark(CueItem.OutTime.Ticks / (double)previewPlayer.Duration.Ticks * 100, System.Windows.Media.Brushes.Red);

				if (_cueChanged)
				{
					CueItem.OutTime = TimeSpan.FromSeconds(_currentPosition);
					ConstrainOutTime();
					b = new Bookmark(CueItem.OutTime.Ticks / (double)previewPlayer.Duration.Ticks * 100, System.Windows.Media.Brushes.Red);
				}

				// Places the red mark as the last entry. A single red mark is replaced, a single
				// green mark gets the red one after it, and with two marks index 1 is overwritten.
				switch (_marks.Count)
				{
					case 0:
						_marks.Add(b);
						break;
					case 1:
						if (_marks[0].HighlightColor == System.Windows.Media.Brushes.Red)
						{
							_marks.RemoveAt(0);
							_marks.Add(b);
						}
						else
							_marks.Insert(1, b);
						break;
					case 2:
						_marks.RemoveAt(1);
						_marks.Insert(1, b);
						break;
				}

				previewProgress.SetMarks(this._marks);
			}

			e.Handled = true;
		}

		/// <summary>
		/// Does nothing at position zero. After storing InTime, it runs ConstrainOutTime and
		/// rebuilds the red mark, because moving In can push Out. For example, In 50 s with Out 51
		/// s in a 100 s clip moves Out to 52.001 s.
		/// </summary>
		private void SetInPosition(object sender, ExecutedRoutedEventArgs e)
		{
			if (CueItem != null && previewPlayer.Position != TimeSpan.Zero)
			{
				if (_marks == null)
					_marks = new ObservableCollection<Bookmark>();

				CueItem.InTime = previewPlayer.Position;
				Bookmark b = new Bookmark(previewPlayer.Position.Ticks / (double)previewPlayer.Duration.Ticks * 100, System.Windows.Media.Brushes.Green);

				if (_cueChanged)
				{
					TimeSpan inTime = TimeSpan.FromSeconds(_currentPosition);
					b = new Bookmark(inTime.Ticks / (double)previewPlayer.Duration.Ticks * 100, System.Windows.Media.Brushes.Green);
					CueItem.InTime = inTime;
				}

				// Keeps green at index 0. A lone green mark is replaced, a lone red mark gets
				// green inserted in front, and with two marks index 0 is overwritten.
				switch (_marks.Count)
				{
					case 0:
						_marks.Add(b);
						break;
					case 1:
						if (_marks[0].HighlightColor == System.Windows.Media.Brushes.Green)
						{
							_marks.RemoveAt(0);
							_marks.Add(b);
						}
						else
							_marks.Insert(0, b);
						break;
					case 2:
						_marks.RemoveAt(0);
						_marks.Insert(0, b);
						break;
				}

				ConstrainOutTime();
				Bookmark outMark = new Bookmark(CueItem.OutTime.Ticks / (double)previewPlayer.Duration.Ticks * 100, System.Windows.Media.Brushes.Red);

				// Count is at least one here, so a lone green mark gets the red one inserted after
				// it.
				switch (_marks.Count)
				{
					case 0:
						_marks.Add(outMark);
						break;
					case 1:
						if (_marks[0].HighlightColor == System.Windows.Media.Brushes.Red)
						{
							_marks.RemoveAt(0);
							_marks.Add(outMark);
						}
						else
							_marks.Insert(1, outMark);
						break;
					case 2:
						_marks.RemoveAt(1);
						_marks.Insert(1, outMark);
						break;
				}

				previewProgress.SetMarks(this._marks);
			}

			e.Handled = true;
		}

		private void ResetInOutPosition(object sender, ExecutedRoutedEventArgs e)
		{
			this.ResetInOut();
			e.Handled = true;
		}

		/// <summary>
		/// Restores the full range, empties _marks, and clears the bar's Bookmarks directly instead
		/// of calling SetMarks.
		/// </summary>
		private void ResetInOut()
		{
			if (CueItem != null)
			{
				CueItem.InTime = TimeSpan.Zero;
				CueItem.OutTime = CueItem.Duration;

				if (this._marks.Count == 2)
				{
					this._marks.RemoveAt(1);
				}
				if (this._marks.Count == 1)
				{
					this._marks.RemoveAt(0);
				}

				previewProgress.Bookmarks.Clear();
			}
		}

		/// <summary>
		/// Only the parameter "all", compared case-insensitively, resets anything. Every factor
		/// returns to 0 except EdgeBlurRadius, which returns to 1.
		/// </summary>
		private void ResetMediaAttributeCommand_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			string parameter = (e.Parameter as string);

			switch (parameter.ToLower())
			{
				case "all":
					RVMediaCue item = base.DataContext as RVMediaCue;

					item.HueFactor = 0;
					item.SaturationFactor = 0;
					item.ContrastFactor = 0;
					item.BrightnessFactor = 0;
					item.EdgeBlurFactor = 0;
					item.EdgeBlurRadius = 1;
					item.ImageBlurRadius = 0;
					break;
			}
		}

		private void SetThumbnailCommand_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			if (CueItem != null)
			{
				this.UpdateCueThumbnail();
			}
		}

		/// <summary>
		/// Previous is enabled whenever the current cue is in the list. The switch follows the
		/// required order: detach, assign CueItem, rebuild the effects panel, attach. Next is
		/// disabled on reaching the last cue.
		/// </summary>
		private void moveToNextMediaCue_Click(object sender, RoutedEventArgs e)
		{
			int currentCueIndex = Cues.IndexOf(CueItem);

			if (currentCueIndex >= 0 && currentCueIndex != -1)
				HasPreviousMediaCue = true;

			if (currentCueIndex != -1 && currentCueIndex != Cues.Count - 1)
			{
				DetachFXEvents();
				CueItem = Cues[++currentCueIndex];
				EffectsPanel.DataContext = new EffectsViewModel(CueItem.EffectsItems);
				AttachFXEvents();

				// Disable Next
				if (currentCueIndex == Cues.Count - 1)
					HasNextMediaCue = false;
				else
					HasNextMediaCue = true;
			}
		}

		/// <summary>
		/// Mirrors moveToNextMediaCue_Click. It moves back one cue and recomputes both flags from
		/// the new index.
		/// </summary>
		private void moveToPreviousMediaCue_Click(object sender, RoutedEventArgs e)
		{
			int currentCueIndex = Cues.IndexOf(CueItem);

			if (currentCueIndex > 0)
			{
				DetachFXEvents();
				CueItem = Cues[--currentCueIndex];
				EffectsPanel.DataContext = new EffectsViewModel(CueItem.EffectsItems);
				AttachFXEvents();
				
				if(currentCueIndex == Cues.Count - 1)
					HasNextMediaCue = false;
				else
					HasNextMediaCue = true;

				//Disable Previous
				if (currentCueIndex == 0)
					HasPreviousMediaCue = false;
				else
					HasPreviousMediaCue = true;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		private void NotifyPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// The dialog filter follows the cue's media type. A chosen file only updates
		/// CueItem.MediaPath; cancelling leaves the cue unchanged.
		/// </summary>
		private void ChooseSource_Button_Click(object sender, RoutedEventArgs e)
		{
			RVOpenFileDialog rvOpenFileDialog = new RVOpenFileDialog();
			switch (CueItem.MediaType)
			{
				case RVDisplayElementType.Audio:
					rvOpenFileDialog.FilterType = RVFilterType.Audio;
					break;
				case RVDisplayElementType.Video:
					rvOpenFileDialog.FilterType = RVFilterType.Video;
					break;
				case RVDisplayElementType.Image:
					rvOpenFileDialog.FilterType = RVFilterType.Images;
					break;
			}
			rvOpenFileDialog.ShowDialog();

			if (String.IsNullOrEmpty(rvOpenFileDialog.FileName) == false)
			{
				if (this.CueItem != null)
				{
					CueItem.MediaPath = rvOpenFileDialog.FileName;
				}
			}	
		}

		/// <summary>
		/// Must run before CueItem changes, or the old cue keeps calling this window's effect
		/// handlers.
		/// </summary>
		private void DetachFXEvents()
		{
			if (CueItem != null)
			{
				CueItem.FXSelectionChanged -= new RVMediaCue.OnFXSelectionChanged(OnFXSelectionChanged);
				CueItem.FXOptionChanged -= new RVMediaCue.OnFXOptionChanged(OnFXOptionChanged);
			}
		}

		/// <summary>
		/// Pair each call with DetachFXEvents. Attaching twice makes every effect change run twice.
		/// </summary>
		private void AttachFXEvents()
		{
			if (CueItem != null)
			{
				CueItem.FXSelectionChanged += new RVMediaCue.OnFXSelectionChanged(OnFXSelectionChanged);
				CueItem.FXOptionChanged += new RVMediaCue.OnFXOptionChanged(OnFXOptionChanged);
			}
		}

		/// <summary>
		/// Toggles the effect in the render engine, then takes a fresh thumbnail so the cue shows
		/// the result.
		/// </summary>
		private void OnFXSelectionChanged(EffectItem item)
		{
			this._ssRenderEngine.ToggleCIFX(item);
			UpdateCueThumbnail();
		}

		private void OnFXOptionChanged(EffectItem item)
		{
			this._ssRenderEngine.UpdateCIFX(item);
			UpdateCueThumbnail();
		}

		/// <summary>
		/// The engine's snapshot is disposed as soon as SetThumbnail returns, so nothing may keep
		/// that Bitmap past the call. A null snapshot leaves the thumbnail unchanged.
		/// </summary>
		private void UpdateCueThumbnail()
		{
			System.Drawing.Bitmap bitmap = this._ssRenderEngine.GetSnapshotCI();
			if (bitmap != null)
			{
				CueItem.SetThumbnail(bitmap);
				bitmap.Dispose();
			}
		}
	}
}
