/*
 * Builds its own control template in code: a Grid that overlays a small Thumb on the bottom-right
 * corner of the ContentPresenter. Once the template is applied, the thumb's drag deltas become
 * explicit Width and Height values, clamped to the control's minimum and maximum sizes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ProPresenter.UI.Common.Interface;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// Holds content that the user can resize with a grip at its bottom right corner, within its
    /// minimum and maximum size.
    /// </summary>
    public class RVResizer : ContentControl, IRVControl
    {
        private const string GripName = "PART_ResizeGrip";
        private const double GripSize = 10.0;

        public RVResizer()
        {
            var grid = new FrameworkElementFactory(typeof(Grid));
            grid.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            var grip = new FrameworkElementFactory(typeof(Thumb), GripName);
            grip.SetValue(WidthProperty, GripSize);
            grip.SetValue(HeightProperty, GripSize);
            grip.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Right);
            grip.SetValue(VerticalAlignmentProperty, VerticalAlignment.Bottom);
            grip.SetValue(CursorProperty, System.Windows.Input.Cursors.SizeNWSE);
            grid.AppendChild(grip);
            Template = new ControlTemplate(typeof(RVResizer)) { VisualTree = grid };
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The grip is found by name, so a replacement template without a Thumb called
            // PART_ResizeGrip leaves the control unresizable instead of failing.
            var grip = GetTemplateChild(GripName) as Thumb;
            if (grip != null)
                grip.DragDelta += Grip_DragDelta;
        }

        private void Grip_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // Starts from ActualWidth rather than Width, so the first drag works while Width is
            // still automatic; after that drag the size stays fixed. Example: ActualWidth 200, a
            // change of -250 and MinWidth 0 give -50, which is clamped to 0.
            Width = Clamp(ActualWidth + e.HorizontalChange, MinWidth, MaxWidth);
            Height = Clamp(ActualHeight + e.VerticalChange, MinHeight, MaxHeight);
        }

        private static double Clamp(double value, double minimum, double maximum)
        {
            // When minimum is greater than maximum, the minimum wins.
            return Math.Max(minimum, Math.Min(maximum, value));
        }
    }
}
