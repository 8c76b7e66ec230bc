using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.DO.Triggering;
using Pro.UI.Components;
using Pro.Common.Time;
using Pro.UI.Utility;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.UI.Controls;
using ProPresenter.UI.ViewModels;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;


namespace ProPresenter.UI.PresentationTimeline
{
    /// <summary>
    /// Interaction logic for TimelineControl.xaml
    /// </summary>
    public partial class TimelineControl
    {
        public static readonly DependencyProperty ZoomLevelProperty = DependencyProperty.Register(nameof(ZoomLevel), typeof(double), typeof(TimelineControl));
        /// <summary>
        /// Changing the timeline replaces a zero or negative duration with one derived from the
        /// current width, so a fresh timeline gets a usable length.
        /// </summary>
        public static readonly DependencyProperty TimelineDataProperty = DependencyProperty.Register(nameof(TimelineData), typeof(Timeline), typeof(TimelineControl), new FrameworkPropertyMetadata((d, e) => (d as TimelineControl).ResetTimelineDuration()));

		public double ZoomLevel
        {
            get => (double)GetValue(ZoomLevelProperty);
            set => SetValue(ZoomLevelProperty, value);
        }

        public Timeline TimelineData
        {
            get => (Timeline)GetValue(TimelineDataProperty);
            set => SetValue(TimelineDataProperty, value);
        }

        /// <summary>
        /// The timeline's length, which the rows placed in this control span: they show it whole,
        /// from its start, as the item panel does (both follow the timeline's duration).
        /// </summary>
        public static readonly DependencyProperty ActualDurationProperty = DependencyProperty.Register(nameof(ActualDuration), typeof(TimeSlice), typeof(TimelineControl));
        public static readonly DependencyProperty VisibleDurationProperty = DependencyProperty.Register(nameof(VisibleDuration), typeof(TimeSlice), typeof(TimelineControl));

        public TimeSlice ActualDuration
        {
            get => (TimeSlice)GetValue(ActualDurationProperty);
            set => SetValue(ActualDurationProperty, value);
        }

        public TimeSlice VisibleDuration
        {
            get => (TimeSlice)GetValue(VisibleDurationProperty);
            set => SetValue(VisibleDurationProperty, value);
        }

        public TimeSlice VisibleDurationStart => TimeSlice.Zero;

        /// <summary>
        /// The rows of timeline items shown inside this control, top to bottom.
        /// </summary>
        public IEnumerable<ProPresenter.UI.PresentationView.PresentationTimeline.TimelineRow> Rows => this.FindVisualChildren<ProPresenter.UI.PresentationView.PresentationTimeline.TimelineRow>();

        /// <summary>
        /// The time at a horizontal position over the timeline, at the current zoom; positions left of it give zero.
        /// </summary>
        public TimeSlice CanvasLocationToTime(double x) => x.ToTime(ZoomLevel);

        /// <summary>
        /// The time under the mouse pointer, where an item added now is placed.
        /// </summary>
        public TimeSlice GetAddTimelineItemLocationTime() => CanvasLocationToTime(Mouse.GetPosition(this).X);

        public TimelineControl()
        {
            InitializeComponent();
            this.Bind(ActualDurationProperty, this, "TimelineData.Duration");
            this.Bind(VisibleDurationProperty, this, "TimelineData.Duration");
            // The item panel's drops (a cue, a video cue at the start, or an audio file) reach the
            // timeline view model's TimelineItemDroppedCommand with the factory's arguments, and its
            // selection is copied to the view model's SelectedItems, each item as its view model.
            var dropArgs = new TimelineDropArgsFactory();
            TimelineItemPanel.DropTimelineItemCommand = TimelineItemPanel.DropAudioFileCommand =
                new RelayCommand<DropTimelineItemCommandParameter>(p => (DataContext as ITimelineVM)?.TimelineItemDroppedCommand.Invoke(p!.Item is FileInfo file
                    ? dropArgs.Create(p.Time, new[] { file })
                    : dropArgs.Create(p.Time, new[] { (ITriggerable)p.Item })));
            TimelineItemPanel.DropMediaCueCommand = new RelayCommand<MediaCue>(cue =>
                (DataContext as ITimelineVM)?.TimelineItemDroppedCommand.Invoke(dropArgs.Create(TimeSlice.Zero, new ITriggerable[] { cue! })));
            TimelineItemPanel.SelectedTimelineItems.CollectionChanged += (_, _) =>
            {
                if (DataContext is ITimelineVM vm)
                {
                    vm.SelectedItems.Clear();
                    vm.SelectedItems.AddRange(TimelineItemPanel.SelectedTimelineItems.Select(vm.TimelineItems.GetTargetForSource).NonNull());
                }
            };
            Loaded += TimelineControl_Loaded;
        }

		/// <summary>
		/// The length comes from the pointer's position over the whole control, not from the drag's
		/// offset, so the splitter's end follows the mouse.
		/// </summary>
		private void GridSplitter_DragDelta(object sender, DragDeltaEventArgs e)
		{
            var mousePosition = Mouse.GetPosition(this);
            var x = mousePosition.X;
			// Pixels divide by pixels per second; with a zoom of 2, a position of 300 px gives 300
			// / (BaseSecondPixel * 2) seconds. Positions left of the control clamp to zero.
			var seconds = Math.Max(0, x / (TimelineRuler.BaseSecondPixel * ZoomLevel));
            // Rounded to tenths of a second, so a drag sets durations such as 4.3 s rather than
            // arbitrary fractions.
            TimelineData.Duration = TimeSlice.FromSeconds(Math.Round(seconds, 1));
		}

		private void TimelineControl_Loaded(object sender, RoutedEventArgs e)
		{
            ResetTimelineDuration();
		}

        /// <summary>
        /// A positive duration is kept; only a missing or non-positive one is derived from
        /// ActualWidth, which is zero until layout has run.
        /// </summary>
        private void ResetTimelineDuration()
        {
			if (TimelineData != null && TimelineData.Duration <= TimeSlice.Zero)
			{
                TimelineData.Duration = TimelineHelper.ToTime(ActualWidth, ZoomLevel);
            }
		}
	}
}
