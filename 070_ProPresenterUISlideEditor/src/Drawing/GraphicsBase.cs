using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    /// <summary>
    /// Base class of the objects drawn on the slide editor canvas. Each one is a visual of the
    /// canvas and may stand for a display element of the slide.
    /// Hit tests answer -1 for a miss, 0 for the body and a handle number (1..HandleCount) for a handle.
    /// </summary>
    internal abstract class GraphicsBase : DrawingVisual
    {
        private static int nextId;

        private bool isSelected;

        protected GraphicsBase()
        {
            Id = ++nextId;
            ActualScale = 1.0;
        }

        /// <summary>
        /// Identifies the object across undo/redo.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Scale of the canvas; handles and lines keep their screen size.
        /// </summary>
        public double ActualScale { get; set; }

        /// <summary>
        /// The slide's display element this object stands for; null while it is being created.
        /// </summary>
        public RVDisplayElement DisplayElement { get; set; }

        /// <summary>
        /// The handle the pointer tool works with.
        /// </summary>
        public int ActiveHandle { get; private set; }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    RefreshDrawing();
                }
            }
        }

        /// <summary>
        /// A locked display element can't be moved or sized.
        /// </summary>
        public bool Locked
        {
            get { return DisplayElement != null && DisplayElement.Locked; }
        }

        public abstract int HandleCount { get; }

        public abstract Point GetHandle(int handleNumber);

        public abstract Cursor GetHandleCursor(int handleNumber);

        public abstract bool Contains(Point point);

        public abstract void MoveHandleTo(Point point, int handleNumber);

        public abstract void Move(double deltaX, double deltaY);

        public abstract bool IntersectsWith(Rect rectangle);

        public abstract void Draw(DrawingContext drawingContext);

        /// <summary>
        /// Makes the object's coordinates well ordered after a drag that crossed them.
        /// </summary>
        public virtual void Normalize()
        {
        }

        public virtual bool IsMoveHandle(int handleNumber)
        {
            return false;
        }

        public void SetActiveHandle(int handleNumber)
        {
            ActiveHandle = handleNumber;
        }

        public virtual void Rotate(Point point)
        {
        }

        public virtual void EndRotation()
        {
        }

        /// <summary>
        /// Handle under the point when selected, else 0 for the body, else -1.
        /// </summary>
        public int MakeHitTest(Point point)
        {
            if (IsSelected)
            {
                for (int i = 1; i <= HandleCount; i++)
                {
                    if (GetHandleRectangle(i).Contains(point))
                    {
                        return i;
                    }
                }
            }
            return Contains(point) ? 0 : -1;
        }

        /// <summary>
        /// 0 when the point is on the body (the object can be moved from there), else -1.
        /// </summary>
        public virtual int MakeMoveHitTest(Point point)
        {
            return Contains(point) ? 0 : -1;
        }

        public void FreezeUndoRedoProperty(string propertyName)
        {
            if (DisplayElement != null)
            {
                DisplayElement.FreezeUndoRedoProperty(propertyName);
            }
        }

        public void ReleaseUndoRedoPropertyProperty(string propertyName)
        {
            if (DisplayElement != null)
            {
                DisplayElement.ReleaseUndoRedoPropertyProperty(propertyName);
            }
        }

        /// <summary>
        /// Redraws the object, with its handles when selected.
        /// </summary>
        public void RefreshDrawing()
        {
            using (DrawingContext dc = RenderOpen())
            {
                Draw(dc);
                if (IsSelected)
                {
                    DrawTracker(dc);
                }
            }
        }

        protected double HandleSize
        {
            get { return 7.0 / (ActualScale > 0 ? ActualScale : 1.0); }
        }

        protected Rect GetHandleRectangle(int handleNumber)
        {
            Point point = GetHandle(handleNumber);
            double size = HandleSize;
            return new Rect(point.X - size / 2, point.Y - size / 2, size, size);
        }

        protected virtual void DrawTracker(DrawingContext drawingContext)
        {
            Pen pen = new Pen(Brushes.Black, 1.0 / (ActualScale > 0 ? ActualScale : 1.0));
            for (int i = 1; i <= HandleCount; i++)
            {
                drawingContext.DrawRectangle(Brushes.White, pen, GetHandleRectangle(i));
            }
        }
    }
}
