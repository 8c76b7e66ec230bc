/*
 * Draws the fill-in-the-blank underline for a run of text. Each method lays out the bullet text
 * with the run's typeface, size and brush, takes the highlight outline at the given point, and
 * asks StackedRectangleGeometryHelper for one rectangle per text line. The rectangles are filled
 * with Brush, or enlarged and filled with an outline colour.
 */
using System;
using System.Windows;
using System.Windows.Media.TextFormatting;
using System.Windows.Media;
using System.Globalization;

namespace ProPresenter.BO.Common {
    public class FillInTheBlankBullet {
        public Brush Brush { get; set; }
        public string Text { get; set; }

        public void Draw(DrawingContext drawingContext, CustomTextSourceRun run, Point point) {
        
            // An empty Text is replaced by the run's text and kept on the bullet, so later calls
            // reuse it even if the run changes.
            if(String.IsNullOrEmpty(Text)) Text =run.Text;

            FormattedText ft = new FormattedText(Text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, run.TypeFace, run.FontSize, run.ForegroundBrush);
            var geom = ft.BuildHighlightGeometry(point);

            var helper = new StackedRectangleGeometryHelper(geom);
            
            // Rectangles are filled without a pen, so no stroke is drawn.
            foreach (var rect in helper.BottomEdgeRectangleGeometries()) { 
                drawingContext.DrawGeometry(this.Brush, null, rect);
            }
        }

        public void DrawOutlineGeomatry(DrawingContext drawingContext, CustomTextSourceRun run, Point point, double outlineWidth, Color oulineColor) {

            if (String.IsNullOrEmpty(Text)) Text = run.Text;

            FormattedText ft = new FormattedText(Text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, run.TypeFace, run.FontSize, run.ForegroundBrush);
            var geom = ft.BuildHighlightGeometry(point);
            var helper = new StackedRectangleGeometryHelper(geom);
            var outlineBrush = new SolidColorBrush(oulineColor);

            // Each rectangle here is the bottom-edge rectangle grown by outlineWidth on every side
            // and filled with a new solid brush of the given colour.
            foreach (var rect in helper.BottomOutlineGeometries(outlineWidth)) {
                drawingContext.DrawGeometry(outlineBrush, null, rect);
            }
        }
    }
}
