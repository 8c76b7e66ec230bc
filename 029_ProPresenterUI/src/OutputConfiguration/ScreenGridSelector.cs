/*
 * Draws a scaled preview of a screen arrangement (single, mirrored, grouped or edge-blended
 * screens) and lets the user select one screen or one blend region by clicking. Each OnRender
 * rebuilds two dictionaries of on-screen rectangles while drawing, and the mouse handlers hit-test
 * against whatever the last render stored there. The selection properties (ActiveSelectionMode,
 * SelectedScreen, SelectedBlend) are kept consistent by change handlers that share the
 * _updateInProgress guard, so setting one clears the other. Arrangement and screen change events
 * queue a redraw through the dispatcher instead of drawing directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.Localization;
using Pro.UI.Utility;
using ProPresenter.DO.OutputConfiguration;
using static System.Math;

namespace ProPresenter.UI.OutputConfiguration
{
    public class ScreenGridSelector : UserControl
    {
        /// <summary>
        /// Margin on every side of the preview. OnRender translates by it and HitTestRects
        /// subtracts it from the mouse point, so both must use the same value; GetRenderTransform
        /// removes it twice from each dimension.
        /// </summary>
        private static readonly Vector2<double> RenderPadding = new(15);
        /// <summary>
        /// Labels are drawn 10 units below the top edge of each output rectangle.
        /// </summary>
        private static readonly Vector2<double> ScreenLabelOffset = new(0, SubrectOffset);

        private const double SubrectOffset = 10;
        /// <summary>
        /// The subrect miniature is 30% of the largest size at which the full output fits inside
        /// the screen's render rectangle.
        /// </summary>
        private const double SubrectScalarRelativeToRect = 0.3;
        /// <summary>
        /// Gap between side-by-side screens in single and mirror layouts. It is added before
        /// scaling, so it is in arrangement units and shrinks with the rest of the preview.
        /// </summary>
        private const double MirroredScreenSpacing = 80;
        /// <summary>
        /// Minimum drawn width, in preview units, of a blend region; narrower blends are widened
        /// equally on both sides, and the neighbouring screens are stretched to meet them.
        /// </summary>
        private const double MinEdgeBlendWidth = 20;

        private const double RectBorderThickness = 2;
        private static readonly Pen RectBorderHighlightPen = new(Brushes.White, 2);
        private static readonly Pen RectBorderSelectedPen = new(Theming.AppTheme.Active.SECONDARY, 2);

        private static readonly Color BlendFillCenterColor = Color.FromArgb(205, 211, 211, 211);
        private static readonly Brush CornerPinFillBrush = new SolidColorBrush(Color.FromArgb(180, 60, 109, 250));
        private static readonly Brush SubrectOutputFillBrush = new SolidColorBrush(Color.FromArgb(255, 70, 70, 70));
        private static readonly Brush SubrectSubFillBrush = Brushes.LightGray;
        private static readonly Pen SubrectBorderPen = new(Brushes.Black, 1);

        /// <summary>
        /// Tells which of SelectedScreen and SelectedBlend is the live selection; DrawSelectedItem
        /// outlines only the item matching this mode.
        /// </summary>
        public enum SelectionMode
        {
            None,
            Screen,
            Blend
        }

        /// <summary>
        /// Re-entrancy guard. Each selection handler sets the other selection properties, which
        /// raises their change callbacks; without the guard, OnSelectedScreenChanged clearing
        /// SelectedBlend would reach OnSelectedBlendChanged and clear SelectedScreen again.
        /// </summary>
        private bool _updateInProgress;
        private Rect<double>? _highlightedRect;

        /// <summary>
        /// The setter redraws only when the value actually changes, so hover updates that keep the
        /// same rectangle do not trigger a render.
        /// </summary>
        private Rect<double>? HighlightedRect
        {
            get => _highlightedRect;
            set
            {
                if (_highlightedRect != value)
                {
                    _highlightedRect = value;
                    InvalidateVisual();
                }
            }
        }

        public ScreenGridSelector()
        {
        }

        /// <summary>
        /// Rendering depends on it (AffectsRender), and its change callback moves the event
        /// subscriptions from the old arrangement to the new one and resets the selection.
        /// </summary>
        public static readonly DependencyProperty ScreenArrangementProperty =
            DependencyProperty.Register(
                nameof(ScreenArrangement),
                typeof(ScreenArrangementBase),
                typeof(ScreenGridSelector),
                new FrameworkPropertyMetadata(null,
                    FrameworkPropertyMetadataOptions.AffectsRender,
                    ScreenArrangementPropertyChanged));

        public ScreenArrangementBase ScreenArrangement
        {
            get => (ScreenArrangementBase)GetValue(ScreenArrangementProperty);
            set => SetValue(ScreenArrangementProperty, value);
        }

        private static void ScreenArrangementPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ScreenGridSelector)d).OnScreenArrangementChanged(e.OldValue as ScreenArrangementBase, e.NewValue as ScreenArrangementBase);   
        }

        /// <summary>
        /// No change callback; the selection handlers set this themselves.
        /// </summary>
        public static readonly DependencyProperty ActiveSelectionModeProperty =
            DependencyProperty.Register(
                nameof(ActiveSelectionMode),
                typeof(SelectionMode),
                typeof(ScreenGridSelector),
                new FrameworkPropertyMetadata(SelectionMode.None,
                    FrameworkPropertyMetadataOptions.AffectsRender));

        public SelectionMode ActiveSelectionMode
        {
            get => (SelectionMode)GetValue(ActiveSelectionModeProperty);
            set => SetValue(ActiveSelectionModeProperty, value);
        }

        /// <summary>
        /// Changing this through its callback switches the mode to Screen and clears SelectedBlend.
        /// </summary>
        public static readonly DependencyProperty SelectedScreenProperty =
            DependencyProperty.Register(
                nameof(SelectedScreen),
                typeof(Screen),
                typeof(ScreenGridSelector),
                new FrameworkPropertyMetadata(null,
                    FrameworkPropertyMetadataOptions.AffectsRender,
                    SelectedScreenPropertyChanged));

        public Screen SelectedScreen
        {
            get => (Screen)GetValue(SelectedScreenProperty);
            set => SetValue(SelectedScreenProperty, value);
        }

        private static void SelectedScreenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ScreenGridSelector)d).OnSelectedScreenChanged(e.OldValue as Screen, e.NewValue as Screen);
        }

        /// <summary>
        /// Changing this through its callback switches the mode to Blend and clears SelectedScreen.
        /// </summary>
        public static readonly DependencyProperty SelectedBlendProperty =
            DependencyProperty.Register(
                nameof(SelectedBlend),
                typeof(EdgeBlendOptions),
                typeof(ScreenGridSelector),
                new FrameworkPropertyMetadata(null,
                    FrameworkPropertyMetadataOptions.AffectsRender,
                    SelectedBlendPropertyChanged));

        public EdgeBlendOptions SelectedBlend
        {
            get { return (EdgeBlendOptions)GetValue(SelectedBlendProperty); }
            set { SetValue(SelectedBlendProperty, value); }
        }

        private static void SelectedBlendPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ScreenGridSelector)d).OnSelectedBlendChanged(e.OldValue as EdgeBlendOptions, e.NewValue as EdgeBlendOptions);
        }

        public static readonly DependencyProperty ShowCornerPinningProperty =
            DependencyProperty.Register(
                nameof(ShowCornerPinning),
                typeof(bool),
                typeof(ScreenGridSelector),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        public bool ShowCornerPinning
        {
            get { return (bool)GetValue(ShowCornerPinningProperty); }
            set { SetValue(ShowCornerPinningProperty, value); }
        }

        public static readonly DependencyProperty BackgroundColorProperty = DependencyProperty.Register(
            nameof(BackgroundColor),
            typeof(Color),
            typeof(ScreenGridSelector),
            new PropertyMetadata(default(Color)));

        public Color BackgroundColor
        {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }

        public static readonly DependencyProperty BorderColorProperty = DependencyProperty.Register(
            nameof(BorderColor),
            typeof(Color),
            typeof(ScreenGridSelector),
            new PropertyMetadata(default(Color)));

        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }

        public static readonly DependencyProperty TextBrushProperty = DependencyProperty.Register(
            nameof(TextColor),
            typeof(Color),
            typeof(ScreenGridSelector),
            new PropertyMetadata(default(Color)));

        public Color TextColor
        {
            get { return (Color)GetValue(TextBrushProperty); }
            set { SetValue(TextBrushProperty, value); }
        }

        public static readonly DependencyProperty RectFillColorProperty = DependencyProperty.Register(
            nameof(RectFillColor),
            typeof(Color),
            typeof(ScreenGridSelector),
            new PropertyMetadata(default(Color)));

        public Color RectFillColor
        {
            get { return (Color)GetValue(RectFillColorProperty); }
            set { SetValue(RectFillColorProperty, value); }
        }

        /// <summary>
        /// Subscription wiring runs on every change, even during a guarded update, so handlers
        /// always follow the current arrangement; only the selection reset is skipped under the
        /// guard. A new arrangement must contain at least one screen, because First() throws on an
        /// empty sequence.
        /// </summary>
        private void OnScreenArrangementChanged(ScreenArrangementBase oldArrangement, ScreenArrangementBase newArrangement)
        {
            if (oldArrangement != null)
            {
                oldArrangement.ArrangementChanged -= OnArrangementChanged;
                foreach (Screen screen in oldArrangement.Screens)
                {
                    screen.PropertyChanged -= OnActiveScreenPropertyChanged;
                }
            }
            if (newArrangement != null)
            {
                newArrangement.ArrangementChanged += OnArrangementChanged;
                foreach (Screen screen in newArrangement.Screens)
                {
                    screen.PropertyChanged += OnActiveScreenPropertyChanged;
                }
            }

            if (_updateInProgress)
                return;

            _updateInProgress = true;
            // A new arrangement starts with its first screen selected and no blend or hover state
            // carried over from the previous one.
            if (newArrangement != null)
            {
                ActiveSelectionMode = SelectionMode.Screen;
                SelectedScreen = newArrangement.Screens.First();
                SelectedBlend = null;
                HighlightedRect = null;
            }
            else
            {
                ActiveSelectionMode = SelectionMode.None;
                SelectedScreen = null;
                SelectedBlend = null;
                HighlightedRect = null;
            }
            _updateInProgress = false;
        }

        /// <summary>
        /// Any change, including to null, puts the control in Screen mode; DrawSelectedItem then
        /// draws nothing while SelectedScreen is null.
        /// </summary>
        private void OnSelectedScreenChanged(Screen oldScreen, Screen newScreen)
        {
            if (_updateInProgress)
                return;

            _updateInProgress = true;
            SelectedBlend = null;
            ActiveSelectionMode = SelectionMode.Screen;
            HighlightedRect = null;
            _updateInProgress = false;
        }

        /// <summary>
        /// Only the output name (used in labels) and the configured state trigger a redraw.
        /// BeginInvoke queues it on the control's dispatcher, so it runs on the UI thread whichever
        /// thread raised the event.
        /// </summary>
        private void OnActiveScreenPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "OutputName" || e.PropertyName == "IsConfigured")
            {
                Dispatcher.BeginInvoke((Action)InvalidateVisual);
            }
        }

        /// <summary>
        /// Counterpart of OnSelectedScreenChanged: choosing a blend drops the screen selection and
        /// switches to Blend mode.
        /// </summary>
        private void OnSelectedBlendChanged(EdgeBlendOptions oldBlend, EdgeBlendOptions newBlend)
        {
            if (_updateInProgress)
                return;

            _updateInProgress = true;
            SelectedScreen = null;
            ActiveSelectionMode = SelectionMode.Blend;
            HighlightedRect = null;
            _updateInProgress = false;
        }

        /// <summary>
        /// Queued through the dispatcher like the screen property handler, so an arrangement change
        /// never draws in the middle of the caller's update.
        /// </summary>
        private void OnArrangementChanged(ScreenArrangementBase arrangement)
        {
            Dispatcher.BeginInvoke((Action)InvalidateVisual);
        }

        /// <summary>
        /// Both maps are cleared and refilled on every render and give the coordinates used for hit
        /// testing, in the padded space set up by OnRender's translate. Dictionary.Add throws if
        /// the same screen or blend is drawn twice in one render.
        /// </summary>
        private readonly Dictionary<Screen, RectGroup> _screenRects = [];
        private readonly Dictionary<EdgeBlendOptions, RectGroup> _blendRects = [];

        protected override void OnRender(DrawingContext drawingContext)
        {
            _screenRects.Clear();
            _blendRects.Clear();

            // Clip and background cover the whole control before padding is applied.
            Rect<double> bounds = new(0, 0, ActualWidth, ActualHeight);

            drawingContext.PushClip(new RectangleGeometry(bounds));
            drawingContext.DrawRectangle(new SolidColorBrush(BackgroundColor), null, bounds);

            // With no arrangement only the background is drawn, and the emptied maps make clicks
            // and hovering do nothing.
            if (ScreenArrangement == null)
                return;

            // Every rectangle drawn or stored from here on is offset by the padding.
            drawingContext.PushTransform(new TranslateTransform(RenderPadding.X, RenderPadding.Y));

            // If the selected screen has been removed, the last screen becomes selected. The
            // assignment runs the change handler, which switches to Screen mode and clears any
            // blend selection.
            if (SelectedScreen != null && !ScreenArrangement.Screens.Contains(SelectedScreen))
                SelectedScreen = ScreenArrangement.Screens.Last();

            // Stays empty for any arrangement type not listed below, so no labels are drawn.
            IEnumerable<NamedRectangle> rectangles = [];

            switch (ScreenArrangement.ArrangementType)
            {
                case ScreenArrangementType.Single:
                case ScreenArrangementType.Mirror:
                    rectangles = DrawSingleArrangement(drawingContext, (SingleScreenArrangement)ScreenArrangement);
                    break;

                case ScreenArrangementType.Group:
                    rectangles = DrawCombinedArrangement(drawingContext, (CombinedScreenArrangement)ScreenArrangement);
                    break;

                case ScreenArrangementType.EdgeBlend:
                    rectangles = DrawBlendedArrangement(drawingContext, (EdgeBlendScreenArrangement)ScreenArrangement);
                    break;
            }

            // Labels are drawn after every fill, blend and subrect miniature so the text stays on
            // top. Each label is centred across its rectangle's width.
            foreach (NamedRectangle rect in rectangles)
            {
                drawingContext.DrawText(rect.Name, rect.Rectangle.TopLeft + ScreenLabelOffset, 14, new SolidColorBrush(TextColor), rect.Rectangle.Size, TextAlignment.Center, TextTrimming.None);
            }

            // The hover outline is drawn last so it sits above the selection outline.
            if (HighlightedRect is Rect<double> rectHighlight)
                DrawRect(drawingContext, rectHighlight, null, RectBorderHighlightPen);
        }

        /// <summary>
        /// Lays the screens out in a row, sizing every one like Screens[0] and ignoring each
        /// screen's own bounds. With two 1920x1080 screens the total is 1920*2 + 80*1 = 3920 by
        /// 1080, and screen 1 starts at x = 1920 + 80 = 2000 before scaling.
        /// </summary>
        private IEnumerable<NamedRectangle> DrawSingleArrangement(DrawingContext dc, SingleScreenArrangement arrangement)
        {
            Vector2<double> screenSize = arrangement.Screens[0].Bounds.Size;
            int numScreens = arrangement.Screens.Length;
            Vector2<double> arrangementBounds = new(screenSize.X * numScreens + MirroredScreenSpacing * (numScreens - 1), screenSize.Y);
            double scalar = GetRenderTransform(arrangementBounds, out Vector2<double> alignmentOffset);
            // Only the concatenation is lazy; DrawScreen returns an array, so drawing and filling
            // _screenRects happen inside the loop.
            IEnumerable<NamedRectangle> rects = Enumerable.Empty<NamedRectangle>();
            for (int i = 0; i < numScreens; i++)
            {
                Screen screen = arrangement.Screens[i];
                rects = rects.Concat(DrawScreen(dc, screen, new Rect<double>(new Vector2<double>(screenSize.X * i, 0), screenSize), scalar, new Vector2<double>(MirroredScreenSpacing * i, 0), alignmentOffset));
            }

            // Runs after the loop so that _screenRects already holds the selected screen and its
            // outline covers the screen fills.
            DrawSelectedItem(dc);

            return rects;
        }

        /// <summary>
        /// Grouped screens are drawn at their own bounds with no hit-test insets or render offsets.
        /// </summary>
        private IEnumerable<NamedRectangle> DrawCombinedArrangement(DrawingContext dc, CombinedScreenArrangement arrangement)
        {
            return DrawArrangement(dc, arrangement);
        }

        /// <summary>
        /// Blend i is the overlap between screen i and screen i+1. The three callbacks narrow each
        /// screen's hit area, stretch its drawn edges toward narrow blends, and draw the blend
        /// rectangles on top.
        /// </summary>
        private IEnumerable<NamedRectangle> DrawBlendedArrangement(DrawingContext dc, EdgeBlendScreenArrangement arrangement)
        {
            // Same fallback as for screens: a selected blend no longer in the arrangement is
            // replaced by the last blend.
            if (SelectedBlend != null && !arrangement.EdgeBlends.Contains(SelectedBlend))
                SelectedBlend = arrangement.EdgeBlends.Last();

            // Screen 0 has no left blend, and a screen whose index reaches EdgeBlends.Length has
            // no right blend. With three screens and two blends, screen 1 gets EdgeBlends[0] on
            // its left and EdgeBlends[1] on its right.
            void GetBlendsAffectingScreen(int index, out EdgeBlendOptions leftBlend, out EdgeBlendOptions rightBlend)
            {
                leftBlend = index <= 0 ? null : arrangement.EdgeBlends[index - 1];
                rightBlend = index >= arrangement.EdgeBlends.Length ? null : arrangement.EdgeBlends[index];
            }

            // Half the blend width is removed from each side, so the overlap belongs to the
            // blend's hit area and not to either screen. This is in arrangement units; DrawScreen
            // scales it.
            static double GetWidth(EdgeBlendOptions blend) => blend == null ? 0 : blend.Width / 2;

            return DrawArrangement(dc, arrangement,
                (index, _) =>
                {
                    GetBlendsAffectingScreen(index, out EdgeBlendOptions leftBlend, out EdgeBlendOptions rightBlend);
                    return new RectAdjustment() { Left = GetWidth(leftBlend), Right = GetWidth(rightBlend) };
                },
                (index, _, scalar) =>
                {
                    // Matches the widening of blend rectangles below, already in preview units. A
                    // 100-unit blend at scalar 0.1 is 10 wide, 10 short of the minimum, so it
                    // grows 5 on each side and each neighbouring screen's edge moves out by 5 to
                    // meet it.
                    double GetExpandAmount(EdgeBlendOptions blend)
                    {
                        return blend == null ? 0 : Max(MinEdgeBlendWidth - blend.Width * scalar, 0) / 2;
                    }

                    GetBlendsAffectingScreen(index, out EdgeBlendOptions leftBlend, out EdgeBlendOptions rightBlend);
                    return new RectAdjustment() { Left = GetExpandAmount(leftBlend), Right = GetExpandAmount(rightBlend) };
                },
                (scalar, alignmentOffset) =>
                {
                    // Horizontal gradient across the blend: fill colour at both edges, fill mixed
                    // with the light centre colour in the middle. Start and end points are
                    // relative to the rectangle, so it stretches to any blend width.
                    LinearGradientBrush blendBrush = new();
                    blendBrush.GradientStops.Add(new GradientStop(RectFillColor, 0));
                    blendBrush.GradientStops.Add(new GradientStop(RectFillColor.Blend(BlendFillCenterColor), 0.5));
                    blendBrush.GradientStops.Add(new GradientStop(RectFillColor, 1));
                    blendBrush.StartPoint = Vector2<double>.Zero;
                    blendBrush.EndPoint = new Vector2<double>(1, 0);

                    foreach (EdgeBlendOptions blend in arrangement.EdgeBlends)
                    {
                        // The blend starts blend.Width before the right edge of its left-hand
                        // screen, at y = 0, and is as tall as that screen.
                        Rect<double> leftScreenBounds = blend.FirstScreen.Screen.Bounds;
                        Rect<double> blendRect = GetTransformedRect(new(leftScreenBounds.Right - blend.Width, 0, blend.Width, leftScreenBounds.Height),
                            scalar, alignmentOffset);
                        // A scaled width of 12 gives expand = 8, so the rectangle becomes 20 wide
                        // and moves 4 left, keeping it centred on the same overlap.
                        double expand = Max(MinEdgeBlendWidth - blendRect.Width, 0);
                        blendRect.Width += expand;
                        blendRect.Left -= expand / 2;

                        // The same -1 pad that DrawRect applies, so blend borders line up with
                        // screen borders.
                        dc.DrawRectangle(blendBrush, new(new SolidColorBrush(BorderColor), RectBorderThickness), blendRect.Pad(-1));

                        // The drawn blend rectangle also serves as its hit area. Because it is
                        // added after the screens, HitTestRects can test blends first and let them
                        // win over the screen edges beneath.
                        _blendRects.Add(blend, new RectGroup(blendRect, blendRect));
                    }
                });
        }

        /// <summary>
        /// Scales the bounding box of all screen bounds to fit the control, then draws each screen
        /// at its own bounds. The optional callbacks let blended layouts adjust edges and draw
        /// overlays without a separate layout routine.
        /// </summary>
        private IEnumerable<NamedRectangle> DrawArrangement(DrawingContext dc, ScreenArrangementBase arrangement,
            Func<int, Screen, RectAdjustment> getHitTestInset = null,
            Func<int, Screen, double, RectAdjustment> getRenderOffset = null,
            Action<double, Vector2<double>> drawAdditional = null)
        {
            Rect<double> arrangementBounds = arrangement.Screens.Select(s => s.Bounds).GetBoundingBox();
            double scalar = GetRenderTransform(arrangementBounds.Size, out Vector2<double> alignmentOffset);

            IEnumerable<NamedRectangle> rects = Enumerable.Empty<NamedRectangle>();
            for (int i = 0; i < arrangement.Screens.Length; i++)
            {
                Screen screen = arrangement.Screens[i];
                // A missing callback yields a default RectAdjustment with zero on both sides,
                // leaving the rectangles unchanged.
                rects = rects.Concat(DrawScreen(dc, screen, screen.Bounds, scalar, Vector2<double>.Zero, alignmentOffset,
                    getHitTestInset?.Invoke(i, screen) ?? default,
                    getRenderOffset?.Invoke(i, screen, scalar) ?? default));
            }

            // Extra drawing happens after every screen so overlays cover screen fills, and before
            // the selection outline so that outline stays visible.
            drawAdditional?.Invoke(scalar, alignmentOffset);
            DrawSelectedItem(dc);
            return rects;
        }

        /// <summary>
        /// Draws only an outline. With a single screen the pen is null and nothing visible is
        /// drawn. The selected item must have been drawn in this render, or the dictionary lookup
        /// throws.
        /// </summary>
        private void DrawSelectedItem(DrawingContext dc)
        {
            if (ActiveSelectionMode == SelectionMode.Screen && SelectedScreen != null)
                DrawRect(dc, _screenRects[SelectedScreen].RenderRect, null, ScreenArrangement?.Screens.Length == 1 ? null : RectBorderSelectedPen);
            else if (ActiveSelectionMode == SelectionMode.Blend && SelectedBlend != null)
                DrawRect(dc, _blendRects[SelectedBlend].RenderRect, null, ScreenArrangement?.Screens.Length == 1 ? null : RectBorderSelectedPen);
        }

        /// <summary>
        /// Works out three rectangles: the scaled screen rectangle, a hit-test rectangle narrowed
        /// by hitTestInset, and a render rectangle widened by renderOffset. The render rectangle is
        /// drawn and labelled, and both are stored for hit testing.
        /// </summary>
        private IEnumerable<NamedRectangle> DrawScreen(DrawingContext dc,
            Screen screen,
            Rect<double> bounds,
            double scalar,
            Vector2<double> screenOffset,
            Vector2<double> alignmentOffset,
            RectAdjustment hitTestInset = default,
            RectAdjustment renderOffset = default)
        {
            // Converts the inset from arrangement units to preview units. renderOffset is not
            // scaled because its callback already received the scalar.
            hitTestInset.Left *= scalar;
            hitTestInset.Right *= scalar;

            Rect<double> rect = GetScreenRect(bounds, scalar, screenOffset, alignmentOffset);
            Rect<double> screenHitTestRect = new(rect.Position + new Vector2<double>(hitTestInset.Left, 0), rect.Size - new Vector2<double>(hitTestInset.Left + hitTestInset.Right, 0));
            Rect<double> renderRect = new(rect.Position - new Vector2<double>(renderOffset.Left, 0), rect.Size + new Vector2<double>(renderOffset.Left + renderOffset.Right, 0));

            NamedRectangle[] outputRects;
            // A screen that keys to itself is split in half: fill on the left, alpha key on the
            // right over a checkerboard, each with its own subrect miniature and label.
            if (screen.GetAlphaKeyOutputDevice() == AlphaKeyOutputDevice.Self)
            {
                Vector2<double> keySize = new(renderRect.Width / 2, renderRect.Height);
                Rect<double> fillRect = new(renderRect.TopLeft, keySize);
                Rect<double> keyRect = new(renderRect.TopCenter, keySize);

                // Cloned because a shared theme resource may be frozen or used elsewhere; changing
                // the Transform on the copy affects neither.
                Brush checkerboard = ((Brush)FindResource(Pro.UI.Themes.Brushes.Checkerboard)).Clone();
                checkerboard.Transform = new ScaleTransform(2, 2);
                DrawHardwareRectangle(dc, screen.MainOutput, fillRect, new SolidColorBrush(RectFillColor));
                DrawHardwareRectangle(dc, screen.AlphaOutput, keyRect, checkerboard);

                outputRects =
                [
                    new NamedRectangle(fillRect, LocalizedStrings.Get("SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_FILL_NAME_label", screen.MainOutput.OutputName)),
                    new NamedRectangle(keyRect, LocalizedStrings.Get("SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_KEY_NAME_label", screen.AlphaOutput.OutputName))
                ];
            }
            else
            {
                DrawHardwareRectangle(dc, screen.MainOutput, renderRect, new SolidColorBrush(RectFillColor));
                outputRects = [new NamedRectangle(renderRect, screen.MainOutput.OutputName)];  
            }

            // The pin outline is drawn only for the selected screen and starts from the hit-test
            // rectangle. Positive components move each corner outward: TopLeft (10, 5) at scalar
            // 0.5 moves that corner 5 left and 2.5 up, and negative values pull it inward.
            if (ShowCornerPinning && screen.CornerPinning.IsEnabled && screen == SelectedScreen)
            {
                CornerPinningOptions cp = screen.CornerPinning;
                Vector2<double> geomTopLeft = screenHitTestRect.TopLeft - cp.TopLeft * scalar;
                Vector2<double> geomTopRight = screenHitTestRect.TopRight - cp.TopRight.NegateX() * scalar;
                Vector2<double> geomBottomLeft = screenHitTestRect.BottomLeft - cp.BottomLeft.NegateY() * scalar;
                Vector2<double> geomBottomRight = screenHitTestRect.BottomRight + cp.BottomRight * scalar;

                PathGeometry geometry = new(
                [
                    new PathFigure(geomTopLeft, [
                        new LineSegment(geomTopRight, true),
                        new LineSegment(geomBottomRight, true),
                        new LineSegment(geomBottomLeft, true)
                    ], true)
                ]);

                dc.DrawGeometry(CornerPinFillBrush, null, geometry);
            }

            // The border goes on after the fills and pin geometry so it stays visible. Add throws
            // if the same screen is drawn twice in one render.
            DrawRect(dc, renderRect, null, new Pen(new SolidColorBrush(BorderColor), RectBorderThickness));
            _screenRects.Add(screen, new RectGroup(renderRect, screenHitTestRect));
            return outputRects;
        }

        /// <summary>
        /// Fills the area, then, unless the output targets its full frame, draws a miniature of the
        /// whole output near the bottom edge with the subrect marked inside it.
        /// </summary>
        private void DrawHardwareRectangle(DrawingContext dc, HardwareScreenRectangleOptions rectangle, Rect<double> renderRect, Brush fillBrush)
        {
            DrawRect(dc, renderRect, fillBrush, null);

            if (rectangle.SubrectTargetMode != SubrectTargetMode.Full)
            {
                Vector2<double> outputSize = rectangle.OutputSize;
                // For a 400x225 render rect and a 1920x1080 output the fit is min(400/1920,
                // 225/1080) ≈ 0.2083, and 30% of that is 0.0625, giving a 120x67.5 miniature.
                double subrectScalar = GetScalar(renderRect.Size, outputSize) * SubrectScalarRelativeToRect;
                Rect<double> outputSubrectRect = new(Vector2<double>.Zero, outputSize * subrectScalar);
                // The miniature still sits at the origin, so its Center.X is half its width, and
                // subtracting it centres the miniature horizontally. It sits SubrectOffset above
                // the bottom edge.
                outputSubrectRect.Position = new(renderRect.Center.X - outputSubrectRect.Center.X,
                    renderRect.Bottom - outputSubrectRect.Height - SubrectOffset);
                Rect<double> subrectRect = new(outputSubrectRect.Position + rectangle.Subrect.Position * subrectScalar,
                    rectangle.Subrect.Size * subrectScalar);

                dc.DrawRectangle(SubrectOutputFillBrush, SubrectBorderPen, outputSubrectRect);
                // Any part of the subrect outside the output frame is cut off at the miniature's
                // edge; Pop removes only this clip.
                dc.PushClip(new RectangleGeometry(outputSubrectRect));
                dc.DrawRectangle(SubrectSubFillBrush, SubrectBorderPen, subrectRect);
                dc.Pop();
            }
        }

        /// <summary>
        /// Every outline and fill for screens, selection and hover goes through here, so they all
        /// get the same -1 pad and stay aligned.
        /// </summary>
        private void DrawRect(DrawingContext dc, Rect<double> bounds, Brush brush, Pen pen)
        {
            bounds = bounds.Pad(-1);
            dc.DrawRectangle(brush, pen, bounds);
        }

        /// <summary>
        /// screenOffset is added before scaling, so it is in arrangement units like
        /// MirroredScreenSpacing.
        /// </summary>
        private Rect<double> GetScreenRect(Rect<double> bounds, double scalar, Vector2<double> screenOffset, Vector2<double> alignmentOffset)
        {
            bounds.Position += screenOffset;
            return GetTransformedRect(bounds, scalar, alignmentOffset);
        }

        /// <summary>
        /// Finds a uniform scale that fits size into the padded area and the offset that centres
        /// it. In an 830x480 control the area is 800x450; a 3920x1080 arrangement gets min(0.204,
        /// 0.417) = 0.204, becomes about 800x220, and is offset (0, ~115).
        /// </summary>
        private double GetRenderTransform(Vector2<double> size, out Vector2<double> alignmentOffset)
        {
            Vector2<double> maxSize = new(ActualWidth - RenderPadding.X * 2, ActualHeight - RenderPadding.Y * 2);
            double scalar = GetScalar(maxSize, size);
            alignmentOffset = (maxSize - size * scalar) / 2;
            return scalar;
        }

        /// <summary>
        /// Taking the smaller of the two ratios makes the child fit in both dimensions while
        /// keeping its aspect ratio.
        /// </summary>
        private double GetScalar(Vector2<double> parentSize, Vector2<double> childSize)
        {
            Vector2<double> relativeToMaxSize = parentSize.ComponentwiseQuotient(childSize);
            return Min(relativeToMaxSize.X, relativeToMaxSize.Y);
        }

        /// <summary>
        /// The alignment offset is added after scaling, so it is in preview units.
        /// </summary>
        private Rect<double> GetTransformedRect(Rect<double> rect, double scalar, Vector2<double> alignmentOffset)
        {
            rect.Position = rect.Position * scalar + alignmentOffset;
            rect.Size *= scalar;
            return rect;
        }

        /// <summary>
        /// Only the left button changes the selection; other buttons are ignored.
        /// </summary>
        protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            if (e.ChangedButton == System.Windows.Input.MouseButton.Left)
            {
                UpdateSelectedItem(e.GetPosition(this));
            }
        }

        protected override void OnMouseMove(System.Windows.Input.MouseEventArgs e)
        {
            UpdateHighlightedRect(e.GetPosition(this));
        }

        protected override void OnMouseLeave(System.Windows.Input.MouseEventArgs e)
        {
            HighlightedRect = null;
        }

        /// <summary>
        /// Sets the selection properties directly; their change callbacks switch the mode and clear
        /// the other selection.
        /// </summary>
        private void UpdateSelectedItem(Vector2<double> mousePosition)
        {
            HitTestRects(mousePosition, (s, r) => SelectedScreen = s, (b, r) => SelectedBlend = b);
        }

        private void UpdateHighlightedRect(Vector2<double> mousePosition)
        {
            // Cleared first so that hovering over empty space or over the already selected item
            // leaves no highlight.
            HighlightedRect = null;
            void HighlightRect(object _, RectGroup r) => HighlightedRect = r.RenderRect;
            HitTestRects(mousePosition, HighlightRect, HighlightRect);
        }

        /// <summary>
        /// The point is moved into padded space to match the stored rectangles. Blends are tested
        /// before screens because they overlap screen edges. The currently selected item is
        /// skipped, so it cannot be highlighted or reselected. Only the first enumerated match is
        /// reported.
        /// </summary>
        private void HitTestRects(Vector2<double> point, Action<Screen, RectGroup> screenHit, Action<EdgeBlendOptions, RectGroup> blendHit)
        {
            point -= RenderPadding;
            if (_blendRects.Where(bs => bs.Key != SelectedBlend && bs.Value.HitTestRect.Contains(point)) is var blendHits && blendHits.Any())
            {
                (EdgeBlendOptions b, RectGroup r) = blendHits.First();
                blendHit(b, r);
            }
            else if (_screenRects.Where(ss => ss.Key != SelectedScreen && ss.Value.HitTestRect.Contains(point)) is var screenHits && screenHits.Any())
            {
                (Screen s, RectGroup r) = screenHits.First();
                screenHit(s, r);
            }
        }

        /// <summary>
        /// Pairs the rectangle used for drawing outlines with the one used for hit testing.
        /// HitTestRect is stored with Pad(1) applied, which covers screens and blends alike.
        /// </summary>
        private class RectGroup
        {
            public Rect<double> RenderRect { get; }
            public Rect<double> HitTestRect { get; }

            public RectGroup(Rect<double> renderRect, Rect<double> hitTestRect)
            {
                RenderRect = renderRect;
                HitTestRect = hitTestRect.Pad(1);
            }
        }

        /// <summary>
        /// Horizontal amounts for the left and right edges. The default value is zero on both
        /// sides, meaning no change.
        /// </summary>
        private struct RectAdjustment
        {
            public double Left { get; set; }
            public double Right { get; set; }
        }

        /// <summary>
        /// A label's text and the rectangle it is centred across.
        /// </summary>
        private sealed class NamedRectangle(Rect<double> rectangle, string name)
        {
            public Rect<double> Rectangle { get; } = rectangle;
            public string Name { get; } = name;
        }
    }
}
