/*
 * Lays out a horizontal row of Bubble controls as a step indicator. Maximum sets how many bubbles
 * exist, and CurrentValue decides which are active. Changing Maximum adds or removes bubbles at
 * the end of the row through its change callback. Measure sums the bubble widths plus spacing;
 * arrange places the bubbles left to right and sets each one's IsActive. Pressing a bubble can set
 * CurrentValue to its 1-based position, and it raises JumpToSelectedIndex with its 0-based index.
 */
using Pro.Common.Mathematics;

using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using System.Linq;

namespace Pro.UI.Controls
{
    public delegate void JumpToSelectedIndexHandler(int index);

    public class BubbleProgressControl : Panel
    {
        public static readonly DependencyProperty DefaultFillProperty =
            DependencyProperty.Register(nameof(DefaultFill), typeof(Brush), typeof(BubbleProgressControl));

        public static readonly DependencyProperty ActiveFillProperty =
            DependencyProperty.Register(nameof(ActiveFill), typeof(Brush), typeof(BubbleProgressControl));

        public static readonly DependencyProperty StrokeProperty =
            DependencyProperty.Register(nameof(Stroke), typeof(Brush), typeof(BubbleProgressControl));

        /// <summary>
        /// CurrentValue has no callback of its own; because it affects measure and arrange, a
        /// change re-runs layout, and that is where IsActive flags are refreshed.
        /// </summary>
        public static readonly DependencyProperty CurrentValueProperty =
            DependencyProperty.Register(nameof(CurrentValue), typeof(int), typeof(BubbleProgressControl),
            new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));

        /// <summary>
        /// Maximum starts at 0 with no bubbles, and its callback grows or shrinks the bubble list
        /// by the difference between the old and new values.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register(nameof(Maximum), typeof(int), typeof(BubbleProgressControl),
            new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange,
            MaximumValueChanged));

        public static readonly DependencyProperty BubbleSizeProperty =
            DependencyProperty.Register(nameof(BubbleSize), typeof(double), typeof(BubbleProgressControl), new FrameworkPropertyMetadata(14.0));

        /// <summary>
        /// The gap between neighbouring bubbles, used in both measure and arrange; it defaults to
        /// 0.
        /// </summary>
        public static readonly DependencyProperty BubbleSpacingProperty =
            DependencyProperty.Register(nameof(BubbleSpacing), typeof(double), typeof(BubbleProgressControl));

        /// <summary>
        /// True by default: every bubble up to CurrentValue is lit. False: only the bubble at that
        /// position is lit.
        /// </summary>
        public static readonly DependencyProperty IsCumulativeProperty =
            DependencyProperty.Register(nameof(IsCumulative), typeof(bool), typeof(BubbleProgressControl),
            new FrameworkPropertyMetadata(true));

        /// <summary>
        /// MeasureOverride writes this: it is true when the whole row fits the available width.
        /// </summary>
        public static readonly DependencyProperty DisplayBubbleViewProperty =
            DependencyProperty.Register(nameof(DisplayBubbleView), typeof(bool), typeof(BubbleProgressControl),
            new FrameworkPropertyMetadata(true));

        /// <summary>
        /// False by default; when true, pressing a bubble sets CurrentValue.
        /// </summary>
        public static readonly DependencyProperty ClickToValueProperty =
            DependencyProperty.Register(nameof(ClickToValue), typeof(bool), typeof(BubbleProgressControl));

        public Brush DefaultFill
        {
            get => (Brush)GetValue(DefaultFillProperty);
            set => SetValue(DefaultFillProperty, value);
        }

        public Brush ActiveFill
        {
            get => (Brush)GetValue(ActiveFillProperty);
            set => SetValue(ActiveFillProperty, value);
        }

        public Brush Stroke
        {
            get => (Brush)GetValue(StrokeProperty);
            set => SetValue(StrokeProperty, value);
        }

        public int CurrentValue
        {
            get => (int)GetValue(CurrentValueProperty);
            set => SetValue(CurrentValueProperty, value);
        }

        public int Maximum
        {
            get => (int)GetValue(MaximumProperty);
            set => SetValue(MaximumProperty, value);
        }

        public double BubbleSize
        {
            get => (double)GetValue(BubbleSizeProperty);
            set => SetValue(BubbleSizeProperty, value);
        }

        public double BubbleSpacing
        {
            get => (double)GetValue(BubbleSpacingProperty);
            set => SetValue(BubbleSpacingProperty, value);
        }

        public bool IsCumulative
        {
            get => (bool)GetValue(IsCumulativeProperty);
            set => SetValue(IsCumulativeProperty, value);
        }

        public bool DisplayBubbleView
        {
            get => (bool)GetValue(DisplayBubbleViewProperty);
            set => SetValue(DisplayBubbleViewProperty, value);
        }

        public bool ClickToValue
        {
            get => (bool)GetValue(ClickToValueProperty);
            set => SetValue(ClickToValueProperty, value);
        }

        /// <summary>
        /// Raised when a bubble is pressed, with that bubble's 0-based index.
        /// </summary>
        public event JumpToSelectedIndexHandler? JumpToSelectedIndex;

        /// <summary>
        /// Keeps bubbles in display order. A bubble's index in this list, not in Children, is its
        /// position for layout and for presses.
        /// </summary>
        private readonly List<Bubble> _bubbles = new List<Bubble>();

        private static void MaximumValueChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
             => ((BubbleProgressControl)callerObject).OnMaximumValueChanged((int)e.OldValue, (int)e.NewValue);

        protected override Size MeasureOverride(Size availableSize)
        {
            if (_bubbles.Count > 0)
            {
                // Unbounded space lets each bubble report its natural size.
                _bubbles.ForEach(b => b.Measure((Size)new Vector2<double>(double.PositiveInfinity)));

                // Width is the bubble widths plus one gap between each pair of neighbours: three
                // bubbles 14 wide with spacing 4 give 3*14 + 2*4 = 50. Height is the first
                // bubble's height.
                var desiredSize = new Vector2<double>(
                    _bubbles.Sum(b => b.DesiredSize.Width) + (_bubbles.Count - 1) * BubbleSpacing,
                    _bubbles.FirstOrDefault()?.DesiredSize.Height ?? 0);

                // When the row is wider than the space offered, this flag turns false; an infinite
                // available width always fits.
                DisplayBubbleView = desiredSize.X <= availableSize.Width;

                return (Size)desiredSize;
            }
            // With no bubbles the panel asks for zero size.
            return (Size)Vector2<double>.Zero;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            Vector2<double> location = Vector2<double>.Zero;

            for (int b = 0; b < _bubbles.Count; b++)
            {
                var bubble = _bubbles[b];

                // With CurrentValue 2, cumulative mode lights bubbles 0 and 1, and non-cumulative
                // mode lights only bubble 1. CurrentValue 0 lights none.
                bubble.IsActive = IsCumulative ? (b + 1 <= CurrentValue) : (b + 1 == CurrentValue);

                // Each bubble gets its desired size at the running x offset, aligned to the top.
                bubble.Arrange((Rect)new Rect<double>(location, (Vector2<double>)bubble.DesiredSize));

                location.X += bubble.DesiredSize.Width + BubbleSpacing;
            }

            // The base arrange returns finalSize, so the panel takes all the space it is given,
            // whatever the row's width.
            return base.ArrangeOverride(finalSize);
        }

        private void OnMaximumValueChanged(int oldValue, int newValue)
        {
            // Example: Maximum 5 to 3 gives -2, so two bubbles are removed from the end; 3 to 5
            // gives 2, so two are appended. Existing bubbles are kept.
            int maximumDifference = newValue - oldValue;

            for (int i = 0; i < MathHelper.Abs(maximumDifference); i++)
            {
                if (maximumDifference < 0) RemoveBubble();
                else AddBubble();
            }
        }

        private void AddBubble()
        {
            // With this control as the DataContext, bindings inside a Bubble resolve against this
            // control's properties.
            var bubble = new Bubble { DataContext = this };

            // The handler is unhooked in RemoveBubble, so a removed bubble no longer reports
            // presses.
            bubble.PreviewMouseDown += Bubble_PreviewMouseDown;

            _bubbles.Add(bubble);

            Children.Add(bubble);
        }

        private void RemoveBubble()
        {
            // Takes the last bubble; on an empty list this does nothing.
            var bubble = _bubbles.LastOrDefault();
            if (bubble is null) return;

            bubble.PreviewMouseDown -= Bubble_PreviewMouseDown;

            Children.Remove(bubble);

            _bubbles.Remove(bubble);
        }
        private void Bubble_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // The 0-based index becomes a 1-based value: pressing the third bubble sets
            // CurrentValue to 3, which re-runs layout.
            if(ClickToValue && sender is Bubble bubble)
            {
                var index = _bubbles.IndexOf(bubble);
                if (index >= 0) CurrentValue = index + 1;
            }
            // The event fires whether or not ClickToValue is set, after any CurrentValue change.
            // PreviewMouseDown tunnels, so this runs before elements inside the bubble handle the
            // press.
            if (sender is Bubble pressed && _bubbles.IndexOf(pressed) is var pressedIndex and >= 0)
                JumpToSelectedIndex?.Invoke(pressedIndex);
        }
    }
}
