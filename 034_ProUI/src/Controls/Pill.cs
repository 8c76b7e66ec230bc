/*
 * Draws a rounded rectangle over its whole render size, filled with Fill and outlined with Stroke,
 * with the outline kept inside the shape by clipping; each property re-renders the element when it
 * changes.
 */
using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;

namespace Pro.UI.Controls
{
    public class Pill: FrameworkElement
    {
        public Brush Fill
        {
            get => (Brush)GetValue(FillProperty);
            set => SetValue(FillProperty, value);
        }

        public static readonly DependencyProperty FillProperty
            = DependencyProperty.Register(nameof(Fill), typeof(Brush), typeof(Pill),
                new FrameworkPropertyMetadata(Brushes.Black,
                    FrameworkPropertyMetadataOptions.AffectsRender));

        public Brush Stroke
        {
            get => (Brush)GetValue(StrokeProperty);
            set => SetValue(StrokeProperty, value);
        }

        public static readonly DependencyProperty StrokeProperty
            = DependencyProperty.Register(nameof(Stroke), typeof(Brush), typeof(Pill),
                new FrameworkPropertyMetadata(Brushes.Black,
                    FrameworkPropertyMetadataOptions.AffectsRender));

        public double StrokeThickness
        {
            get => (double)GetValue(StrokeThicknessProperty);
            set => SetValue(StrokeThicknessProperty, value);
        }

        public static readonly DependencyProperty StrokeThicknessProperty
            = DependencyProperty.Register(nameof(StrokeThickness), typeof(double), typeof(Pill),
                new FrameworkPropertyMetadata(1.0d,
                    FrameworkPropertyMetadataOptions.AffectsRender));

        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        /// <summary>
        /// Both radii use this value; setting it to half the height gives fully rounded ends.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty
            = DependencyProperty.Register(nameof(CornerRadius), typeof(double), typeof(Pill),
                new FrameworkPropertyMetadata(1.0d,
                    FrameworkPropertyMetadataOptions.AffectsRender));

        protected override void OnRender(DrawingContext drawingContext)
        {
            // The same geometry serves as both the clip and the drawn shape, so the fill and the
            // cut-off line match exactly.
            var r = new RectangleGeometry
            {
                RadiusX = CornerRadius,
                RadiusY = CornerRadius,
                Rect = (Rect)(Rect<double>)RenderSize
            };

            // A pen is centred on the outline, so the clip cuts off the half of the stroke that
            // lies outside the edge.
            drawingContext.PushClip(r);
            // With StrokeThickness 1 the pen is 2 wide: 1 falls outside and is clipped, and 1
            // stays visible inside, so the visible border equals StrokeThickness.
            drawingContext.DrawGeometry(Fill, new Pen(Stroke, StrokeThickness * 2), r); // Multiply by 2 to ignore changes due to clipping.
            // Pop removes the clip so it does not affect anything drawn afterwards.
            drawingContext.Pop();
        }
    }
}
