/*
 * A small draggable square marking one corner or edge of a crop box. It positions itself relative
 * to the box bounds, draws as black with a thin white outline, and picks a resize cursor from its
 * location. A left-button press captures the mouse and records StartMousePosition. Later moves
 * update CurrentMousePosition, and release ends the drag. Each stage raises an event so the owner
 * can compute the new crop from the difference between the two positions.
 */
using System;
using Pro.Common.Mathematics;
using Pro.Editor.Canvas.Transforming;
using ProPresenter.UI.CueInspector;
using Pro.UI.Controls;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.UI.CueInspector.Crop
{
    public class CropHandle : FixedControl
    {
        /// <summary>
        /// Side length of the square, also used to offset its placement in UpdateLocation.
        /// </summary>
        private const double HandleBoxLength = 6.0;
        private const double HandleEdgeThickness = 0.5;

        private static readonly Pen WhiteHandleEdgePen = new Pen(Brushes.White, HandleEdgeThickness);

        private bool _isDragging;
        /// <summary>
        /// Where inside the handle the press landed, passed with every later mouse event to
        /// FixedParent.GetMousePosition.
        /// </summary>
        private Vector2<double> _dragOffset;

        public HandleLocation HandleLocation { get; }

        internal Vector2<double> StartMousePosition { get; private set; }
        internal Vector2<double> CurrentMousePosition { get; private set; }

        public event Action<CropHandle>? DragStarted;
        public event Action<CropHandle>? Dragged;
        public event Action<CropHandle>? DragEnded;

        public CropHandle(HandleLocation handleLocation)
        {
            HandleLocation = handleLocation;

            this.Width = HandleBoxLength;
            this.Height = HandleBoxLength;

            Cursor = GetCursor();
        }

        internal void UpdateLocation(Rect<double> bounds)
        {
            Vector2<double> position = HandleLocation.GetHandlePosition(bounds, Angle<double>.Zero);

            // Left and top handles use offset 0, right and bottom handles the full 6, and middle
            // handles 3, so the square sits inside the bounds. For example, if GetHandlePosition
            // gives x=100 for a right handle, Location.X becomes 94.
            double xOffset = HandleLocation.IsLeft() ? 0 : (HandleLocation.IsRight() ? HandleBoxLength : (HandleBoxLength / 2));
            double yOffset = HandleLocation.IsTop() ? 0 : (HandleLocation.IsBottom() ? HandleBoxLength : (HandleBoxLength / 2));

            Location = position - new Vector2<double>(xOffset, yOffset);
        }

        protected override void OnRender(DrawingContext dc)
        {
            dc.DrawRectangle(Brushes.Black, WhiteHandleEdgePen, new Rect(new Size(ActualWidth, ActualHeight)));
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);

            if (e.ChangedButton != MouseButton.Left)
            {
                return;
            }

            _isDragging = true;

            _dragOffset = (Vector2<double>)e.GetPosition(this);
            // Without a FixedParent the start position falls back to zero.
            StartMousePosition = FixedParent?.GetMousePosition(e, _dragOffset) ?? Vector2<double>.Zero;

            // Capture keeps move and up events coming to this small handle even after the pointer
            // leaves it mid-drag.
            CaptureMouse();

            DragStarted?.Invoke(this);
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            base.OnMouseUp(e);

            if (e.ChangedButton != MouseButton.Left)
            {
                return;
            }

            _isDragging = false;
            ReleaseMouseCapture();

            DragEnded?.Invoke(this);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (!_isDragging)
            {
                return;
            }

            // Updated only while dragging. StartMousePosition stays fixed, so listeners always see
            // the total displacement since the press.
            CurrentMousePosition = FixedParent?.GetMousePosition(e, _dragOffset) ?? Vector2<double>.Zero;

            Dragged?.Invoke(this);
        }

        private Cursor GetCursor()
        {
            // Opposite corners share a diagonal arrow. Any other HandleLocation value throws,
            // which makes the constructor fail.
            return HandleLocation switch
            {
                HandleLocation.TopLeftCorner or HandleLocation.BottomRightCorner => Cursors.SizeNWSE,
                HandleLocation.TopEdge or HandleLocation.BottomEdge => Cursors.SizeNS,
                HandleLocation.TopRightCorner or HandleLocation.BottomLeftCorner => Cursors.SizeNESW,
                HandleLocation.LeftEdge or HandleLocation.RightEdge => Cursors.SizeWE,
                _ => throw new NotSupportedException()
            };
        }
    }
}
