/*
 * Hosts an RVMediaPlayer that renders into a WinForms panel placed inside the template's
 * WindowsFormsHost, and exposes playback settings as dependency properties whose change callbacks
 * push each value to the player. When the template is applied, the control resolves its named
 * parts and subscribes to the media cue in its DataContext and to the display preferences
 * singleton. It then builds the player and, through an asynchronous dispatch, marks itself ready
 * and loads the element paused. Player time reports are marshalled through the Dispatcher into
 * Position, RemainingTime and PositionChanged. Cue or preference changes resize the preview canvas
 * or refresh scale and effects, and unloading disposes the player and host.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
namespace ProPresenter.UI.Tools
{
    public class RVMediaPlayerControl : ContentControl
    {
        /// <summary>
        /// All properties are registered in the static constructor. Duration, Position and
        /// RemainingTime have no change callback, so setting them never touches the player.
        /// </summary>
        public static readonly DependencyProperty SourceProperty;

        public static readonly DependencyProperty DurationProperty;

        public static readonly DependencyProperty PositionProperty;

        public static readonly DependencyProperty RemainingTimeProperty;

        public static readonly DependencyProperty VolumeProperty;

        public static readonly DependencyProperty SpeedRatioProperty;

        public static readonly DependencyProperty FlipHorizantalyProperty;

        public static readonly DependencyProperty FlipVerticalyProperty;

        public static readonly DependencyProperty ScaleTypeProperty;

        public static readonly DependencyProperty ScreenPositionProperty;

        /// <summary>
        /// Panel whose native handle the player renders into. It is created in InitializePlayer and
        /// set as the hosting control's child.
        /// </summary>
        private System.Windows.Forms.Panel _renderingPanel;

        /// <summary>
        /// Null until InitializePlayer runs with a hosting control present. The Reset helpers,
        /// SelectedAudioOutputDevice and Close check for null, but Play, Pause, Forward, Rewind,
        /// Stop, GoToEnd and GoToStart call it directly, so they need the template applied first.
        /// </summary>
        private RVMediaPlayer _mediaPlayer;

        /// <summary>
        /// Backing delegate for PositionChanged. SetTime invokes it after Position and
        /// RemainingTime are updated.
        /// </summary>
        private Action<MediaInfo> m_MediaPositionChanged;

        /// <summary>
        /// Stored even while no player exists, so InitializePlayer can hand the device over once
        /// the player is built.
        /// </summary>
        private RVAudioDeviceInfo _selectedAudioOutputDevice;

        /// <summary>
        /// Set only by the action dispatched from OnApplyTemplate. Until then,
        /// ResetRenderingControl only zeroes Position and never stops or reloads the player.
        /// </summary>
        private bool _readyToPlay;

        /// <summary>
        /// The cue whose PropertyChanged currently has this control's handler attached. It is
        /// tracked so the handler is removed from that same object when the DataContext changes or
        /// the control unloads.
        /// </summary>
        private RVMediaCue _subscribedCue;

        public event Action<MediaInfo> PositionChanged
        {
	        add
            {
                this.m_MediaPositionChanged += value;
            }
	        remove
            {
                this.m_MediaPositionChanged -= value;
            }
        }

        /// <summary>
        /// Changing Source resets Position and, once the control is ready, reloads whatever element
        /// the DataContext holds. The Uri value itself is never passed to the player here.
        /// </summary>
        public Uri Source
        {
            get
            {
                return (Uri)this.GetValue(RVMediaPlayerControl.SourceProperty);
            }
            set
            {
                this.SetValue(RVMediaPlayerControl.SourceProperty, value);
            }
        }

        public TimeSpan Duration
        {
            get
            {
                return (TimeSpan)this.GetValue(RVMediaPlayerControl.DurationProperty);
            }
            set
            {
                this.SetValue(RVMediaPlayerControl.DurationProperty, value);
            }
        }

        /// <summary>
        /// Filled from player time reports as current position plus start time. Writing it does not
        /// seek; ResetPosition does that.
        /// </summary>
        public TimeSpan Position
        {
            get
            {
                return (TimeSpan)this.GetValue(RVMediaPlayerControl.PositionProperty);
            }
            set
            {
                this.SetValue(RVMediaPlayerControl.PositionProperty, value);
            }
        }

        public TimeSpan RemainingTime
        {
            get
            {
                return (TimeSpan)this.GetValue(RVMediaPlayerControl.RemainingTimeProperty);
            }
            set
            {
                this.SetValue(RVMediaPlayerControl.RemainingTimeProperty, value);
            }
        }

        /// <summary>
        /// Registered without an explicit default, so it starts at 0.0. If it is never set,
        /// InitializePlayer does not call SetVolume at all.
        /// </summary>
        public double Volume
        {
            get
            {
                return (double)this.GetValue(RVMediaPlayerControl.VolumeProperty);
            }
            set
            {
                this.SetValue(RVMediaPlayerControl.VolumeProperty, value);
            }
        }

        public double SpeedRatio
        {
            get
            {
                return (double)this.GetValue(RVMediaPlayerControl.SpeedRatioProperty);
            }
            set
            {
                this.SetValue(RVMediaPlayerControl.SpeedRatioProperty, value);
            }
        }

        public bool FlipHorizantaly
        {
            get
            {
                return (bool)this.GetValue(RVMediaPlayerControl.FlipHorizantalyProperty);
            }
            set
            {
                this.SetValue(RVMediaPlayerControl.FlipHorizantalyProperty, value);
            }
        }

        public bool FlipVerticaly
        {
            get
            {
                return (bool)this.GetValue(RVMediaPlayerControl.FlipVerticalyProperty);
            }
            set
            {
                this.SetValue(RVMediaPlayerControl.FlipVerticalyProperty, value);
            }
        }

        /// <summary>
        /// Defaults to StretchToFit. Its change callback calls ResetPreview, which applies the
        /// cue's ScaleType to the player, not this property's value.
        /// </summary>
        public RVScaleBehavior ScaleType
        {
            get
            {
                return (RVScaleBehavior)this.GetValue(RVMediaPlayerControl.ScaleTypeProperty);
            }
            set
            {
                this.SetValue(RVMediaPlayerControl.ScaleTypeProperty, value);
            }
        }

        public VallaVelPosition ScreenPosition
        {
            get
            {
                return (VallaVelPosition)this.GetValue(RVMediaPlayerControl.ScreenPositionProperty);
            }
            set
            {
                this.SetValue(RVMediaPlayerControl.ScreenPositionProperty, value);
            }
        }

        /// <summary>
        /// Each static callback forwards to an instance Reset method. Those methods do nothing to
        /// the player until it has been created.
        /// </summary>
        private static void SourceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as RVMediaPlayerControl).ResetRenderingControl();
        }

        private static void VolumeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as RVMediaPlayerControl).ResetVolume();
        }

        private static void SpeedRatioChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as RVMediaPlayerControl).ResetRate();
        }

        private static void FlipChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as RVMediaPlayerControl).ResetFlip();
        }

        private static void ScaleBehaviorChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as RVMediaPlayerControl).ResetPreview();
        }

        private static void SaturationChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void BrightnessChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void ContrastChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void ScreenPositionChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as RVMediaPlayerControl).ResetScreenPosition();
        }

        /// <summary>
        /// Overriding DefaultStyleKey makes WPF look up this type's own default style. That style's
        /// template must supply the PART_ and PARENT_ elements that GetTemplateChildren reads.
        /// </summary>
        static RVMediaPlayerControl()
        {
            RVMediaPlayerControl.SourceProperty = DependencyProperty.Register("Source", typeof(Uri), typeof(RVMediaPlayerControl), new PropertyMetadata(RVMediaPlayerControl.SourceChanged));
            RVMediaPlayerControl.DurationProperty = DependencyProperty.Register("Duration", typeof(TimeSpan), typeof(RVMediaPlayerControl));
            RVMediaPlayerControl.PositionProperty = DependencyProperty.Register("Position", typeof(TimeSpan), typeof(RVMediaPlayerControl));
            RVMediaPlayerControl.RemainingTimeProperty = DependencyProperty.Register("RemainingTime", typeof(TimeSpan), typeof(RVMediaPlayerControl));
            RVMediaPlayerControl.VolumeProperty = DependencyProperty.Register("Volume", typeof(double), typeof(RVMediaPlayerControl), new PropertyMetadata(RVMediaPlayerControl.VolumeChanged));
            RVMediaPlayerControl.SpeedRatioProperty = DependencyProperty.Register("SpeedRatio", typeof(double), typeof(RVMediaPlayerControl), new PropertyMetadata(RVMediaPlayerControl.SpeedRatioChanged));
            RVMediaPlayerControl.FlipHorizantalyProperty = DependencyProperty.Register("FlipHorizantaly", typeof(bool), typeof(RVMediaPlayerControl), new PropertyMetadata(RVMediaPlayerControl.FlipChanged));
            RVMediaPlayerControl.FlipVerticalyProperty = DependencyProperty.Register("FlipVerticaly", typeof(bool), typeof(RVMediaPlayerControl), new PropertyMetadata(RVMediaPlayerControl.FlipChanged));
            RVMediaPlayerControl.ScaleTypeProperty = DependencyProperty.Register("ScaleType", typeof(RVScaleBehavior), typeof(RVMediaPlayerControl), new PropertyMetadata(RVScaleBehavior.StretchToFit, RVMediaPlayerControl.ScaleBehaviorChanged));
            RVMediaPlayerControl.ScreenPositionProperty = DependencyProperty.Register("ScreenPosition", typeof(VallaVelPosition), typeof(RVMediaPlayerControl), new PropertyMetadata(RVMediaPlayerControl.ScreenPositionChanged));
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(RVMediaPlayerControl), new FrameworkPropertyMetadata(typeof(RVMediaPlayerControl)));
        }

        /// <summary>
        /// Always zeroes Position. Playback is stopped and the element reloaded only after the
        /// ready flag is set and a player exists, so Source changes made earlier do not reach the
        /// player.
        /// </summary>
        private void ResetRenderingControl()
        {
            this.Position = TimeSpan.Zero;
            if (this._readyToPlay && this._mediaPlayer != null)
            {
                this._mediaPlayer.Stop();
                this.ResetMediaPlayer();
            }
        }

        /// <summary>
        /// The cue case is checked first, then the display element; with any other DataContext
        /// nothing is loaded. Either way the player is left paused, so a reload never starts
        /// playback by itself.
        /// </summary>
        private void ResetMediaPlayer()
        {
            if (this.DataContext is RVMediaCue)
            {
                this._mediaPlayer.DisplayElement(this.DataContext as RVMediaCue);
            }
            else
            {
                if (this.DataContext is RVDisplayElement)
                {
                    this._mediaPlayer.DisplayElement(this.DataContext as RVDisplayElement);
                }

            }
            this._mediaPlayer.Pause();
        }

        /// <summary>
        /// Without a PART_HostingControl no panel or player is created, and the final
        /// ResetRenderingControl then only zeroes Position.
        /// </summary>
        private void InitializePlayer()
        {
            if (this.HostingControl != null)
            {
                IntPtr handle;
                this._renderingPanel = new System.Windows.Forms.Panel();
                this._renderingPanel.Location = new System.Drawing.Point(0, 0);
                this._renderingPanel.Dock = DockStyle.Fill;
                this._renderingPanel.BackColor = Color.Transparent;
                this.HostingControl.Child = this._renderingPanel;
                // Reading Handle forces the panel's native window to exist before the player
                // receives it. The width and height passed are the panel's size at this moment.
                handle = this._renderingPanel.Handle;
                this._mediaPlayer = new RVMediaPlayer(handle, this._renderingPanel.Width, this._renderingPanel.Height);
                this._mediaPlayer.ElapsedTimeUpdated += new Action<MediaInfo>(this._mediaPlayer_ElapsedTimeUpdated);
                // Applies values whose change callbacks ran before the player existed.
                if (this.HasNonDefaultValue(RVMediaPlayerControl.VolumeProperty))
                {
                    this.ResetVolume();
                }
                if (this.HasNonDefaultValue(RVMediaPlayerControl.SpeedRatioProperty))
                {
                    this.ResetRate();
                }
                if (this.HasNonDefaultValue(RVMediaPlayerControl.FlipHorizantalyProperty) || this.HasNonDefaultValue(RVMediaPlayerControl.FlipVerticalyProperty))
                {
                    this.ResetFlip();
                }
                if (this.HasNonDefaultValue(RVMediaPlayerControl.ScreenPositionProperty))
                {
                    this.ResetScreenPosition();
                }
                // Passes on the device stored earlier, including null if none was ever set.
                this._mediaPlayer.SelectedAudioOutputDevice = this.SelectedAudioOutputDevice;
            }
            this.ResetRenderingControl();
        }

        /// <summary>
        /// Compares against the registered default: 0.0 for the doubles, false for the bools,
        /// StretchToFit for ScaleType. An explicit value equal to its default counts as unset and
        /// is not pushed; for example, a Volume explicitly set to 0.0 is skipped.
        /// </summary>
        private bool HasNonDefaultValue(DependencyProperty property)
        {
            return !object.Equals(this.GetValue(property), property.DefaultMetadata.DefaultValue);
        }

        /// <summary>
        /// Attached only in OnApplyTemplate, and only when a cue was present then. Moves the
        /// handler from the previously subscribed cue to the new one; a non-cue DataContext just
        /// drops it. The player is not reloaded here.
        /// </summary>
        private void RVMediaPlayerControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this._subscribedCue != null)
            {
                this._subscribedCue.PropertyChanged -= new PropertyChangedEventHandler(this.currentCue_PropertyChanged);
            }
            this._subscribedCue = this.CueItem;
            if (this._subscribedCue != null)
            {
                this._subscribedCue.PropertyChanged += new PropertyChangedEventHandler(this.currentCue_PropertyChanged);
            }
        }

        /// <summary>
        /// BeginInvoke queues SetTime on the control's Dispatcher, so the dependency properties are
        /// set on the control's own thread and the player's callback does not wait for it.
        /// </summary>
        private void _mediaPlayer_ElapsedTimeUpdated(MediaInfo info)
        {
            base.Dispatcher.BeginInvoke(new Action<MediaInfo>(this.SetTime), new object[]
			{
				info
			});
        }

        private void SetTime(MediaInfo obj)
        {
            // Example: CurrentPosition 00:00:05 and StartTime 00:00:10 give Position 00:00:15.
            // RemainingTime is copied from the player unchanged.
            TimeSpan position = obj.CurrentPosition.Add(obj.StartTime);
            this.Position = position;
            this.RemainingTime = obj.RemainingDuration;
            if (this.m_MediaPositionChanged != null)
            {
                this.m_MediaPositionChanged(obj);
            }
        }

        private void ResetVolume()
        {
            if (this._mediaPlayer != null)
            {
                this._mediaPlayer.SetVolume(this.Volume);
            }
        }

        /// <summary>
        /// The public way to seek. It is ignored before the player exists.
        /// </summary>
        public void ResetPosition(TimeSpan position)
        {
            if (this._mediaPlayer != null)
            {
                this._mediaPlayer.Position = position;
            }
        }

        private void ResetRate()
        {
            if (this._mediaPlayer != null)
            {
                this._mediaPlayer.SetRate(this.SpeedRatio);
            }
        }

        private void ResetFlip()
        {
            if (this._mediaPlayer != null)
            {
                this._mediaPlayer.SetFlip(this.FlipHorizantaly, this.FlipVerticaly);
            }
        }

        private void ResetScreenPosition()
        {
            if (this._mediaPlayer != null)
            {
                this._mediaPlayer.SetScreenPosition(this.ScreenPosition);
            }
        }

        /// <summary>
        /// The setter forwards to the player immediately when one exists; otherwise
        /// InitializePlayer applies the stored value later.
        /// </summary>
        public RVAudioDeviceInfo SelectedAudioOutputDevice
        {
            get
            {
                return this._selectedAudioOutputDevice;
            }
            set
            {
                this._selectedAudioOutputDevice = value;
                if (this._mediaPlayer != null)
                {
                    this._mediaPlayer.SelectedAudioOutputDevice = value;
                }
            }
        }

        /// <summary>
        /// These template parts are filled by GetTemplateChildren. Each is null if the template
        /// lacks that name or the element has another type.
        /// </summary>
        private WindowsFormsHost HostingControl
        {
            get;
            set;
        }

        private Grid PreviewGrid
        {
            get;
            set;
        }

        private Grid PreviewCanvas
        {
            get;
            set;
        }

        private Grid ParentPreviewGrid
        {
            get;
            set;
        }

        /// <summary>
        /// Null whenever the DataContext is not a cue, for example when it holds a display element.
        /// </summary>
        private RVMediaCue CueItem
        {
            get
            {
                return this.DataContext as RVMediaCue;
            }
        }

        public void Play()
        {
            this._mediaPlayer.Play();
        }

        public void Pause()
        {
            this._mediaPlayer.Pause();
        }

        public void Forward()
        {
            this._mediaPlayer.Forward();
        }

        public void Rewind()
        {
            this._mediaPlayer.Rewind();
        }

        public void Stop()
        {
            this._mediaPlayer.Stop();
        }

        public void GoToEnd()
        {
            this._mediaPlayer.MoveToEnd();
        }

        public void GoToStart()
        {
            this._mediaPlayer.MoveToStart();
        }

        /// <summary>
        /// Unlike the other playback methods, this one is a no-op when no player has been created.
        /// </summary>
        public void Close()
        {
            if (this._mediaPlayer != null)
            {
                this._mediaPlayer.Close();
            }
        }

        /// <summary>
        /// Template parts must be resolved before InitializePlayer, which needs HostingControl. The
        /// Unloaded cleanup and all subscriptions are registered only when the DataContext is a cue
        /// at this point, so for other contexts none of them are attached.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            this.GetTemplateChildren();
            if (this.CueItem != null)
            {
                this.Unloaded += new RoutedEventHandler(this.RVMediaPlayerControl_Unloaded);
                this.CueItem.PropertyChanged += new PropertyChangedEventHandler(this.currentCue_PropertyChanged);
                this._subscribedCue = this.CueItem;
                this.DataContextChanged += new DependencyPropertyChangedEventHandler(this.RVMediaPlayerControl_DataContextChanged);
                // The preferences singleton shares the cue's handler, so its ScreenWidth,
                // ScreenHeight and ScreenColor notifications go through currentCue_PropertyChanged
                // too.
                RVPreferencesDisplay instance = RVPreferencesDisplay.GetInstance();
                instance.PropertyChanged += new PropertyChangedEventHandler(this.currentCue_PropertyChanged);
            }
            this.InitializePlayer();
            // The ready flag is set inside an action handed to RVBOHelper.DispatchIfRequiredAsync
            // instead of here. The inner check keeps a repeated template application from
            // reloading a second time if the flag was already set in between.
            if (!this._readyToPlay)
            {
                Action code = delegate
				{
					if (!this._readyToPlay)
					{
						this._readyToPlay = true;
						this.ResetRenderingControl();
					}
				};
                RVBOHelper.DispatchIfRequiredAsync(code, true);
            }
        }

        /// <summary>
        /// Tear-down order: stop receiving time updates, dispose the player, detach from
        /// preferences and the subscribed cue, then empty PreviewGrid and dispose the host. It
        /// assumes the player, PreviewGrid and HostingControl all exist.
        /// </summary>
        private void RVMediaPlayerControl_Unloaded(object sender, RoutedEventArgs e)
        {
            this._mediaPlayer.ElapsedTimeUpdated -= new Action<MediaInfo>(this._mediaPlayer_ElapsedTimeUpdated);
            this._mediaPlayer.Dispose();
            RVPreferencesDisplay instance = RVPreferencesDisplay.GetInstance();
            instance.PropertyChanged -= new PropertyChangedEventHandler(this.currentCue_PropertyChanged);
            if (this._subscribedCue != null)
            {
                this._subscribedCue.PropertyChanged -= new PropertyChangedEventHandler(this.currentCue_PropertyChanged);
            }
            this.PreviewGrid.Children.Clear();
            this.HostingControl.Dispose();
        }

        /// <summary>
        /// Every render size change refits the preview canvas, which needs ParentPreviewGrid and
        /// PreviewCanvas to be resolved.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);

            this.ResetParentGridSize();
        }

        /// <summary>
        /// Receives notifications from both the cue and the preferences singleton, keyed only by
        /// property name, so a same-named property on either source triggers the same action.
        /// Screen size changes refit the canvas and refresh the preview. Color and scale changes
        /// only refresh the preview. Effect-related names reapply the current cue's effects; other
        /// names are ignored.
        /// </summary>
        private void currentCue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = e.PropertyName;
            switch (propertyName)
            {
                case "ScreenHeight":
                    this.ResetParentGridSize();
                    this.ResetPreview();
                    break;
                case "ScreenWidth":
                    this.ResetParentGridSize();
                    this.ResetPreview();
                    break;
                case "ScreenColor":
                    this.ResetPreview();
                    break;
                case "ScaleType":
                    this.ResetPreview();
                    break;
                case "EffectType":
                    this._mediaPlayer.RefreshEffects(this.CueItem);
                    break;
                case "IsEdgeBlurEnabled":
                case "IsImageBlurEnabled":
                case "HueFactor":
                case "BrightnessFactor":
                case "SaturationFactor":
                case "ContrastFactor":
                case "EdgeBlurRadius":
                case "ImageBlurRadius":
                case "EdgeBlurFactor":
                case "ColorFilterColor":
                    this._mediaPlayer.RefreshEffects(this.CueItem);
                    break;
            }

        }

        /// <summary>
        /// Passes the preferences screen size and the parent grid's actual size to
        /// RVBOHelper.GetAspectRatioSize and sizes the canvas to the result. Convert.ToInt32 rounds
        /// doubles half to even, so an ActualWidth of 640.5 becomes 640.
        /// </summary>
        private void ResetParentGridSize()
        {
            RVPreferencesDisplay instance = RVPreferencesDisplay.GetInstance();
            System.Drawing.Size size = new System.Drawing.Size(Convert.ToInt32(instance.ScreenWidth), Convert.ToInt32(instance.ScreenHeight));
            double actualWidth = this.ParentPreviewGrid.ActualWidth;
            System.Drawing.Size size2 = new System.Drawing.Size(Convert.ToInt32(actualWidth), Convert.ToInt32(this.ParentPreviewGrid.ActualHeight));
            System.Drawing.Size aspectRatioSize = RVBOHelper.GetAspectRatioSize(size, size2);
            this.PreviewCanvas.Height = (double)aspectRatioSize.Height;
            this.PreviewCanvas.Width = (double)aspectRatioSize.Width;
        }

        /// <summary>
        /// Needs both a cue DataContext and a resolved PreviewGrid. It paints the canvas with the
        /// preferences screen color and, if a player exists, applies the cue's scale type.
        /// </summary>
        private void ResetPreview()
        {
            if (this.CueItem != null && this.PreviewGrid != null)
            {
                this.PreviewCanvas.Background = new System.Windows.Media.SolidColorBrush(RVPreferencesDisplay.GetInstance().ScreenColor);
                if (this._mediaPlayer != null)
                {
                    this._mediaPlayer.SetScaleBehavior(this.CueItem.ScaleType);
                }
            }
        }

        /// <summary>
        /// The as-casts turn missing or mistyped parts into null instead of throwing. The parent
        /// grid is looked up under the PARENT_ prefix, not PART_.
        /// </summary>
        private void GetTemplateChildren()
        {
            this.HostingControl = (this.GetTemplateChild("PART_HostingControl") as WindowsFormsHost);
            this.PreviewGrid = (this.GetTemplateChild("PART_PreviewGrid") as Grid);
            this.PreviewCanvas = (this.GetTemplateChild("PART_PreviewCanvas") as Grid);
            this.ParentPreviewGrid = (this.GetTemplateChild("PARENT_PreviewGrid") as Grid);
        }
    }
}
