using System.Windows.Input;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    /// <summary>
    /// The tools of the slide editor canvas; the tool buttons bind to the active tool by its name.
    /// </summary>
    public enum ToolType
    {
        None,
        Pointer,
        Rectangle,
        Text,
        PenPointer,
        ImageCropper
    }

    /// <summary>
    /// Base class of the drawing canvas tools: the canvas hands its mouse and key events to the active tool.
    /// </summary>
    internal abstract class Tool
    {
        /// <summary>
        /// True when selecting the tool creates its object at once (through CreateObject).
        /// </summary>
        public virtual bool CreateObjectOnToolSelect()
        {
            return false;
        }

        public virtual void CreateObject(DrawingCanvas drawingCanvas)
        {
        }

        public virtual void OnKeyDown(DrawingCanvas drawingCanvas, KeyEventArgs e)
        {
        }

        public abstract bool OnMouseDown(DrawingCanvas drawingCanvas, MouseButtonEventArgs e);

        public abstract void OnMouseMove(DrawingCanvas drawingCanvas, MouseEventArgs e);

        public abstract void OnMouseUp(DrawingCanvas drawingCanvas, MouseButtonEventArgs e);

        public abstract void SetCursor(DrawingCanvas drawingCanvas);
    }
}
