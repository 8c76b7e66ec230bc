/*
 * A horizontal scroll bar for a timeline: the template's track canvas stands for the whole
 * Duration, and the thumb border covers the visible window that runs from VisibleDurationStart for
 * VisibleDuration. _pixelStride (milliseconds per track pixel) is recomputed on load, on resize
 * and whenever any of the three time properties changes, and UpdateThumb then converts the window
 * to a pixel left edge and width. The user changes VisibleDurationStart in three ways: dragging
 * the thumb, clicking the track to centre the window there, or turning the wheel with Ctrl held.
 * Each of these new start values is clamped so the window stays inside Duration.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.Common.Operations;
using Pro.Common.Time;

namespace ProPresenter.UI.PresentationView.PresentationTimeline;

[TemplatePart(Name=PART_THUMB, Type=typeof(Border))]
[TemplatePart(Name=PART_TRACK, Type=typeof(Canvas))]
public class TimelineScrollBar : Control
{
    #region Constants and Statics

    private const string PART_THUMB = "PART_Thumb";
    private const string PART_TRACK = "PART_Track";

    /// <summary>
    /// Duration is divided by this to get the wheel step: a 100 000 ms Duration gives 4 000 ms per
    /// notch.
    /// </summary>
    private static readonly double SCROLL_LARGE_INCREMENT = 25;

    #endregion

    #region DependencyProperties

    public static readonly DependencyProperty DurationProperty =
        DependencyProperty.Register(nameof(Duration), typeof(TimeSlice), typeof(TimelineScrollBar),
            new FrameworkPropertyMetadata(OnDurationPropertyChanged));

    public static readonly DependencyProperty IsMouseOverThumbProperty;

    /// <summary>
    /// The key stays private, so only this control's thumb enter and leave handlers can set
    /// IsMouseOverThumb.
    /// </summary>
    private static readonly DependencyPropertyKey _isMouseOverThumbPropertyKey;

    public static readonly DependencyProperty VisibleDurationProperty =
        DependencyProperty.Register(nameof(VisibleDuration), typeof(TimeSlice), typeof(TimelineScrollBar),
            new FrameworkPropertyMetadata(OnVisibleDurationPropertyChanged));

    public static readonly DependencyProperty VisibleDurationStartProperty =
        DependencyProperty.Register(nameof(VisibleDurationStart), typeof(TimeSlice), typeof(TimelineScrollBar),
            new FrameworkPropertyMetadata(OnVisibleDurationStartPropertyChanged));

    public TimeSlice Duration
    {
        get => (TimeSlice)GetValue(DurationProperty);
        set => SetValue(DurationProperty, value);
    }

    public bool IsMouseOverThumb
    {
        get => (bool)GetValue(IsMouseOverThumbProperty);
        private set => SetValue(_isMouseOverThumbPropertyKey, value);
    }

    public TimeSlice VisibleDuration
    {
        get => (TimeSlice)GetValue(VisibleDurationProperty);
        set => SetValue(VisibleDurationProperty, value);
    }

    public TimeSlice VisibleDurationStart
    {
        get => (TimeSlice)GetValue(VisibleDurationStartProperty);
        set => SetValue(VisibleDurationStartProperty, value);
    }

    #endregion

    #region Constructors

    static TimelineScrollBar()
    {
        _isMouseOverThumbPropertyKey =
            DependencyProperty.RegisterReadOnly(nameof(IsMouseOverThumb), typeof(bool), typeof(TimelineScrollBar),
                new PropertyMetadata());

        IsMouseOverThumbProperty = _isMouseOverThumbPropertyKey.DependencyProperty;

        DefaultStyleKeyProperty.OverrideMetadata(typeof(TimelineScrollBar),
            new FrameworkPropertyMetadata(typeof(TimelineScrollBar)));
    }

    public TimelineScrollBar()
    {
        // The track's ActualWidth is only known after layout, so the stride and thumb are
        // refreshed once loaded and again after every resize.
        Loaded += (s, e) =>
        {
            UpdatePixelStride();
            UpdateThumb();
        };
        SizeChanged += (s, e) =>
        {
            UpdatePixelStride();
            UpdateThumb();
        };
    }

    #endregion

    #region Fields

    /// <summary>
    /// Time between the thumb's left edge and the point where it was grabbed, so the thumb keeps
    /// that point under the cursor while dragging.
    /// </summary>
    private TimeSlice _offsetTime;
    private Border? _partThumb;
    private Canvas? _partTrack;
    /// <summary>
    /// Milliseconds per track pixel; it is 0 while no track part has been found, which makes
    /// UpdateThumb do nothing.
    /// </summary>
    private double _pixelStride;
    /// <summary>
    /// Set only when Duration changes, so it stays at its default until Duration is first assigned.
    /// </summary>
    private TimeSlice _scrollDelta;
    /// <summary>
    /// Track-relative X of the press, which later moves are compared against.
    /// </summary>
    private double _xAnchor;

    #endregion

    #region Functions

    /// <summary>
    /// Moves the window earlier by one wheel step, then clamps it so it starts no earlier than
    /// zero.
    /// </summary>
    public void DecrementScroll()
    {
        var newValue = _scrollDelta;
        newValue = VisibleDurationStart - newValue;
        newValue = RestrictToBounds(newValue);
        VisibleDurationStart = newValue;
    }

    public void IncrementScroll()
    {
        var newValue = _scrollDelta;
        newValue = VisibleDurationStart + newValue;
        newValue = RestrictToBounds(newValue);
        VisibleDurationStart = newValue;
    }

    public override void OnApplyTemplate()
    {
        _partTrack = GetTemplateChild(PART_TRACK) as Canvas;
        _partThumb = GetTemplateChild(PART_THUMB) as Border;

        if (_partTrack is not null)
        {
            _partTrack.PreviewMouseUp += PartTrackOnPreviewMouseUp;
        }

        if (_partThumb is not null)
        {
            _partThumb.MouseEnter += PartThumbOnMouseEnter;
            _partThumb.MouseLeave += PartThumbOnMouseLeave;
            _partThumb.PreviewMouseDown += PartThumbOnPreviewMouseDown;
            _partThumb.PreviewMouseMove += PartThumbOnPreviewMouseMove;
            _partThumb.PreviewMouseUp += PartThumbOnPreviewMouseUp;
        }
    }

    /// <summary>
    /// Only acts while Ctrl is held and then marks the event handled; without Ctrl the wheel event
    /// is left for other handlers. A positive Delta moves the window later.
    /// </summary>
    protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
    {
        if (CanScroll())
        {
            if (e.Delta > 0)
            {
                IncrementScroll();
            }
            else
            {
                DecrementScroll();
            }

            e.Handled = true;
        }
    }

    public bool CanScroll()
        => Keyboard.Modifiers.HasFlag(ModifierKeys.Control);

    #endregion

    #region EventHandlers

    private static void OnDurationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var thisObj = (TimelineScrollBar)d;
        // Example: a Duration of 50 000 ms gives a step of 2 000 ms.
        thisObj._scrollDelta = (TimeSlice)e.NewValue / SCROLL_LARGE_INCREMENT;

        thisObj.UpdatePixelStride();
        thisObj.UpdateThumb();
    }

    private static void OnVisibleDurationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var thisObj = (TimelineScrollBar)d;
        thisObj.UpdatePixelStride();
        thisObj.UpdateThumb();
    }

    private static void OnVisibleDurationStartPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var thisObj = (TimelineScrollBar)d;
        thisObj.UpdatePixelStride();
        thisObj.UpdateThumb();
    }


    private void PartThumbOnMouseEnter(object sender, MouseEventArgs e)
    {
        IsMouseOverThumb = true;
    }

    private void PartThumbOnMouseLeave(object sender, MouseEventArgs e)
    {
        IsMouseOverThumb = false;
    }

    private void PartThumbOnPreviewMouseDown(object sender, MouseButtonEventArgs e)
    {
        _xAnchor = e.GetPosition(_partTrack).X;

        var x = e.GetPosition(_partThumb).X;
        // Example: pressing 12 px into the thumb at 50 ms/px gives an offset of 600 ms.
        _offsetTime = TimeSlice.FromMilliseconds(Math.Floor(x * _pixelStride));

        // Capture keeps move and up events coming to the thumb after the cursor leaves it.
        _partThumb?.CaptureMouse();

        base.OnPreviewMouseDown(e);
    }

    private void PartThumbOnPreviewMouseMove(object sender, MouseEventArgs e)
    {
        if (_partThumb is not null && !_partThumb.IsMouseCaptured)
        {
            return;
        }

        var x = e.GetPosition(_partTrack).X;

        // Nothing happens until the cursor has moved away from the X where it was pressed.
        if (x - _xAnchor != 0)
        {
            // Example: at 200 px and 50 ms/px the cursor is at 10 000 ms, minus the 600 ms offset
            // gives a start of 9 400 ms.
            var newValue = TimeSlice.FromMilliseconds(Math.Floor(x * _pixelStride)).Subtract(_offsetTime);
            newValue = RestrictToBounds(newValue);
            VisibleDurationStart = newValue;
        }

        base.OnMouseMove(e);
    }

    private void PartThumbOnPreviewMouseUp(object sender, MouseButtonEventArgs e)
    {
        _partThumb?.ReleaseMouseCapture();
    }

    private void PartTrackOnPreviewMouseUp(object sender, MouseButtonEventArgs e)
    {
        // Releases over the thumb belong to the drag, so they must not also trigger a jump.
        if (IsMouseOverThumb)
        {
            return;
        }

        // The window is centred on the clicked time and then clamped. Example: at 100 ms/px a
        // click at 100 px is 10 000 ms; minus half of a 10 000 ms window gives a start of 5 000
        // ms.
        var time = TimeSlice.FromMilliseconds(Math.Floor(e.GetPosition(_partTrack).X * _pixelStride));
        time -= VisibleDuration / 2;
        if (time <= TimeSlice.Zero)
        {
            VisibleDurationStart = TimeSlice.Zero;
        }
        else if (time + VisibleDuration >= Duration)
        {
            VisibleDurationStart = Duration - VisibleDuration;
        }
        else
        {
            VisibleDurationStart = time;
        }
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Keeps a proposed start within [0, Duration - VisibleDuration], so the window's end never
    /// passes Duration.
    /// </summary>
    private TimeSlice RestrictToBounds(TimeSlice time)
    {
        if (time <= TimeSlice.Zero)
        {
            return TimeSlice.Zero;
        }

        if (time + VisibleDuration >= Duration)
        {
            return Duration - VisibleDuration;
        }

        return time;
    }

    private void UpdatePixelStride()
    {
        // Example: a Duration of 60 000 ms on a 600 px track gives 100 ms per pixel.
        _pixelStride = _partTrack is null ? 0 : Duration.TotalMilliseconds / _partTrack.ActualWidth;
    }

    private void UpdateThumb()
    {
        if (_partThumb is null || _pixelStride <= 0)
        {
            return;
        }

        // The left edge is floored and the width is ceiled, so the thumb covers every pixel of the
        // window. Example: at 100 ms/px a start of 15 000 ms gives left 150 px.
        Canvas.SetLeft(_partThumb, Math.Floor(VisibleDurationStart.TotalMilliseconds / _pixelStride));
        _partThumb.Width = Math.Ceiling(VisibleDuration.TotalMilliseconds / _pixelStride);
    }

    #endregion
}
