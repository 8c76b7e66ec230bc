using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    /// <summary>
    /// An image on the canvas. Clicking a selected image switches it into crop editing, where its
    /// handles show as crop handles, and back; picking it anew ends the editing.
    /// </summary>
    internal class GraphicsImage : GraphicsRectangleBase
    {
        public GraphicsImage(ImageSource image, double left, double top, double right, double bottom, double actualScale)
        {
            Image = image;
            rectangleLeft = left;
            rectangleTop = top;
            rectangleRight = right;
            rectangleBottom = bottom;
            ActualScale = actualScale;
            RefreshDrawing();
        }

        public ImageSource Image { get; set; }

        public bool IsInEditMode { get; private set; }

        public void AlternateEditMode()
        {
            IsInEditMode = !IsInEditMode;
            RefreshDrawing();
        }

        public void ResetEditMode()
        {
            if (IsInEditMode)
            {
                IsInEditMode = false;
                RefreshDrawing();
            }
        }

        public override void Draw(DrawingContext drawingContext)
        {
            if (Image != null)
                drawingContext.DrawImage(Image, ActualRectangle);
            else
                drawingContext.DrawRectangle(Brushes.Black, new Pen(Brushes.Gray, 1.0 / (ActualScale > 0 ? ActualScale : 1.0)), ActualRectangle);
        }

        protected override void DrawTracker(DrawingContext drawingContext)
        {
            if (!IsInEditMode)
            {
                base.DrawTracker(drawingContext);
                return;
            }
            // Crop handles: filled black bars on the edges and corners.
            for (int i = 1; i <= HandleCount; i++)
            {
                drawingContext.DrawRectangle(Brushes.Black, null, GetHandleRectangle(i));
            }
        }
    }

    /// <summary>
    /// A live video input on the canvas: drawn as its frame, as no picture is taken from the input
    /// while editing. Its crop editing opens the source choice instead.
    /// </summary>
    internal class GraphicsLiveVideo : GraphicsImage
    {
        public GraphicsLiveVideo(double left, double top, double right, double bottom, double actualScale)
            : base(null, left, top, right, bottom, actualScale)
        {
        }
    }
}
