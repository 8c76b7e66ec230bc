using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.ProIntelligence
{
    /// <summary>A rotating gradient sweep clipped to the outline of a rounded square, used to show that the AI is
    /// thinking. When motion is off and the color is not fixed, the outline is drawn flat at reduced opacity.</summary>
    public sealed class ProIntelligenceThinkingRing : FrameworkElement
    {
        public static readonly DependencyProperty AccentProperty
            = DependencyProperty.Register(nameof(Accent), typeof(SolidColorBrush), typeof(ProIntelligenceThinkingRing),
                new FrameworkPropertyMetadata(Brushes.DodgerBlue,
                    FrameworkPropertyMetadataOptions.AffectsRender, OnLookChanged));

        public static readonly DependencyProperty MotionEnabledProperty
            = DependencyProperty.Register(nameof(MotionEnabled), typeof(bool), typeof(ProIntelligenceThinkingRing),
                new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsRender, OnMotionChanged));

        public static readonly DependencyProperty FixedColorProperty
            = DependencyProperty.Register(nameof(FixedColor), typeof(bool), typeof(ProIntelligenceThinkingRing),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender, OnLookChanged));

        /// <summary>The band's line thickness in device-independent units. Left at NaN, it follows
        /// <see cref="LineWidth"/> for the size the ring is laid out at.</summary>
        public static readonly DependencyProperty StrokeThicknessProperty
            = DependencyProperty.Register(nameof(StrokeThickness), typeof(double), typeof(ProIntelligenceThinkingRing),
                new FrameworkPropertyMetadata(double.NaN, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>The outline's corner radius. Left at NaN, it is <see cref="TileCornerRatio"/> of the side the
        /// ring is laid out at.</summary>
        public static readonly DependencyProperty CornerRadiusProperty
            = DependencyProperty.Register(nameof(CornerRadius), typeof(double), typeof(ProIntelligenceThinkingRing),
                new FrameworkPropertyMetadata(double.NaN, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>A rounded square's corner radius as a fraction of its side.</summary>
        public const double TileCornerRatio = 0.3;

        /// <summary>
        /// One full turn of the sweep. Times wrap at this period: 1.5 s is 0.3 s into the lap, a
        /// quarter turn, 90°.
        /// </summary>
        public const double LapSeconds = 1.2;

        private const double Pulse = 0.5;

        private const double Lobes = 4;

        /// <summary>
        /// Wedges cover only the arc from the tail to the head. With the 2/3 tail, each one spans
        /// 1/360 of a lap, or 1°.
        /// </summary>
        private const int Slices = 120;

        /// <summary>
        /// Cached in unit coordinates, so size, thickness and radius don't affect it. Null means it
        /// is rebuilt on the next render.
        /// </summary>
        private DrawingGroup _sweep;
        /// <summary>
        /// True while subscribed to the static CompositionTarget.Rendering event. It keeps the
        /// handler from being added twice.
        /// </summary>
        private bool _turning;

        /// <summary>
        /// Centered at (0.5, 0.5) because it turns the unit-space sweep before the scale to tile
        /// size is applied.
        /// </summary>
        private readonly RotateTransform _rotation = new RotateTransform(0, 0.5, 0.5);

        public ProIntelligenceThinkingRing()
        {
            // Visibility gates the frame loop as well as MotionEnabled, so a hidden ring leaves
            // the static Rendering event.
            IsVisibleChanged += (_, _) => UpdateAnimation();
        }

        /// <summary>The sweep's color. Transparent stops use this color with zero alpha.</summary>
        public SolidColorBrush Accent
        {
            get => (SolidColorBrush)GetValue(AccentProperty);
            set => SetValue(AccentProperty, value);
        }

        public bool MotionEnabled
        {
            get => (bool)GetValue(MotionEnabledProperty);
            set => SetValue(MotionEnabledProperty, value);
        }

        /// <summary>Uses a solid head without the lightened tip.</summary>
        public bool FixedColor
        {
            get => (bool)GetValue(FixedColorProperty);
            set => SetValue(FixedColorProperty, value);
        }

        public double StrokeThickness
        {
            get => (double)GetValue(StrokeThicknessProperty);
            set => SetValue(StrokeThicknessProperty, value);
        }

        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        /// <summary>The default band thickness for a tile of the given size.</summary>
        public static double LineWidth(double tileSize)
            => tileSize <= 20 ? 2.5 : 3;

        /// <summary>The sweep's rotation in degrees at the given time: one lap every <see cref="LapSeconds"/>,
        /// eased by a small sine with <see cref="Lobes"/> pulses per lap.</summary>
        public static double AngleAtSeconds(double seconds)
        {
            double s = (seconds % LapSeconds) / LapSeconds * 2.0 * Math.PI;
            // The rate 1 − 0.5·cos(4s) stays between 0.5 and 1.5, so the sweep speeds up and slows
            // down but never runs backward. At s = π/8 the angle is about 15.3° instead of 22.5°.
            double phase = s - 0.125 * Math.Sin(Lobes * s);
            return phase * 180.0 / Math.PI;
        }

        /// <summary>The sweep's gradient stops from the tail (at 0) to the head (at 1).</summary>
        public static IReadOnlyList<(double Location, Color Color)> Stops(Color accent, bool fixedColor)
        {
            // Fading to the accent at zero alpha, rather than to transparent black, keeps the ramp
            // from darkening midway.
            var clear = Color.FromArgb(0, accent.R, accent.G, accent.B);
            IReadOnlyList<(double, Color)> result;
            if (!fixedColor)
            {
                // The tail is clear over the first two thirds, reaches the accent at 0.97, and
                // ends on a tip halfway to white.
                result =
                [
                    (0, clear),
                    (2.0 / 3.0, clear),
                    (0.97, accent),
                    (1, Lighten(accent, 0.5))
                ];

                return result;
            }
            result =
            [
                (0, clear),
                (5.0 / 8.0, clear),
                (3.0 / 4.0, accent),
                (1, accent)
            ];

            return result;
        }

        /// <summary>Moves each color channel the given fraction of the way toward white.</summary>
        public static Color Lighten(Color color, double fraction)
            => Color.FromArgb(color.A,
                (byte)Math.Round(color.R + (255 - color.R) * fraction),
                (byte)Math.Round(color.G + (255 - color.G) * fraction),
                (byte)Math.Round(color.B + (255 - color.B) * fraction));

        protected override void OnRender(DrawingContext drawingContext)
        {
            double side = Math.Min(RenderSize.Width, RenderSize.Height);
            // Tiles of 4 units or less draw nothing.
            if (side <= 4) return;

            double lineWidth = double.IsNaN(StrokeThickness) ? LineWidth(side) : StrokeThickness;
            double radius = double.IsNaN(CornerRadius) ? side * TileCornerRatio : CornerRadius;

            // The band is the area between the outer rounded square and an inset one.
            var outer = new Rect(0, 0, side, side);
            var inner = new Rect(lineWidth, lineWidth, Math.Max(0, side - lineWidth * 2), Math.Max(0, side - lineWidth * 2));
            var mask = new CombinedGeometry(GeometryCombineMode.Exclude,
                new RectangleGeometry(outer, radius, radius),
                new RectangleGeometry(inner, Math.Max(0, radius - lineWidth), Math.Max(0, radius - lineWidth)));
            mask.Freeze();

            // With motion off, the band is drawn flat at 60% opacity unless FixedColor asks for
            // the still sweep.
            if (!MotionEnabled && !FixedColor)
            {
                drawingContext.PushOpacity(0.6);
                drawingContext.DrawGeometry(Accent, null, mask);
                drawingContext.Pop();
                return;
            }

            // The rotation is pushed last so it applies first, turning the sweep about its own
            // center before scaling. Three pushes need three pops.
            drawingContext.PushClip(mask);
            drawingContext.PushTransform(new ScaleTransform(side, side));
            drawingContext.PushTransform(_rotation);
            drawingContext.DrawDrawing(_sweep ??= CreateSweep());
            drawingContext.Pop();
            drawingContext.Pop();
            drawingContext.Pop();
        }

        private DrawingGroup CreateSweep()
        {
            IReadOnlyList<(double Location, Color Color)> stops = MotionEnabled
                ? Stops(Accent.Color, FixedColor)
                : [(0.75, Accent.Color), (1, Accent.Color)];
            // The sweep starts at the last stop that is clear or equal to the first stop. That is
            // 2/3 by default, 5/8 with FixedColor and 0.75 with motion off.
            double tail = stops.Last(stop =>
                stop.Color.A == 0 || (stop.Location, stop.Color) == stops[0]).Location;
            // Points lie at distance 1 from the center, past the square's corners about 0.71 away,
            // so every wedge crosses the whole band. Location 0 points right and runs clockwise on
            // screen.
            Point Tip(double location) => new(
                0.5 + Math.Cos(location * 2 * Math.PI),
                0.5 + Math.Sin(location * 2 * Math.PI));

            var group = new DrawingGroup();
            using (var context = group.Open())
            {
                for (int slice = 0; slice < Slices; slice++)
                {
                    // A wedge from the center, slightly overlapping the next one, colored at its midpoint.
                    double rise = tail + (1 - tail) * slice / Slices;
                    // The extra 0.05 slice overlaps the next wedge to hide seams. Min(fall, 1)
                    // stops the last wedge at the head.
                    double fall = tail + (1 - tail) * (slice + 1.05) / Slices;

                    var geometry = new StreamGeometry();
                    using (var path = geometry.Open())
                    {
                        path.BeginFigure(new Point(0.5, 0.5), isFilled: true, isClosed: true);
                        path.LineTo(Tip(rise), isStroked: true, isSmoothJoin: false);
                        path.LineTo(Tip(Math.Min(fall, 1)), isStroked: true, isSmoothJoin: false);
                    }

                    var brush = new SolidColorBrush(ColorAt(stops, (rise + fall) / 2));
                    brush.Freeze();
                    context.DrawGeometry(brush, null, geometry);
                }
            }

            // Aliased wedge edges avoid faint seams between neighbours. The band's outline comes
            // from the clip.
            RenderOptions.SetEdgeMode(group, EdgeMode.Aliased);
            group.Freeze();
            return group;
        }

        private static Color ColorAt(IReadOnlyList<(double Location, Color Color)> stops, double location)
        {
            // Stops must be in ascending order. A location on a stop or outside the range takes
            // that stop's color; otherwise channels blend linearly. For example, 0.8 between clear
            // at 2/3 and the accent at 0.97 gives alpha about 112.
            var upper = stops.FirstOrDefault(stop => stop.Location >= location, stops[^1]);
            var lower = stops.LastOrDefault(stop => stop.Location <= location, stops[0]);
            if (upper.Location <= lower.Location) return upper.Color;

            double t = (location - lower.Location) / (upper.Location - lower.Location);
            byte mix(byte a, byte b) => (byte)Math.Round(a + (b - a) * t);
            return Color.FromArgb(
                mix(lower.Color.A, upper.Color.A),
                mix(lower.Color.R, upper.Color.R),
                mix(lower.Color.G, upper.Color.G),
                mix(lower.Color.B, upper.Color.B));
        }

        private void UpdateAnimation()
        {
            bool turning = IsVisible && MotionEnabled;
            if (turning == _turning) return;
            _turning = turning;

            if (turning)
            {
                CompositionTarget.Rendering += OnRendering;
            }
            else
            {
                CompositionTarget.Rendering -= OnRendering;
                // Stopping resets the angle, so a still FixedColor sweep is always drawn at 0°.
                _rotation.Angle = 0;
            }
        }

        // Uses render time, so the rotation follows the frames being drawn.
        private void OnRendering(object sender, EventArgs args)
        {
            // Changing the Angle of the unfrozen transform repaints the ring without
            // InvalidateVisual.
            if (args is RenderingEventArgs frame)
                _rotation.Angle = AngleAtSeconds(frame.RenderingTime.TotalSeconds);
        }

        /// <summary>
        /// Accent and FixedColor change the stops, so the cached sweep is dropped and rebuilt on
        /// the next render.
        /// </summary>
        private static void OnLookChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is ProIntelligenceThinkingRing ring) ring._sweep = null;
        }

        private static void OnMotionChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is ProIntelligenceThinkingRing ring)
            {
                // The stop list also depends on MotionEnabled, so the cache is dropped here as
                // well.
                ring._sweep = null;
                ring.UpdateAnimation();
            }
        }
    }
}
