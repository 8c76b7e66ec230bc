using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Pro.Common.Mathematics;
using ProPresenter.UI.Utility;
using ProPresenter.UI.ViewModels.Stickers;

namespace ProPresenter.UI.Stickers;

public partial class StickerStrip : UserControl {
    private static readonly TimeSpan SCROLL_DURATION = TimeSpan.FromSeconds(1.0);

    private readonly ScrollViewer _scroller;

    public static readonly DependencyProperty StickersProperty = DependencyProperty.Register(nameof(Stickers), typeof(System.Collections.IEnumerable), typeof(StickerStrip),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, StickersChanged));

    // The width the tiles were last sized for, so the tile data is only replaced when that width changes.
    private double _measuredTileWidth = double.NaN;

    private static void StickersChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e) {
        // Resets to the start so new content never opens scrolled partway.
        if (callerObject is StickerStrip strip)
            strip._scroller.ScrollToHorizontalOffset(0);
    }

    private static readonly DependencyPropertyKey CanScrollBackPropertyKey = DependencyProperty.RegisterReadOnly(nameof(CanScrollBack), typeof(bool), typeof(StickerStrip), new(false));
    private static readonly DependencyPropertyKey CanScrollForwardPropertyKey = DependencyProperty.RegisterReadOnly(nameof(CanScrollForward), typeof(bool), typeof(StickerStrip), new(false));
    public static readonly DependencyProperty CanScrollBackProperty = CanScrollBackPropertyKey.DependencyProperty;
    public static readonly DependencyProperty CanScrollForwardProperty = CanScrollForwardPropertyKey.DependencyProperty;

    /// <summary>
    /// Exists only as an animation target, because ScrollViewer's offset cannot be animated
    /// directly.
    /// </summary>
    private static readonly DependencyProperty HorizontalScrollOffsetProperty = DependencyProperty.Register("HorizontalScrollOffset", typeof(double), typeof(StickerStrip), new PropertyMetadata(0.0, HorizontalScrollOffsetChanged));

    /// <summary>
    /// Animating this property scrolls the list horizontally, backing the <see cref="ScrollBack"/> and
    /// <see cref="ScrollForward"/> arrows with a smooth circle-eased glide.
    /// </summary>
    private double HorizontalScrollOffset {
        get => (double)GetValue(HorizontalScrollOffsetProperty);
        set => SetValue(HorizontalScrollOffsetProperty, value);
    }

    private static void HorizontalScrollOffsetChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e) {
        if (callerObject is StickerStrip strip)
            strip._scroller.ScrollToHorizontalOffset((double)e.NewValue);
    }

    public System.Collections.IEnumerable Stickers {
        get => (System.Collections.IEnumerable)GetValue(StickersProperty);
        set => SetValue(StickersProperty, value);
    }

    /// <summary>True when the strip can scroll further toward the front (leading edge).</summary>
    public bool CanScrollBack {
        get => (bool)GetValue(CanScrollBackProperty);
        private set => SetValue(CanScrollBackPropertyKey, value);
    }

    /// <summary>True when the strip can scroll further toward the back (trailing edge).</summary>
    public bool CanScrollForward {
        get => (bool)GetValue(CanScrollForwardProperty);
        private set => SetValue(CanScrollForwardPropertyKey, value);
    }

    public StickerStrip() {
        InitializeComponent();

        // The list's own template supplies the scroll viewer that the arrows drive.
        StickerItems.ApplyTemplate();
        // The template must be applied first, or FindName finds no scroll viewer.
        _scroller = (ScrollViewer)((Control)StickerItems).Template.FindName("PART_ScrollViewer", StickerItems);
        // Fires for extent and viewport changes as well as offset, keeping the arrow states
        // current.
        _scroller.ScrollChanged += (_, _) => UpdateScrollAvailability();

        new DragItemWrapper<StickerTile, IStickerVM>(StickerItems).EnableDragging();
    }

    protected override Size MeasureOverride(Size constraint) {
        // Tiles are sized for the width inside the strip padding.
        var width = constraint.Width - StickersLayout.STRIP_PADDING.Left - StickersLayout.STRIP_PADDING.Right;
        // Infinite width during unbounded measure is skipped, since no column count follows from
        // it; equal widths skip setting to avoid needless relayout.
        if (!double.IsInfinity(width) && width != _measuredTileWidth) {
            _measuredTileWidth = width;
            // SetCurrentValue keeps any binding on the property intact.
            StickerItems.SetCurrentValue(StickerTileList.TileViewDataProperty, StickersLayout.GetTileViewData(width));
        }

        return base.MeasureOverride(constraint);
    }

    protected override void OnPreviewMouseWheel(MouseWheelEventArgs e) {
        base.OnPreviewMouseWheel(e);
        if (e.Handled)
            return;

        // The wheel input is re-raised as a bubbling event from the strip itself.
        e.Handled = true;
        RaiseEvent(new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta) {
            RoutedEvent = MouseWheelEvent,
            Source = this,
        });
    }

    private void ScrollBack_Click(object sender, RoutedEventArgs e) {
        ScrollBy(-ScrollStep());
    }

    private void ScrollForward_Click(object sender, RoutedEventArgs e) {
        ScrollBy(ScrollStep());
    }

    private void ScrollBy(double offset) {
        // Clamped so the glide stops at either end instead of overshooting.
        var target = MathHelper.Clamp(_scroller.HorizontalOffset + offset, 0, _scroller.ScrollableWidth);
        // Starting from the live offset resumes smoothly if a previous glide was cut short.
        var glide = new DoubleAnimation {
            From = _scroller.HorizontalOffset,
            To = target,
            Duration = new Duration(SCROLL_DURATION),
            EasingFunction = new CircleEase { EasingMode = EasingMode.EaseOut },
        };

        var storyboard = new Storyboard();
        storyboard.Children.Add(glide);
        Storyboard.SetTargetProperty(glide, new PropertyPath(HorizontalScrollOffsetProperty));
        Storyboard.SetTarget(glide, this);
        // A new storyboard on the same property replaces the running one, so repeated clicks
        // chain.
        storyboard.Begin();
    }

    /// <summary>The whole tiles that fit the viewport (at least one), so each arrow advances by one screenful.</summary>
    private double ScrollStep() {
        var pitch = StickerItems.TileViewData.Pitch;
        // Example: viewport 400 and pitch 94 give 4 * 94 = 376; a narrower viewport still moves
        // one tile.
        return Math.Max(1, Math.Floor(_scroller.ViewportWidth / pitch)) * pitch;
    }

    /// <summary>
    /// Updates <see cref="CanScrollBack"/> and <see cref="CanScrollForward"/> from the current scroll position.
    /// </summary>
    private void UpdateScrollAvailability() {
        CanScrollBack = _scroller.HorizontalOffset > 0;
        // Both are false when content fits, since ScrollableWidth is then zero.
        CanScrollForward = _scroller.HorizontalOffset < _scroller.ScrollableWidth;
    }
}
