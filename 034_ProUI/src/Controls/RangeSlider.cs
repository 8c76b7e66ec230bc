/*
 * Provides a horizontal two-handle range selector built from a checkerboard, a gradient, a
 * transparent band between the two values and two percentage thumbs, layered in the order they are
 * added. LowerValue and HigherValue drive both the gradient stop offsets and the arranged
 * positions, and arrangement multiplies the control's width by each value directly. Thumb drags,
 * presses on the gradient and drags of the band all turn pointer X into values, either through
 * GetTrackValue or as a width-relative delta. They write the results with SetCurrentValue, so
 * existing bindings stay in place. Press handling sends a click to the thumb the user meant by
 * raising a synthetic mouse-down on that thumb.
 */
using Pro.Common.Mathematics;
using Pro.UI.Controls.Primitives;
using Pro.UI.Converters;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Pro.UI.Controls
{
    public class RangeSlider : FrameworkElement
    {
        /// <summary>
        /// AffectsArrange re-runs ArrangeOverride on every change, so the band and thumbs follow
        /// the value. The two-way default pushes drag results back to a bound source.
        /// </summary>
        public static readonly DependencyProperty LowerValueProperty =
            DependencyProperty.Register("LowerValue", typeof(double), typeof(RangeSlider),
                new FrameworkPropertyMetadata(0D, FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public double LowerValue
        {
            get { return (double)GetValue(LowerValueProperty); }
            set { SetValue(LowerValueProperty, value); }
        }

        public static readonly DependencyProperty HigherValueProperty =
            DependencyProperty.Register("HigherValue", typeof(double), typeof(RangeSlider),
                new FrameworkPropertyMetadata(1D, FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public double HigherValue
        {
            get { return (double)GetValue(HigherValueProperty); }
            set { SetValue(HigherValueProperty, value); }
        }

        public static readonly DependencyProperty LowerColorProperty =
            DependencyProperty.Register("LowerColor", typeof(Color), typeof(RangeSlider));

        public Color LowerColor
        {
            get { return (Color)GetValue(LowerColorProperty); }
            set { SetValue(LowerColorProperty, value); }
        }

        public static readonly DependencyProperty HigherColorProperty =
            DependencyProperty.Register("HigherColor", typeof(Color), typeof(RangeSlider));

        public Color HigherColor
        {
            get { return (Color)GetValue(HigherColorProperty); }
            set { SetValue(HigherColorProperty, value); }
        }

        public static readonly DependencyProperty RangeColorProperty =
            DependencyProperty.Register("RangeColor", typeof(Color), typeof(RangeSlider));

        public Color RangeColor
        {
            get { return (Color)GetValue(RangeColorProperty); }
            set { SetValue(RangeColorProperty, value); }
        }

        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(double), typeof(RangeSlider),
                new FrameworkPropertyMetadata(0D));

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(double), typeof(RangeSlider),
                new FrameworkPropertyMetadata(1D));

        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        /// <summary>
        /// When true, the band between the thumbs ignores the mouse, and a dragged thumb no longer
        /// pushes the other end ahead of it.
        /// </summary>
        public static readonly DependencyProperty ValueLinkedProperty =
            DependencyProperty.Register("ValueLinked", typeof(bool), typeof(RangeSlider));

        public bool ValueLinked
        {
            get { return (bool)GetValue(ValueLinkedProperty); }
            set { SetValue(ValueLinkedProperty, value); }
        }

        public static readonly DependencyProperty PrimaryCheckerboardBrushProperty =
            DependencyProperty.Register("PrimaryCheckerboardBrush", typeof(Brush), typeof(RangeSlider));

        public Brush PrimaryCheckerboardBrush
        {
            get { return (Brush)GetValue(PrimaryCheckerboardBrushProperty); }
            set { SetValue(PrimaryCheckerboardBrushProperty, value); }
        }

        public static readonly DependencyProperty SecondaryCheckerboardBrushProperty =
            DependencyProperty.Register("SecondaryCheckerboardBrush", typeof(Brush), typeof(RangeSlider));

        public Brush SecondaryCheckerboardBrush
        {
            get { return (Brush)GetValue(SecondaryCheckerboardBrushProperty); }
            set { SetValue(SecondaryCheckerboardBrushProperty, value); }
        }

        protected override int VisualChildrenCount { get { return _children.Count; } }

        /// <summary>
        /// Gives this control type a default MinHeight of 8, so it stays visible without an
        /// explicit height.
        /// </summary>
        static RangeSlider()
        {
            MinHeightProperty.OverrideMetadata(typeof(RangeSlider),
                new FrameworkPropertyMetadata(8D));
        }

        /// <summary>
        /// Visual children in z-order: later entries draw over earlier ones, so the thumbs sit
        /// above the band and the gradient. GetVisualChild and VisualChildrenCount both read this
        /// list.
        /// </summary>
        private readonly List<FrameworkElement> _children = [];
        private readonly Checkerboard _checkerBoard = new() { SquareSize = 4 };
        private readonly Rectangle _gradientRect = new();
        private readonly Rectangle _draggableRect = new();
        private readonly UnitsThumb _leftThumb = new() { Units = "%" };
        private readonly UnitsThumb _rightThumb = new() { Units = "%" };
        /// <summary>
        /// LowerValue and HigherValue as they were when a thumb drag started, reset to zero when it
        /// completes; they let a pushed end return once the dragged thumb pulls back.
        /// </summary>
        private double _higherRebound;
        private double _lowerRebound;
        /// <summary>
        /// Slider-relative X of the last band mouse event, so each move becomes a delta from the
        /// previous one.
        /// </summary>
        private double _rectMousePos;
        /// <summary>
        /// Set on the first drag delta, so the coincident-thumb check in Thumb_DragDelta runs only
        /// at the start of a drag.
        /// </summary>
        private bool _dragInProgress;
        /// <summary>
        /// Press position recorded in OnPreviewMouseDown, compared with the current pointer to tell
        /// which way a drag is heading.
        /// </summary>
        private Vector2<double> _mousePos;

        public RangeSlider()
        {
            _checkerBoard.SetBinding(Checkerboard.PrimaryBrushProperty, GetBinding("PrimaryCheckerboardBrush"));
            _checkerBoard.SetBinding(Checkerboard.SecondaryBrushProperty, GetBinding("SecondaryCheckerboardBrush"));
            _draggableRect.Fill = Brushes.Transparent;

            // The stops sit at Minimum, LowerValue, HigherValue and Maximum, so LowerColor blends
            // into RangeColor up to LowerValue, stays flat up to HigherValue, then blends into
            // HigherColor, and the flat span moves with the thumbs.
            _gradientRect.Fill = new LinearGradientBrush(
                [
                    GenerateStop("LowerColor", "Minimum"),
                    GenerateStop("RangeColor", "LowerValue"),
                    GenerateStop("RangeColor", "HigherValue"),
                    GenerateStop("HigherColor", "Maximum")
                ]);

            SetupThumb(_leftThumb);
            SetupThumb(_rightThumb);
            // Presses that reach the gradient rather than the band or a thumb make the nearer end
            // jump to the pointer.
            _gradientRect.PreviewMouseDown += SnapToMouse;

            SetupRect(_draggableRect);

            // Inverted, so a linked slider stops the band from taking mouse input and the range
            // can't be dragged as a whole.
            _draggableRect.SetBinding(IsHitTestVisibleProperty,
                new Binding("ValueLinked")
                {
                    Source = this,
                    Converter = new InvertedBooleanConverter()
                }
            );

            // One-way, because the thumbs only display the value; dragging changes LowerValue and
            // HigherValue through the DragDelta handler, not through this binding.
            _leftThumb.SetBinding(UnitsThumb.ValueProperty,
                new Binding("LowerValue") { Source = this, Converter = new PercentageConverter(), Mode = BindingMode.OneWay }
            );
            _rightThumb.SetBinding(UnitsThumb.ValueProperty,
                new Binding("HigherValue") { Source = this, Converter = new PercentageConverter(), Mode = BindingMode.OneWay }
            );

            // This order sets the z-order, because GetVisualChild indexes _children.
            AddChild(_checkerBoard);
            AddChild(_gradientRect);
            AddChild(_draggableRect);
            AddChild(_leftThumb);
            AddChild(_rightThumb);
        }

        private Binding GetBinding(string path) => new(path) { Source = this };

        /// <summary>
        /// Thumbs are measured without limits so their natural DesiredSize is ready for
        /// arrangement. The slider takes the available size when stretching and IsReal accepts it,
        /// otherwise its explicit Width or Height when real, and otherwise 0.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            _leftThumb.Measure(new Vector2<double>(double.PositiveInfinity));
            _rightThumb.Measure(new Vector2<double>(double.PositiveInfinity));

            return new Vector2<double>(
                HorizontalAlignment == HorizontalAlignment.Stretch && availableSize.Width.IsReal() ? availableSize.Width
                    : Width.IsReal() ? Width
                    : 0D,
                VerticalAlignment == VerticalAlignment.Stretch && availableSize.Height.IsReal() ? availableSize.Height
                    : Height.IsReal() ? Height
                    : 0D);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            var (desiredWidth, desiredHeight) = (DesiredSize.Width, DesiredSize.Height);
            _checkerBoard.Arrange(new Rect(DesiredSize));
            _gradientRect.Arrange(new Rect(DesiredSize));
            // The band spans from width × LowerValue to width × HigherValue: with width 200, 0.25
            // and 0.75 it starts at 50 and is 100 wide. Its width is clamped to 0 if the values
            // are reversed.
            _draggableRect.Arrange(new Rect(desiredWidth * LowerValue, 0, Math.Max(0D, desiredWidth * (HigherValue - LowerValue)), desiredHeight));
            _leftThumb.Arrange((Rect)new Rect<double>(
                GetThumbPosition(_leftThumb, LowerValue),
                GetThumbSize(_leftThumb)));
            _rightThumb.Arrange((Rect)new Rect<double>(
                GetThumbPosition(_rightThumb, HigherValue),
                GetThumbSize(_rightThumb)));

            return base.ArrangeOverride(finalSize);

            // Thumb travel is the width less the thumb's own width, so a thumb stays inside the
            // control: with width 200, thumb width 20 and value 0.5, X is 90. Y centres the thumb
            // vertically.
            Vector2<double> GetThumbPosition(Thumb thumb, double value) =>
                new((desiredWidth - GetThumbSize(thumb).X) * value,
                (desiredHeight - GetThumbSize(thumb).Y) / 2);

            static Vector2<double> GetThumbSize(Thumb thumb) => (Vector2<double>)thumb.DesiredSize;
        }

        protected override Visual GetVisualChild(int index)
        {
            return _children[index];
        }

        private void AddChild(FrameworkElement child)
        {
            AddVisualChild(child);
            _children.Add(child);
        }

        /// <summary>
        /// Each stop binds its color and offset to properties of this control, so the brush updates
        /// without extra code.
        /// </summary>
        private GradientStop GenerateStop(string colorBindingPath, string offsetBindingPath)
        {
            var stop = new GradientStop();
            BindingOperations.SetBinding(stop, GradientStop.ColorProperty, GetBinding(colorBindingPath));
            BindingOperations.SetBinding(stop, GradientStop.OffsetProperty, GetBinding(offsetBindingPath));

            return stop;
        }

        private void SetupThumb(Thumb thumb)
        {
            thumb.PreviewMouseDown += Thumb_PreviewMouseDown;
            thumb.DragStarted += Thumb_DragStarted;
            thumb.DragCompleted += Thumb_DragCompleted;
            thumb.DragDelta += Thumb_DragDelta;
        }

        private void SetupRect(Rectangle rect)
        {
            rect.MouseDown += Rect_MouseDown;
            rect.MouseMove += Rect_MouseMove;
            rect.MouseUp += Rect_MouseUp;
        }

        /// <summary>
        /// Preview events tunnel from the slider down to its children, so this position is recorded
        /// before any thumb handler runs.
        /// </summary>
        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            _mousePos = (Vector2<double>)e.GetPosition(this);
        }

        /// <summary>
        /// Chooses which thumb a press belongs to when the thumbs sit close together.
        /// </summary>
        private void Thumb_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            Thumb source = sender as Thumb;
            var newCheckSource = (ReferenceEquals(source, _leftThumb)) ? _rightThumb : _leftThumb;

            // When the thumbs coincide, popups are held back and the press goes through unchanged,
            // leaving Thumb_DragDelta to pick a thumb by drag direction.
            if (ThumbsCompletelyOverlap())
            {
                _leftThumb.CanShowPopup = false;
                _rightThumb.CanShowPopup = false;
                return;
            }

            // If the pointer is nearer the other thumb's centre, this press is cancelled and
            // handed to that thumb.
            if (ThumbsPartiallyOverlap(source, newCheckSource))
            {
                e.Handled = true;
                ClickThumb(newCheckSource);
                return;
            }

            _leftThumb.CanShowPopup = true;
            _rightThumb.CanShowPopup = true;
        }

        private void Thumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            _lowerRebound = LowerValue;
            _higherRebound = HigherValue;
        }

        private void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            if (sender is not UnitsThumb thumb) return;

            if (!_dragInProgress && ThumbsCompletelyOverlap())
            {
                // Pointer moved left of the press point means the lower thumb, otherwise the
                // higher one; a drag on the wrong one is cancelled and restarted on the chosen
                // thumb.
                var correctSource = (_mousePos.X > Mouse.GetPosition(this).X) ? _leftThumb : _rightThumb;

                if (!ReferenceEquals(thumb, correctSource))
                {
                    e.Handled = true;
                    correctSource.CanShowPopup = true;
                    ClickThumb(correctSource);
                    return;
                }
            }

            thumb.CanShowPopup = true;
            thumb.ShowPopup();
            _dragInProgress = true;

            var newValue = GetTrackValue();
            if (ReferenceEquals(thumb, _leftThumb))
            {
                // Pushes HigherValue ahead of the dragged lower thumb, but never below its start
                // value: with 0.2 and 0.5 at start, dragging to 0.7 sets higher to 0.7, and
                // pulling back to 0.3 restores 0.5.
                if (!ValueLinked) SetCurrentValue(HigherValueProperty, Math.Max(newValue, _higherRebound));
                SetCurrentValue(LowerValueProperty, newValue);
            }
            else if (ReferenceEquals(thumb, _rightThumb))
            {
                // Mirror of the lower-thumb case: LowerValue is pushed down by the higher thumb
                // but never above the value it had when the drag started.
                if (!ValueLinked)
                    SetCurrentValue(LowerValueProperty, Math.Min(newValue, _lowerRebound));
                SetCurrentValue(HigherValueProperty, newValue);
            }
        }

        /// <summary>
        /// True when the pointer is closer to t2's centre than to t1's, meaning the press on t1 was
        /// most likely meant for t2.
        /// </summary>
        private bool ThumbsPartiallyOverlap(Thumb t1, Thumb t2)
        {
            var mousePos = (Vector2<double>)Mouse.GetPosition(this);
            return GetCenter(t2).Distance(mousePos) < GetCenter(t1).Distance(mousePos);
        }

        /// <summary>
        /// Compares the horizontal gap between the thumbs' top-left corners with the difference of
        /// their widths: two thumbs of equal width count only when their positions match exactly.
        /// </summary>
        private bool ThumbsCompletelyOverlap()
        {
            return MathHelper.Abs((TranslatePoint(_leftThumb) -
                TranslatePoint(_rightThumb)).X) <= MathHelper.Abs(_leftThumb.RenderSize.Width - _rightThumb.RenderSize.Width);
        }

        private void Thumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            _dragInProgress = false;
            _lowerRebound = _higherRebound = 0;
        }

        /// <summary>
        /// Captures the mouse so moves and the release keep arriving while the pointer is outside
        /// the band.
        /// </summary>
        private void Rect_MouseDown(object sender, MouseButtonEventArgs e)
        {
            _rectMousePos = e.GetPosition(this).X;
            (sender as UIElement)?.CaptureMouse();
        }

        private void Rect_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed) return;
            double currentMousePos = MathHelper.Clamp(e.GetPosition(this).X, 0, ActualWidth);
            // A positive delta means leftward movement: from 100 to 120 on width 200 gives -0.1,
            // which ParallelValueChange subtracts, raising both values by 0.1. Clamping the X
            // keeps a pointer outside the control from adding further movement.
            double deltaMousePos = (_rectMousePos - currentMousePos) / ActualWidth;
            ParallelValueChange(deltaMousePos);
            _rectMousePos = currentMousePos;
        }

        private void Rect_MouseUp(object sender, MouseButtonEventArgs e)
        {
            (sender as UIElement)?.ReleaseMouseCapture();
        }

        /// <summary>
        /// Maps pointer X to a fraction of the width, clamped to Minimum and Maximum: X 150 on
        /// width 200 gives 0.75. The getPoint parameter lets event handlers pass their own position
        /// source instead of the global mouse.
        /// </summary>
        private double GetTrackValue(Func<IInputElement, Point> getPoint = null)
        {
            getPoint ??= Mouse.GetPosition;
            return MathHelper.Clamp(getPoint(this).X / ActualWidth, Minimum, Maximum);
        }

        /// <summary>
        /// Example with LowerValue 0.2, HigherValue 0.4 and Maximum 1: a click at 0.7 moves the
        /// higher end, while clicks at 0.3 and 0.1 move the lower end. ClickThumb then presses that
        /// thumb so the same gesture can continue as a drag.
        /// </summary>
        private void SnapToMouse(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;

            var newValue = GetTrackValue(e.GetPosition);
            // Points past the higher value move the higher end and points before the lower value
            // move the lower end; between them, points past half of Maximum move the higher end.
            var useHigherValue = newValue > HigherValue || (newValue >= LowerValue && newValue > Maximum / 2);

            SetCurrentValue(useHigherValue ? HigherValueProperty : LowerValueProperty, newValue);
            ClickThumb(useHigherValue ? _rightThumb : _leftThumb);
        }

        /// <summary>
        /// Shifts both values by the same delta, reduced so the band stops at its bounds. With
        /// LowerValue 0.2, HigherValue 0.6 and delta 0.3, the lower value would reach -0.1, so
        /// delta becomes 0.2 and the range ends at 0 to 0.4, keeping its width.
        /// </summary>
        private void ParallelValueChange(double delta)
        {
            if (LowerValue - delta < Minimum)
            {
                delta = LowerValue - Minimum;
            }
            else if (HigherValue - delta > Maximum)
            {
                delta = HigherValue - Maximum;
            }

            var newLowerValue = LowerValue - delta;
            var newHigherValue = HigherValue - delta;

            SetCurrentValue(LowerValueProperty, newLowerValue);
            SetCurrentValue(HigherValueProperty, newHigherValue);
        }

        /// <summary>
        /// Raises a left-button MouseDown on the thumb, as if it had been pressed, so it starts its
        /// own drag and mouse capture.
        /// </summary>
        private static void ClickThumb(Thumb thumb)
        {
            MouseButtonEventArgs getEvent(RoutedEvent @event) => new(Mouse.PrimaryDevice, 0, MouseButton.Left) { RoutedEvent = @event };

            thumb.RaiseEvent(getEvent(Mouse.MouseDownEvent));
        }

        /// <summary>
        /// Thumb centre in slider coordinates; a null thumb yields the origin.
        /// </summary>
        private Vector2<double> GetCenter(Thumb thumb) => (Vector2<double>)(thumb?.TranslatePoint((Point)((Vector2<double>)thumb.RenderSize / 2D), this) ?? (Point)Vector2<double>.Zero);

        /// <summary>
        /// Thumb's top-left corner in slider coordinates.
        /// </summary>
        private Vector2<double> TranslatePoint(Thumb thumb) => (Vector2<double>)thumb.TranslatePoint((Point)Vector2<double>.Zero, this);
    }
}
