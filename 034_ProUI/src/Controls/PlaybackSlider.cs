using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Pro.UI.Components;
using Pro.UI.Utility;

namespace Pro.UI.Controls
{
    /// <summary>
    /// A slider for playback position.
    /// </summary>
    [TemplatePart(Name = InMarkerTickName, Type = typeof(FrameworkElement))]
    [TemplatePart(Name = OutMarkerTickName, Type = typeof(FrameworkElement))]
    public class PlaybackSlider : FillSlider
    {
        private const string InMarkerTickName = "PART_InMarkerTick";
        private const string OutMarkerTickName = "PART_OutMarkerTick";

        /// <summary>
        /// This is set while the thumb is being dragged. It stops value changes from sending their
        /// own begin/scrub/end sequence on top of the drag commands.
        /// </summary>
        private bool _ignoreValueChanged;

        /// <summary>
        /// This is set while a track click or keyboard step changes the value.
        /// </summary>
        private bool _userValueChange;

        /// <summary>
        /// Gets the in marker tick control
        /// </summary>
        protected FrameworkElement InMarkerTick { get; private set; }

        /// <summary>
        /// Gets the out marker tick control
        /// </summary>
        protected FrameworkElement OutMarkerTick { get; private set; }

        /// <summary>
        /// Identifies the BeginScrubCommand property.
        /// </summary>
        public static readonly DependencyProperty BeginScrubCommandProperty = DependencyProperty.Register("BeginScrubCommand", typeof(ICommand), typeof(PlaybackSlider));

        /// <summary>
        /// Gets or sets the command that is called when a scrub operation is being started.
        /// </summary>
        public ICommand BeginScrubCommand
        {
            get { return (ICommand)GetValue(BeginScrubCommandProperty); }
            set { SetValue(BeginScrubCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the ScrubCommand property.
        /// </summary>
        public static readonly DependencyProperty ScrubCommandProperty = DependencyProperty.Register("ScrubCommand", typeof(ICommand<double>), typeof(PlaybackSlider));

        /// <summary>
        /// Gets or sets the command that is called with the value updates during a scrub operation.
        /// </summary>
        public ICommand<double> ScrubCommand
        {
            get { return (ICommand<double>)GetValue(ScrubCommandProperty); }
            set { SetValue(ScrubCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the EndScrubCommand property.
        /// </summary>
        public static readonly DependencyProperty EndScrubCommandProperty = DependencyProperty.Register("EndScrubCommand", typeof(ICommand), typeof(PlaybackSlider));

        /// <summary>
        /// Gets or sets the command to call when a scrub operation has completed.
        /// </summary>
        public ICommand EndScrubCommand
        {
            get { return (ICommand)GetValue(EndScrubCommandProperty); }
            set { SetValue(EndScrubCommandProperty, value); }
        }

        /// <summary>
        /// Creates a new instance of PlaybackSlider.
        /// </summary>
        public PlaybackSlider()
        {
            SetCurrentValue(MinimumProperty, 0d);
            SetCurrentValue(MaximumProperty, 100d);
            // Move-to-point makes a click on the track jump straight to that position instead of
            // stepping by a page.
            SetCurrentValue(Slider.IsMoveToPointEnabledProperty, true);
        }

        /// <summary>
        /// Called when value changes.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected override void OnValueChanged(double oldValue, double newValue)
        {
            base.OnValueChanged(oldValue, newValue);
            // A value change that happens outside a drag, such as a track click or keyboard step,
            // is sent as a complete single-step scrub: begin, one value, end.
            if (!_ignoreValueChanged && _userValueChange)
            {
                BeginScrubCommand?.Invoke();
                ScrubCommand?.Invoke(newValue);
                EndScrubCommand?.Invoke();
            }
        }

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e) => RunAsUserChange(() => base.OnPreviewMouseLeftButtonDown(e));
        protected override void OnIncreaseSmall() => RunAsUserChange(() => base.OnIncreaseSmall());
        protected override void OnDecreaseSmall() => RunAsUserChange(() => base.OnDecreaseSmall());
        protected override void OnIncreaseLarge() => RunAsUserChange(() => base.OnIncreaseLarge());
        protected override void OnDecreaseLarge() => RunAsUserChange(() => base.OnDecreaseLarge());
        protected override void OnMinimizeValue() => RunAsUserChange(() => base.OnMinimizeValue());
        protected override void OnMaximizeValue() => RunAsUserChange(() => base.OnMaximizeValue());

        private void RunAsUserChange(Action action)
        {
            _userValueChange = true;
            try { action(); }
            finally { _userValueChange = false; }
        }

        /// <summary>
        /// Called when the template is applied.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Both marker parts are optional; a template without them leaves these null, and
            // marker updates skip them.
            InMarkerTick = GetTemplateChild(InMarkerTickName) as FrameworkElement;
            OutMarkerTick = GetTemplateChild(OutMarkerTickName) as FrameworkElement;

            // This assumes the template provides a Track with a Thumb. If the template is applied
            // again, further handlers are attached without removing the earlier ones.
            Track.Thumb.DragStarted += Slider_DragStarted;
            Track.Thumb.DragDelta += Slider_DragDelta;
            Track.Thumb.DragCompleted += Slider_DragCompleted;
        }

        /// <summary>
        /// Updates the fill.
        /// </summary>
        /// <param name="fillWidth">The width of the fill.</param>
        /// <param name="startPosition">The start of the fill.</param>
        /// <param name="endPosition">The end of the fill.</param>
        protected override void OnUpdateMarkers(double fillWidth, double startPosition, double endPosition)
        {
            base.OnUpdateMarkers(fillWidth, startPosition, endPosition);

            if (InMarkerTick != null)
                Canvas.SetLeft(InMarkerTick, startPosition - InMarkerTick.RenderSize.Width / 2d);

            if (OutMarkerTick != null)
                Canvas.SetLeft(OutMarkerTick, endPosition - OutMarkerTick.RenderSize.Width / 2d);
        }

        /// <summary>
        /// Slider dragging started.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DragStartedEventArgs"/> instance containing the event data.</param>
        private void Slider_DragStarted(object sender, DragStartedEventArgs e)
        {
            // The flag is set before the begin command, so value changes during the drag are
            // reported only through DragDelta.
            _ignoreValueChanged = true;
            BeginScrubCommand?.Invoke();
        }

        /// <summary>
        /// Slider dragging position is changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DragDeltaEventArgs"/> instance containing the event data.</param>
        private void Slider_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // The value that has already been updated is sent, not the pixel delta from the event.
            ScrubCommand?.Invoke(this.Value);
        }

        /// <summary>
        /// Slider dragging completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DragCompletedEventArgs"/> instance containing the event data.</param>
        private void Slider_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            // The end command is sent before the flag is cleared, so the scrub closes before value
            // changes are handled normally again.
            EndScrubCommand?.Invoke();
            _ignoreValueChanged = false;
        }
    }
}
