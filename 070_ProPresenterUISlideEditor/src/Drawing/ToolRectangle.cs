using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.IO;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    /// <summary>
    /// Allows the user to draw a rectangle on the canvas
    /// </summary>
    internal class ToolRectangle : ToolRectangleBase
    {
        public ToolRectangle()
        {
            // The cursor is built from the embedded Rectangle resource.
            using (MemoryStream memStream = new MemoryStream(ProPresenter.UI.SlideEditor.Properties.Resources.Rectangle))
                ToolCursor = new Cursor(memStream);
        }

        /// <summary>
        /// Called when this tool is selected to create the objects that are there from the beginning
        /// </summary>
        /// <param name="drawingCanvas"></param>
        public override void CreateObject(DrawingCanvas drawingCanvas)
        {

            ProPresenter.BO.RenderingEngine.Entities.RVShape shapePropertyInspector = null;

            // The tool starts with nothing selected, so the new rectangle is not added to an
            // existing selection.
            HelperFunctions.UnselectAll(drawingCanvas);

            if (drawingCanvas.RVEditorVM != null)
            {
                shapePropertyInspector = drawingCanvas.RVEditorVM.ShapePropertyInspector;
            }

            GraphicsRectangle graphics = null;

            // With an inspector, its fill and line colours apply only when their Use flags are
            // set; otherwise the RVShape defaults apply. Line width and corner radius always come
            // from the inspector. Without an inspector, the rectangle gets a 1 px transparent
            // line, a white fill and no corner radius argument.
            if (shapePropertyInspector != null)
            {
                System.Windows.Media.Color c = ProPresenter.BO.RenderingEngine.Entities.RVShape.DefaultFillColor;
                System.Windows.Media.Color l = ProPresenter.BO.RenderingEngine.Entities.RVShape.DefaultLineColor;

                if (shapePropertyInspector.UseFillColor)
                    c = shapePropertyInspector.FillColor;

                if (shapePropertyInspector.UseLineColor)
                    l = shapePropertyInspector.LineColor;


                // Position and size come from the canvas's DefaultShapeObjectSize.
                System.Drawing.RectangleF orij = drawingCanvas.DefaultShapeObjectSize;
                graphics = new GraphicsRectangle(orij.X,
                    drawingCanvas.DefaultShapeObjectSize.Y,
                    drawingCanvas.DefaultShapeObjectSize.Right,
                    drawingCanvas.DefaultShapeObjectSize.Bottom,
                    shapePropertyInspector.LineWidth,
                        l,
                    c,
                    drawingCanvas.ActualScale,
                    shapePropertyInspector.CornerRadius);
            }
            else
            {
                System.Drawing.RectangleF orij = drawingCanvas.DefaultShapeObjectSize;
                graphics = new GraphicsRectangle(orij.X,
                    drawingCanvas.DefaultShapeObjectSize.Y,
                    drawingCanvas.DefaultShapeObjectSize.Right,
                    drawingCanvas.DefaultShapeObjectSize.Bottom,
                    1,
                        System.Windows.Media.Colors.Transparent,
                    System.Windows.Media.Colors.White,
                    drawingCanvas.ActualScale);
            }

            if (graphics != null
                && graphics.DisplayElement == null)//this is a 'creating job', only create if the element
            // doesn't have display element. (that it comes from xml)
            //note: there is an option (the permalayers) that create new shapes in a clone slide, but it shares the same
            // display element, so that option was bypassed. (same display element, same layer, but props changed).
            {
                //We have to add the shape in order to calculate the bounding box
                graphics.Normalize();
                drawingCanvas.AddShapeElement(graphics);

                graphics.RefreshDrawing();

                //This pointers is a bit funny, we want to add the pointer after the default action taken in 
                //the reveal end (the one that is creating this guy, and avoid the command add code,
                // that must be here in case the user is choosing the tool manually, to execute)
                drawingCanvas.AddCommandToHistory(new CommandAdd(graphics));
            }
        }
        

        public override bool OnMouseDown(DrawingCanvas drawingCanvas, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Right) // Right mouse button is not supported
                return false;

            Point point = e.GetPosition(drawingCanvas);

            ProPresenter.BO.RenderingEngine.Entities.RVShape shapePropertyInspector = null;

            HelperFunctions.UnselectAll(drawingCanvas);

            if (drawingCanvas.RVEditorVM != null)
            {
                shapePropertyInspector = drawingCanvas.RVEditorVM.ShapePropertyInspector;
            }

            if (shapePropertyInspector != null)
            {
                System.Windows.Media.Color c = ProPresenter.BO.RenderingEngine.Entities.RVShape.DefaultFillColor;
                System.Windows.Media.Color l = ProPresenter.BO.RenderingEngine.Entities.RVShape.DefaultLineColor;

                if (shapePropertyInspector.UseFillColor)
                    c = shapePropertyInspector.FillColor;

                if (shapePropertyInspector.UseLineColor)
                    l = shapePropertyInspector.LineColor;

                // A 1 px rectangle at the pointer, grown by dragging, with the same styling rules
                // as CreateObject.
                ToolObject.AddNewObject(drawingCanvas, new GraphicsRectangle(point.X, point.Y, point.X + 1, point.Y + 1, shapePropertyInspector.LineWidth, l,
                    c,
                    drawingCanvas.ActualScale,
                    shapePropertyInspector.CornerRadius));
            }
            else
            {
                ToolObject.AddNewObject(drawingCanvas, new GraphicsRectangle(point.X, point.Y, point.X + 1, point.Y + 1, 1, System.Windows.Media.Colors.Transparent, System.Windows.Media.Colors.White, drawingCanvas.ActualScale));
            }

            return true;
        }

        /// <summary>
        /// Sets the selection point of the shape being created to signal we are ready (just like in Selection Tool)
        /// </summary>
        /// <param name="drawingCanvas"></param>
        /// <param name="e"></param>
        public override void OnMouseUp(DrawingCanvas drawingCanvas, MouseButtonEventArgs e)
        {
            // The shape being drawn is taken to be the last item in the list.
            if (drawingCanvas.Count > 0)
            {
                drawingCanvas[drawingCanvas.Count - 1].Normalize();

                GraphicsRectangle graphics = drawingCanvas[drawingCanvas.Count - 1] as GraphicsRectangle;
                if (graphics != null
                    && graphics.DisplayElement == null)//this is a 'creating job', only create if the element
                    // doesn't have display element. (that it comes from xml)
                    //note: there is an option (the permalayers) that create new shapes in a clone slide, but it shares the same
                    // display element, so that option was bypassed. (same display element, same layer, but props changed).
                {
                    drawingCanvas.AddShapeElement(graphics);
                }
                // The history entry is added for the last item even when AddShapeElement was
                // skipped.
                drawingCanvas.AddCommandToHistory(new CommandAdd(drawingCanvas[drawingCanvas.Count - 1]));
            }
            // Capture is released even when the list is empty.
            drawingCanvas.ReleaseMouseCapture();
        }
    }
}
