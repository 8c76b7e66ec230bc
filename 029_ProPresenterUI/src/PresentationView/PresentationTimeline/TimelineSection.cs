/*
 * One timeline item drawn as a block on a Canvas that belongs to a TimelineRow. Setting Item, or a
 * DataContext that is an item view model, binds the StartTime, Duration, Background, Label and
 * FillToNextItem properties to it. The row passes itself in through Initialize before Loaded,
 * because Loaded registers the section with that row. The row then calls Update with the next
 * section, and Update turns the times into a left edge and a width using the row's PixelStride and
 * visible range. Mouse handling drags the item or changes the selection, and reports back to the
 * row through the RefreshRequired, IsSelectedChanged and StartTimeChanged events.
 * TimelineSectionGroup adds a GroupName and turns moving off by default.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Operations;
using Pro.Common.Time;
using Pro.UI.Utility;
using ProPresenter.DO.Presentation;
using ProPresenter.UI.ViewModels.Timeline;

namespace ProPresenter.UI.PresentationView.PresentationTimeline;

[TemplatePart(Name=PART_CURRENT_TIME_TOOLTIP, Type=typeof(Popup))]
public class TimelineSection : ContentControl
{
    #region Constants and Statics

    private const string PART_CURRENT_TIME_TOOLTIP = "PART_CurrentTimeToolTip";

    #endregion

    #region DependencyProperties

    public static readonly DependencyProperty AllowMoveProperty = DependencyProperty.Register(nameof(AllowMove),
        typeof(bool), typeof(TimelineSection),
        new FrameworkPropertyMetadata(true));

    public static readonly DependencyProperty AllowSelectProperty = DependencyProperty.Register(nameof(AllowSelect),
        typeof(bool), typeof(TimelineSection),
        new FrameworkPropertyMetadata(true));

    public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register(nameof(CornerRadius),
        typeof(CornerRadius), typeof(TimelineSection));

    /// <summary>
    /// A Duration change raises RefreshRequired so the row can lay out its sections again, on top
    /// of the measure and arrange pass.
    /// </summary>
    public static readonly DependencyProperty DurationProperty = DependencyProperty.Register(nameof(Duration),
        typeof(TimeSlice), typeof(TimelineSection),
        new FrameworkPropertyMetadata(TimeSlice.Zero,
            FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange,
            (d, args) => ((TimelineSection)d).RefreshRequired?.Invoke()));

    public static readonly DependencyProperty FillToNextItemProperty = DependencyProperty.Register(
        nameof(FillToNextItem),
        typeof(bool), typeof(TimelineSection),
        new FrameworkPropertyMetadata(OnFillToNextItemChanged));

    public static readonly DependencyProperty IndexProperty =
        DependencyProperty.Register(nameof(Index), typeof(int), typeof(TimelineSection));

    public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected),
        typeof(bool), typeof(TimelineSection),
        new FrameworkPropertyMetadata(OnIsSelectedPropertyChanged));

    public static readonly DependencyProperty ItemProperty = DependencyProperty.Register(nameof(Item),
        typeof(ITimelineItemVM), typeof(TimelineSection),
        new FrameworkPropertyMetadata(OnItemPropertyChanged));

    public static readonly DependencyProperty LabelProperty =
        DependencyProperty.Register(nameof(Label), typeof(string), typeof(TimelineSection));

    /// <summary>
    /// The coerce callback turns any negative StartTime into zero, for example -500 ms becomes 0.
    /// </summary>
    public static readonly DependencyProperty StartTimeProperty = DependencyProperty.Register(nameof(StartTime),
        typeof(TimeSlice), typeof(TimelineSection),
        new FrameworkPropertyMetadata(TimeSlice.Zero,
            FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange, null,
            OnCoerceStartTimeProperty));

    public bool AllowMove
    {
        get => (bool)GetValue(AllowMoveProperty);
        set => SetValue(AllowMoveProperty, value);
    }

    public bool AllowSelect
    {
        get => (bool)GetValue(AllowSelectProperty);
        set => SetValue(AllowSelectProperty, value);
    }

    public CornerRadius CornerRadius
    {
        get => (CornerRadius)GetValue(CornerRadiusProperty);
        set => SetValue(CornerRadiusProperty, value);
    }

    public TimeSlice Duration
    {
        get => (TimeSlice)GetValue(DurationProperty);
        set => SetValue(DurationProperty, value);
    }

    public bool FillToNextItem
    {
        get => (bool)GetValue(FillToNextItemProperty);
        set => SetValue(FillToNextItemProperty, value);
    }

    public int Index
    {
        get => (int)GetValue(IndexProperty);
        set => SetValue(IndexProperty, value);
    }

    public bool IsSelected
    {
        get => (bool)GetValue(IsSelectedProperty);
        set => SetValue(IsSelectedProperty, value);
    }

    public ITimelineItemVM Item
    {
        get => (ITimelineItemVM)GetValue(ItemProperty);
        set => SetValue(ItemProperty, value);
    }

    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    public TimeSlice StartTime
    {
        get => (TimeSlice)GetValue(StartTimeProperty);
        set => SetValue(StartTimeProperty, value);
    }

    #endregion

    #region Constructors

    static TimelineSection()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(TimelineSection),
            new FrameworkPropertyMetadata(typeof(TimelineSection)));
        BackgroundProperty.OverrideMetadata(typeof(TimelineSection),
            new FrameworkPropertyMetadata(Brushes.CornflowerBlue));
        // Watching DataContext lets a section created from a view model get its Item, and
        // therefore its bindings, with no explicit Item assignment.
        DataContextProperty.OverrideMetadata(typeof(TimelineSection),
            new FrameworkPropertyMetadata(OnDataContextPropertyChanged));
    }

    public TimelineSection()
    {
        // Height follows the parent canvas. Unloaded removes the same SizeChanged handler, so
        // repeated load and unload cycles do not stack handlers.
        Loaded += (s, e) =>
        {
            _parentRow?.RegisterEventHandlers(this);
            if (_parentCanvas is not null)
            {
                Height = _parentCanvas.ActualHeight;
                _parentCanvas.SizeChanged += ParentCanvasOnSizeChanged;
            }
        };
        Unloaded += (s, e) =>
        {
            _parentRow?.UnRegisterEventHandlers(this);
            if (_parentCanvas is not null)
            {
                _parentCanvas.SizeChanged -= ParentCanvasOnSizeChanged;
            }
        };
    }

    #endregion

    #region Events

    /// <summary>
    /// Raised on every IsSelected change, whether the user or code caused it.
    /// </summary>
    public event Action<TimelineSection>? IsSelectedChanged;

    /// <summary>
    /// Raised when Duration or FillToNextItem changes and after every mouse release.
    /// </summary>
    public event Action? RefreshRequired;

    /// <summary>
    /// Carries the change from the current StartTime, not the new absolute time.
    /// </summary>
    public event Action<TimelineSection, TimeSlice>? StartTimeChanged;

    #endregion

    #region Properties

    public bool IsDragging => _isDragging;

    #endregion

    #region Fields

    private Popup? _currentTimeToolTip;

    private bool _isDragging;
    /// <summary>
    /// Time from the section's left edge to the grab point, kept so the section does not jump under
    /// the cursor while dragging.
    /// </summary>
    private TimeSlice _offsetTime;
    private Canvas? _parentCanvas;
    private TimelineRow? _parentRow;
    /// <summary>
    /// Canvas-relative X of the press, used to tell a drag apart from a click.
    /// </summary>
    private double _xAnchor;

    #endregion

    #region Functions

    private static object OnCoerceStartTimeProperty(DependencyObject d, object value)
        => (TimeSlice)value < TimeSlice.Zero ? TimeSlice.Zero : value;

    #endregion

    #region EventHandlers

    private static void OnDataContextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var thisObj = (TimelineSection)d;
        // A DataContext of any other type is ignored, and Item keeps its previous value.
        if (e.NewValue is ITimelineItemVM item)
        {
            thisObj.Item = item;
        }
    }


    private static void OnIsSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var thisObj = (TimelineSection)d;
        thisObj.IsSelectedChanged?.Invoke(thisObj);
    }

    private static void OnItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var thisObj = (TimelineSection)d;
        if (e.NewValue is ITimelineItemVM item)
        {
            // The bindings are made again each time Item changes to a view model; a null Item adds
            // none and leaves the existing bindings in place.
            thisObj.Bind(StartTimeProperty, item, nameof(ITimelineItemVM.StartTime),
                BindingMode.Default, null, true, 250);
            thisObj.Bind(DurationProperty, item, nameof(ITimelineItemVM.Duration), BindingMode.Default, null, true, 0);
            thisObj.Bind(BackgroundProperty, item, nameof(ITimelineItemVM.Background), BindingMode.Default, null, true, 0);
            thisObj.Bind(LabelProperty, item, nameof(ITimelineItemVM.Name), BindingMode.Default, null, true, 0);
            thisObj.Bind(FillToNextItemProperty, item, nameof(ITimelineItemVM.FillToNextItem), BindingMode.Default, null, true, 0);
        }
    }

    private static void OnFillToNextItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var thisObj = (TimelineSection)d;
        thisObj.RefreshRequired?.Invoke();
    }


    private void ParentCanvasOnSizeChanged(object sender, SizeChangedEventArgs e)
    {
        Height = _parentCanvas?.ActualHeight ?? 0;
    }

    #endregion

    #region Functions

    public void Initialize(TimelineRow row)
    {
        _parentRow = row;
    }

    public override void OnApplyTemplate()
    {
        _currentTimeToolTip = GetTemplateChild(PART_CURRENT_TIME_TOOLTIP) as Popup;

        // The nearest Canvas ancestor is the coordinate space for dragging and the source of the
        // section's height.
        _parentCanvas = this.FindVisualParent<Canvas>(true);
    }

    public override string ToString()
        => $"{StartTime} - {StartTime + Duration} - {Item.GroupName}";

    protected override void OnMouseDown(MouseButtonEventArgs e)
    {
        _xAnchor = e.GetPosition(_parentCanvas).X;

        var point = e.GetPosition(this);
        // Without a row the stride falls back to 1 ms per pixel. Example: a grab 15 px into the
        // section at 20 ms/px gives an offset of 300 ms.
        _offsetTime = TimeSlice.FromMilliseconds(Math.Floor(point.X * (_parentRow?.PixelStride ?? 1)));

        // The time tooltip opens 10 px right of and below the pointer, and stays open until mouse
        // up.
        if (_currentTimeToolTip is not null)
        {
            _currentTimeToolTip.IsOpen = true;
            _currentTimeToolTip.HorizontalOffset = point.X + 10;
            _currentTimeToolTip.VerticalOffset = point.Y + 10;
        }

        // Capture keeps move and up events coming after the pointer leaves the section;
        // OnMouseMove requires it.
        CaptureMouse();

        base.OnMouseDown(e);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        // Dragging needs AllowMove, mouse capture and the left button held down.
        if (!AllowMove || !IsMouseCaptured || e.LeftButton != MouseButtonState.Pressed)
        {
            return;
        }

        var point = e.GetPosition(this);
        var x = e.GetPosition(_parentCanvas).X;

        if (x - _xAnchor != 0)
        {
            // Setting the dragging flag stops OnMouseUp from toggling the selection. A section
            // that was not selected becomes the only selected one.
            _isDragging = true;
            if (!IsSelected)
            {
                _parentRow?.ClearTimelineSelection();
                IsSelected = true;
            }

            // Canvas X 0 maps to the row's VisibleDurationStart. Example: at 20 ms/px, x 400 gives
            // 8 000 ms, minus the 300 ms offset plus a visible start of 60 000 gives 67 700 ms.
            var newStartTime =
                TimeSlice.FromMilliseconds(Math.Floor(x * (_parentRow?.PixelStride ?? 1))).Subtract(_offsetTime) +
                (_parentRow?.VisibleDurationStart ?? TimeSlice.Zero);
            var startTimeDelta = newStartTime - StartTime;
            // The row may return an extra offset for the proposed change; null means no change.
            var adjustment = _parentRow?.CalculateTimeAdjustment(startTimeDelta);

            if (adjustment is not null)
            {
                newStartTime += adjustment.Value;
            }

            if (newStartTime < TimeSlice.Zero)
            {
                newStartTime = TimeSlice.Zero;
            }

            // StartTime is not set here, so a StartTimeChanged handler has to apply the delta for
            // the section to move.
            StartTimeChanged?.Invoke(this, newStartTime - StartTime);

            if (_currentTimeToolTip is not null)
            {
                _currentTimeToolTip.HorizontalOffset = point.X + 10;
                _currentTimeToolTip.VerticalOffset = point.Y;
            }
        }

        base.OnMouseMove(e);
    }

    protected override void OnMouseUp(MouseButtonEventArgs e)
    {
        if (_currentTimeToolTip is not null)
        {
            _currentTimeToolTip.IsOpen = false;
        }

        // A plain click without left Ctrl clears the row's selection first, so the selection
        // toggle below leaves only this section selected.
        if (_parentRow is not null && !_isDragging)
        {
            if (_parentRow.SelectedItems?.Any() == true && !Keyboard.IsKeyDown(Key.LeftCtrl) &&
                e.LeftButton == MouseButtonState.Released)
            {
                _parentRow.ClearSelection();
            }
        }

        if (AllowSelect && !_isDragging)
        {
            // Without left Ctrl this always selects. With left Ctrl it toggles: !IsSelected ||
            // false reduces to !IsSelected.
            IsSelected = !IsSelected || !Keyboard.IsKeyDown(Key.LeftCtrl);
        }

        // Only a drag marks the event handled, and the flag is reset so the next press starts as a
        // click.
        e.Handled = _isDragging;
        _isDragging = false;

        ReleaseMouseCapture();

        RefreshRequired?.Invoke();
    }

    internal void Update(TimelineSection? nextSection)
    {
        // A section with no usable row or stride, or one outside the visible range, gets zero
        // width, and a slide section is also collapsed.
        if (_parentRow is null || _parentRow.PixelStride <= 0 || !_parentRow.IsLoaded || !_parentRow.IsSectionVisible(this))
        {
            Width = 0;

            if (Item?.Item?.Item?.TimelineItemType == TimelineItemType.Slide)
            {
                Visibility = Visibility.Collapsed;
            }

            return;
        }

        if (Item?.Item?.Item?.TimelineItemType == TimelineItemType.Slide)
        {
            Visibility = Visibility.Visible;
        }

        // The Z order follows Index, so a section with a higher index draws over lower ones where
        // they overlap.
        Panel.SetZIndex(this, Index);

        var seqEnd = _parentRow.VisibleDurationStart + _parentRow.VisibleDuration;
        var newStartTime = StartTime;
        TimeSlice duration;
        // The drawn length is chosen in this order. AllowFill on the row stretches it to the next
        // start, or to the row Duration for the last section. Next comes trimming any overlap with
        // the next section, then FillToNextItem, which behaves like AllowFill. Otherwise the
        // section's own Duration is used.
        if (_parentRow.AllowFill)
        {
            // For the last section nextSection is null, so the lifted subtraction is null and the
            // row's Duration is used.
            duration = nextSection?.StartTime - StartTime ?? _parentRow.Duration;
        }
        else if (nextSection is not null && StartTime + Duration >= nextSection.StartTime)
        {
            duration = nextSection.StartTime - StartTime;
        }
        else if (FillToNextItem)
        {
            if (nextSection is not null)
            {
                duration = nextSection.StartTime - StartTime;
            }
            else
            {
                duration = _parentRow.Duration;
            }
        }
        else
        {
            duration = Duration;
        }

        // Clipping to the visible range. Example: with a visible start of 10 000 ms, a section
        // starting at 8 000 ms and lasting 5 000 ms is drawn from 10 000 ms for 3 000 ms. Its end
        // is also cut at the visible end.
        if (!_parentRow.AllowDrawPastBounds)
        {
            if (StartTime <= _parentRow.VisibleDurationStart)
            {
                newStartTime = _parentRow.VisibleDurationStart;
                duration -= _parentRow.VisibleDurationStart - StartTime;
            }

            if (newStartTime + duration >= seqEnd)
            {
                duration = seqEnd - newStartTime;
            }
        }

        // The start becomes relative to the visible start, because canvas X 0 is
        // VisibleDurationStart.
        newStartTime -= _parentRow.VisibleDurationStart;

        // Example: at 20 ms/px a relative start of 3 000 ms gives left 150 px, and a length of 3
        // 000 ms gives width 150 px; the left edge is floored and the width is ceiled.
        var width = Math.Ceiling(duration.TotalMilliseconds / _parentRow.PixelStride);

        Canvas.SetTop(this, 0);
        Canvas.SetLeft(this, Math.Floor(newStartTime.TotalMilliseconds / _parentRow.PixelStride));
        // A negative width, for example from clipping a section that ends before the visible
        // start, becomes zero.
        Width = width >= 0 ? width : 0;
    }

    #endregion
}

/// <summary>
/// A section variant with a GroupName and its own default style; AllowMove defaults to false, so
/// groups are not dragged unless it is set.
/// </summary>
public class TimelineSectionGroup : TimelineSection
{
    public static readonly DependencyProperty GroupNameProperty =
        DependencyProperty.Register(nameof(GroupName), typeof(string), typeof(TimelineSectionGroup));

    public string GroupName
    {
        get => (string)GetValue(GroupNameProperty);
        set => SetValue(GroupNameProperty, value);
    }

    static TimelineSectionGroup()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(TimelineSectionGroup),
            new FrameworkPropertyMetadata(typeof(TimelineSectionGroup)));
        BackgroundProperty.OverrideMetadata(typeof(TimelineSectionGroup),
            new FrameworkPropertyMetadata(Brushes.CornflowerBlue));

        AllowMoveProperty.OverrideMetadata(typeof(TimelineSectionGroup),
            new FrameworkPropertyMetadata(false));
    }
}
