/*
 * Defines a BorderlessButton subtype that carries an icon geometry, an IsActive flag, and brushes
 * for the active and inactive states. All four are plain dependency properties with no callbacks,
 * so they only store values for the control's style to use. The static constructor sets the
 * default style key to this type, so the control looks up its own theme style rather than its base
 * class's.
 */
using System.Windows;
using System.Windows.Media;

namespace Pro.UI.Controls
{
    public class BorderlessIconToggleButton : BorderlessButton
    {
        public static readonly DependencyProperty IconGeometryProperty =
            DependencyProperty.Register("IconGeometry", typeof(Geometry), typeof(BorderlessIconToggleButton), new PropertyMetadata(null));

        /// <summary>
        /// IsActive defaults to false, and nothing in this class changes it on click; the owner
        /// must set it.
        /// </summary>
        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register("IsActive", typeof(bool), typeof(BorderlessIconToggleButton), new PropertyMetadata(false));

        public static readonly DependencyProperty ActiveBrushProperty =
            DependencyProperty.Register("ActiveBrush", typeof(Brush), typeof(BorderlessIconToggleButton), new PropertyMetadata(null));


        public static readonly DependencyProperty InactiveBrushProperty =
            DependencyProperty.Register("InactiveBrush", typeof(Brush), typeof(BorderlessIconToggleButton), new PropertyMetadata(null));

        public bool IsActive
        {
            get => (bool)GetValue(IsActiveProperty);
            set => SetValue(IsActiveProperty, value);
        }

        public Brush InactiveBrush
        {
            get => (Brush)GetValue(InactiveBrushProperty);
            set => SetValue(InactiveBrushProperty, value);
        }

        public Brush ActiveBrush
        {
            get => (Brush)GetValue(ActiveBrushProperty);
            set => SetValue(ActiveBrushProperty, value);
        }

        public Geometry IconGeometry
        {
            get => (Geometry)GetValue(IconGeometryProperty);
            set => SetValue(IconGeometryProperty, value);
        }

        static BorderlessIconToggleButton()
        {
            // Without this override the control would pick up BorderlessButton's default style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BorderlessIconToggleButton), new FrameworkPropertyMetadata(typeof(BorderlessIconToggleButton)));
        }
    }
}
