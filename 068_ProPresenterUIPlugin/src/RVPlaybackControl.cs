/*
 * Drives background media playback from a templated control and mirrors playback state back into
 * it. After OnApplyTemplate finds the toggle button and progress slider, toggling calls
 * PlayBackground or PauseBackground on an RVLayoutViewModel DataContext, and moving the slider
 * seeks the render engine by percent. Bound CurrentState changes set the toggle and enable or
 * disable the container grid. CurrentPosition changes move the slider. A static _busyFlag shared
 * by every instance blocks those slider updates while a seek or mouse press is in progress.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin
{
    [TemplatePart(Name = "PART_Progress", Type = typeof(RVMediaProgressSlider))]
    [TemplatePart(Name = "PART_Container", Type = typeof(Grid))]
    [TemplatePart(Name = "PART_TogglePlay", Type = typeof(ToggleButton))]
    public class RVPlaybackControl : RVContentControl
    {
		private const string PlayButtonName = "PART_TogglePlay";
        private const string CotainerControl = "PART_Container";
        private const string MediaProgressBarName = "PART_Progress";
        /// <summary>
        /// Because this field is static, a mouse press on any instance's slider suppresses
        /// CurrentPosition updates in all instances until the mouse is released.
        /// </summary>
        private static bool _busyFlag = false;

        public static readonly DependencyProperty CurrentStateProperty =
            DependencyProperty.Register("CurrentState",
            typeof(VideoState),
            typeof(RVPlaybackControl),
            new PropertyMetadata(new PropertyChangedCallback(SetToggleState)));
        /// <summary>
        /// Each change is copied into the slider's Value unless _busyFlag is set.
        /// </summary>
        public static readonly DependencyProperty CurrentPositionProperty =
            DependencyProperty.Register("CurrentPosition",
            typeof(double),
            typeof(RVPlaybackControl),
            new PropertyMetadata(new PropertyChangedCallback(CurrentPositionChanged)));
        /// <summary>
        /// A null or empty value set here is coerced to a zero time string by the callback below,
        /// and RemainingTime behaves the same way.
        /// </summary>
        public static readonly DependencyProperty CurrentTimeProperty =
            DependencyProperty.Register("CurrentTime",
            typeof(string),
            typeof(RVPlaybackControl),
            new PropertyMetadata(string.Empty, null, CurrentTime_CoerceValueCallback));
        public static readonly DependencyProperty RemainingTimeProperty =
            DependencyProperty.Register("RemainingTime",
            typeof(string),
            typeof(RVPlaybackControl),
            new PropertyMetadata(string.Empty, null, RemainingTime_CoerceValueCallback));

        private ToggleButton PlayButton { get; set; }
        private RVMediaProgressSlider MediaProgress { get; set; }

        static RVPlaybackControl()
        {
            Type thisType = typeof(RVPlaybackControl);
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(thisType, new FrameworkPropertyMetadata(thisType));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Parts are fetched before handlers attach. A missing or wrongly typed part leaves its
            // property null, and its handlers are then not attached.
            this.GetTemplatedChildren();
            this.AttachEvents();
        }

        private void GetTemplatedChildren()
        {
            this.PlayButton = this.GetTemplateChild(PlayButtonName) as ToggleButton;
            this.MediaProgress = this.GetTemplateChild(MediaProgressBarName) as RVMediaProgressSlider;
        }

        private void AttachEvents()
        {
            if (this.PlayButton != null)
            {
                this.PlayButton.Checked += PlayButton_Checked;
                this.PlayButton.Unchecked += PlayButton_Unchecked;
            }

            if (this.MediaProgress != null)
            {
                this.MediaProgress.PositionChanged += MediaProgress_PositionChanged;
                this.MediaProgress.PreviewMouseDown += MediaProgress_PreviewMouseDown;
                this.MediaProgress.PreviewMouseUp += MediaProgress_PreviewMouseUp;
            }
        }

        public VideoState CurrentState
        {
            get { return (VideoState)GetValue(CurrentStateProperty); }
            set { SetValue(CurrentStateProperty, value); }
        }
        public double CurrentPosition
        {
            get { return (double)GetValue(CurrentPositionProperty); }
            set { SetValue(CurrentPositionProperty, value); }
        }
        public string CurrentTime
        {
            get { return (string)GetValue(CurrentTimeProperty); }
            set { SetValue(CurrentTimeProperty, value); }
        }
        public string RemainingTime
        {
            get { return (string)GetValue(RemainingTimeProperty); }
            set { SetValue(RemainingTimeProperty, value); }
        }

        static object CurrentTime_CoerceValueCallback(DependencyObject sender, object baseValue)
        {
            object result = baseValue;
            // A null or empty value, such as a binding that yields null, shows as "00:00:00". Any
            // other string passes through unchanged.
            if (string.IsNullOrEmpty((string)baseValue))
            {
                result = "00:00:00";
            }
            return result;
        }

        static object RemainingTime_CoerceValueCallback(DependencyObject sender, object baseValue)
        {
            object result = baseValue;
            if (string.IsNullOrEmpty((string)baseValue))
            {
                result = "00:00:00";
            }
            return result;
        }

        void MediaProgress_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            _busyFlag = false;
        }

        /// <summary>
        /// The flag stays true for the whole press, so engine-driven position updates do not move
        /// the thumb under the pointer.
        /// </summary>
        void MediaProgress_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            _busyFlag = true;
        }

        /// <summary>
        /// Seeks by the slider's percent position, then restarts playback only if the state was
        /// Running, so a seek while paused stays paused. The flag is cleared at the end even if the
        /// mouse is still down, so position updates resume before mouse up.
        /// </summary>
        void MediaProgress_PositionChanged(object sender, EventArgs e)
        {
            _busyFlag = true;
            RVProgressBarPositionChangedEventArgs eventArgs = e as RVProgressBarPositionChangedEventArgs;
            if (eventArgs != null)
            {
                RVRenderEngineHelper.RenderEngine.SetBackgroundPositionInPercent(eventArgs.Position);

                if (CurrentState == VideoState.Running)
                    RVRenderEngineHelper.RenderEngine.PlayBackground();
            }
            _busyFlag = false;
        }

        /// <summary>
        /// Checked and Unchecked also fire when SetPlayButtonState changes IsChecked. Entering
        /// Running can therefore call PlayBackground, and entering Paused can call PauseBackground,
        /// on the view model.
        /// </summary>
        void PlayButton_Unchecked(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as RVLayoutViewModel;
            if (viewModel != null)
                viewModel.PauseBackground();
        }

        void PlayButton_Checked(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as RVLayoutViewModel;
            if (viewModel != null)
                viewModel.PlayBackground();
        }

        void SetPlayButtonState()
        {
            // The container is looked up on each state change, and before a template is applied it
            // is null and nothing is updated. The template must also contain PART_TogglePlay
            // whenever it has PART_Container, since PlayButton is dereferenced directly.
            var container = this.GetTemplateChild(CotainerControl) as Grid;
            if (container != null)
            {
                switch (CurrentState)
                {
                    // These states leave the container's IsEnabled and the toggle unchanged.
                    case VideoState.UnInitialize:
                    case VideoState.Complete:
                    case VideoState.Exiting:
                    case VideoState.Stopped:
                        break;

                    case VideoState.Paused:
                    case VideoState.FastForward:
                        container.IsEnabled = true;
                        this.PlayButton.IsChecked = false;
                        break;

                    case VideoState.Running:
                        container.IsEnabled = true;
                        this.PlayButton.IsChecked = true;
                        break;

                    // Disables the whole panel while media loads; the next Paused, FastForward or
                    // Running state enables it again.
                    case VideoState.Initialize:
                        container.IsEnabled = false;
                        break;

                    // Any other state unchecks the toggle without touching the container's
                    // IsEnabled.
                    default:
                        {
                            this.PlayButton.IsChecked = false;
                            break;
                        }
                }
            }
        }

        static void SetToggleState(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            RVPlaybackControl control = obj as RVPlaybackControl;
            if (control != null)
            {
                control.SetPlayButtonState();
            }
        }

        /// <summary>
        /// Skipped while _busyFlag is set, so incoming positions do not overwrite a seek or a mouse
        /// press.
        /// </summary>
        static void CurrentPositionChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (!_busyFlag)
            {
                RVPlaybackControl control = obj as RVPlaybackControl;
                if (control != null)
                {
                    // Any exception from the assignment is caught and discarded, such as when
                    // MediaProgress is null because the template lacks the slider part.
                    try
                    {
                        control.MediaProgress.Value = control.CurrentPosition;
                    }
                    catch
                    {}
                }
            }
        }
    }
}
