/*
 * Draws a two-colour checkerboard that fills the element's rendered size. OnRender builds a
 * 2x2-unit DrawingVisual holding one tile of four squares and caches it. A VisualBrush then tiles
 * it across the area at a size derived from SquareSize and ScaleFactor. Changing either brush
 * clears the cache so the next render rebuilds the tile, while size and scale changes only
 * re-render with the existing tile.
 */
using Pro.Common.Mathematics;
using System.Windows;
using System.Windows.Media;

namespace Pro.UI.Controls
{
    /// <summary>
    /// A control with a simple checkerboard pattern.
    /// </summary>
    public class Checkerboard : FrameworkElement
    {        
        public static readonly DependencyProperty ScaleFactorProperty = DependencyProperty.Register(
            "ScaleFactor",
            typeof(double),
            typeof(Checkerboard),
            new FrameworkPropertyMetadata(1.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty PrimaryBrushProperty = DependencyProperty.Register(
            "PrimaryBrush",
            typeof(Brush),
            typeof(Checkerboard),
            new FrameworkPropertyMetadata(
                Brushes.White,
                FrameworkPropertyMetadataOptions.AffectsRender,
                InvalidateCheckerboardVisual));

        public static readonly DependencyProperty SecondaryBrushProperty = DependencyProperty.Register(
            "SecondaryBrush",
            typeof(Brush),
            typeof(Checkerboard),
            new FrameworkPropertyMetadata(
                Brushes.LightGray, 
                FrameworkPropertyMetadataOptions.AffectsRender,
                InvalidateCheckerboardVisual));

        public static readonly DependencyProperty SquareSizeProperty = DependencyProperty.Register(
            "SquareSize",
            typeof(double),
            typeof(Checkerboard),
            new FrameworkPropertyMetadata(10.0, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// The cached single tile. It is null until the first render and is reset to null whenever
        /// a brush changes.
        /// </summary>
        private DrawingVisual? _checkerboardVisual;

        public double ScaleFactor 
        { 
            get => (double)GetValue(ScaleFactorProperty);
            set => SetValue(ScaleFactorProperty, value);
        }

        /// <summary>
        /// The first brush of the pattern, typically the lighter color.
        /// </summary>
        public Brush PrimaryBrush
        {
            get => (Brush)GetValue(PrimaryBrushProperty);
            set => SetValue(PrimaryBrushProperty, value);
        }

        /// <summary>
        /// The second brush of the pattern, typically the darker color.
        /// </summary>
        public Brush SecondaryBrush
        {
            get => (Brush)GetValue(SecondaryBrushProperty);
            set => SetValue(SecondaryBrushProperty, value);
        }

        /// <summary>
        /// The size of the squares that make up the checkerboard.
        /// </summary>
        public double SquareSize
        {
            get => (double)GetValue(SquareSizeProperty);
            set => SetValue(SquareSizeProperty, value);
        }

        /// <summary>
        /// Clearing the cached tile makes OnRender redraw it with the new brushes. The
        /// AffectsRender flag on both brush properties is what triggers that render.
        /// </summary>
        private static void InvalidateCheckerboardVisual(
            DependencyObject callerObject,
            DependencyPropertyChangedEventArgs e)
        {
            ((Checkerboard)callerObject)._checkerboardVisual = null;
        }

        /// <summary>
        /// The desired size ignores content and depends on alignment. A stretched axis claims the
        /// whole available length, otherwise the explicit Width or Height is used, and 0 when
        /// neither check passes.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            // Use the available size when stretching, otherwise the set size.
            double finalWidth = HorizontalAlignment == HorizontalAlignment.Stretch && availableSize.Width.IsReal()
                ? availableSize.Width
                : Width.IsReal()
                    ? Width
                    : 0;

            double finalHeight = VerticalAlignment == VerticalAlignment.Stretch && availableSize.Height.IsReal()
                ? availableSize.Height
                : Height.IsReal()
                    ? Height
                    : 0;

            return (Size)new Vector2<double>(finalWidth, finalHeight);
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            // Create the visual if it hasn't already been made.
            if (_checkerboardVisual == null)
            {
                _checkerboardVisual = new DrawingVisual();

                using (DrawingContext context = _checkerboardVisual.RenderOpen())
                {
                    // The whole 2x2 tile is painted with the primary brush, then the secondary
                    // brush covers the top-right and bottom-left unit squares. This gives exactly
                    // one repeat of the pattern.
                    context.DrawRectangle(PrimaryBrush, null, new Rect(0, 0, 2, 2));
                    context.DrawRectangle(SecondaryBrush, null, new Rect(1, 0, 1, 1));
                    context.DrawRectangle(SecondaryBrush, null, new Rect(0, 1, 1, 1));
                }
            }

            // Fills the full rendered size. A new tiling brush is created on every render, even
            // when the tile visual is cached.
            drawingContext.DrawRectangle(GetCheckerboardBrush(), null, new Rect(new Size(ActualWidth, ActualHeight)));
        }

        private Brush GetCheckerboardBrush()
        {
            // One tile spans two squares per side. With SquareSize 10 and ScaleFactor 1 each tile
            // is 20 units; with ScaleFactor 2 it halves to 10, so squares shrink as the scale
            // grows.
            double tileSize = SquareSize * 2 / ScaleFactor;

            // Absolute viewport units fix the tile size in device-independent pixels instead of
            // making it relative to the filled rectangle. The 2x2 visual is stretched to fill that
            // viewport.
            VisualBrush brush = new()
            {
                Visual = _checkerboardVisual,
                TileMode = TileMode.Tile,
                Viewport = new Rect(new Size(tileSize, tileSize)),
                ViewportUnits = BrushMappingMode.Absolute
            };

            return brush;
        }
    }
}
