/*
 * A transparent overlay for the crop rectangle, with eight CropHandle children, one for each
 * corner and edge. Dragging the body moves the box, clamped to stay inside MediaSize. Dragging a
 * handle resizes it, starting from the rectangle captured when that drag began. Held Control and
 * Shift switch to moving the origin and locking the aspect, and are re-read on every move and key
 * change. Neither path changes Location or CropSize: both raise WindowMoved with the proposed
 * position and size, and applying them is left to the event's handler.
 */
using System;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.Editor.Canvas.Transforming;
using Pro.UI.Controls;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.UI.CueInspector.Crop
{
    internal class CropWindow : FixedControl
    {
        // The top-left of the crop box when dragging began.
        private Vector2<double> _startLocation = Vector2<double>.Zero;

        // The Crop Amounts when dragging began.
        private Rect<double> _originalCrop = Rect<double>.Empty;

        // When dragging the crop window, this is its mouse position when dragging began.
        private Vector2<double>? _mousePosition;

        /// <summary>
        /// Ordered clockwise from the top-left; the constructor wires each handle's drag events to
        /// this window.
        /// </summary>
        private readonly CropHandle[] _handles = new CropHandle[]
        {
            new CropHandle(HandleLocation.TopLeftCorner),
            new CropHandle(HandleLocation.TopEdge),
            new CropHandle(HandleLocation.TopRightCorner),
            new CropHandle(HandleLocation.RightEdge),
            new CropHandle(HandleLocation.BottomRightCorner),
            new CropHandle(HandleLocation.BottomEdge),
            new CropHandle(HandleLocation.BottomLeftCorner),
            new CropHandle(HandleLocation.LeftEdge),
        };

        /// <summary>
        /// The handle being dragged, or null; UpdateHandleDrag does nothing while it is null.
        /// </summary>
        private CropHandle? _activeHandle;

        /// <summary>
        /// In the same coordinates as MediaSize. It is the size reported when moving, and it sets
        /// the upper limit of the move clamp.
        /// </summary>
        public Vector2<double> CropSize { get; set; }
        public Vector2<double> MediaSize { get; set; }

        public event Action<Vector2<double>, Vector2<double>>? WindowMoved;

        public CropWindow()
        {
            // Focusable so OnDragStarted can take keyboard focus, which lets modifier key changes
            // reach the preview key handlers during a handle drag.
            Focusable = true;

            foreach (CropHandle handle in _handles)
            {
                handle.DragStarted += OnDragStarted;
                handle.Dragged += OnHandleDragged;
                handle.DragEnded += OnDragEnded;
                Children.Add(handle);
            }
        }

        protected override void OnRender(DrawingContext dc)
        {
            // A transparent brush, unlike a null one, makes the whole rectangle hit-testable, so
            // presses anywhere inside it start a move.
            dc.DrawRectangle(Brushes.Transparent, null, new Rect(RenderSize));
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // We don't want the Handles to be affected by the Crop window's size, since as we affect the Crop window's size,
            // it can flip out of control. So we give it a fixed size.
            var bounds = new Rect<double>(0, 0, this.Width, this.Height);

            _handles.ForEach(h => h.UpdateLocation(bounds));

            return base.ArrangeOverride(finalSize);
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                CaptureMouse();

                // Storing the press point and the starting Location makes each move measure from
                // the start instead of accumulating.
                _mousePosition = GetMousePosition(e);
                _startLocation = Location;
            }

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                ReleaseMouseCapture();
                _mousePosition = null;
            }

            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_mousePosition != null)
            {
                // Example: starting at (10,10), a mouse shift of (+50,-30) gives (60,-20). With
                // MediaSize (200,100) and CropSize (80,40), clamping to the range (0,0) to
                // (120,60) gives (60,0).
                Vector2<double> offset = GetMousePosition(e) - _mousePosition.Value + _startLocation;
                Vector2<double> minLocation = Vector2<double>.Zero;
                Vector2<double> maxLocation = MediaSize - CropSize;

                WindowMoved?.Invoke(offset.Max(minLocation).Min(maxLocation), CropSize);
            }

            base.OnMouseMove(e);
        }

        private void OnDragStarted(CropHandle handle)
        {
            Focus();

            _activeHandle = handle;
            // Snapshot of the rectangle at drag start. Every update applies the handle's total
            // displacement to it, so repeated updates do not compound.
            _originalCrop = new Rect<double>(Location, CropSize);
        }

        private void OnHandleDragged(CropHandle handle)
        {
            UpdateHandleDrag();
        }

        private void OnDragEnded(CropHandle handle)
        {
            _activeHandle = null;
        }

        /// <summary>
        /// Running the update on key down and up lets pressing or releasing Control or Shift change
        /// the result at once, without moving the mouse.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            UpdateHandleDrag();
        }

        protected override void OnPreviewKeyUp(KeyEventArgs e)
        {
            UpdateHandleDrag();
        }

        private void UpdateHandleDrag()
        {
            if (_activeHandle == null)
            {
                return;
            }

            ModifierKeys modifierKeys = Keyboard.Modifiers;
            // Both flags are read at each update and passed to HandleLocation's position and size
            // scalar lookups.
            bool isMoveOrigin = modifierKeys.HasFlag(ModifierKeys.Control);
            bool isLockedAspect = modifierKeys.HasFlag(ModifierKeys.Shift);

            var handleLocation = _activeHandle.HandleLocation;
            var deltaMouse = _activeHandle.CurrentMousePosition - _activeHandle.StartMousePosition;

            // If we're maintaining the aspect, we need to constrain the delta mouse value along an independent axis, since both of them
            // would otherwise need to be considered in the bounds of the resizing rect.
            if (isLockedAspect)
            {
                Vector2<double> originalSize = _originalCrop.Size;
                // Corners follow the longer original side; edges follow the axis they adjust. For
                // example, with an original size of 200x100 at a corner, the width drives: aspect
                // 0.5, so dX 40 gives dY 20. That value is negated for top-right and bottom-left
                // handles, where IsTop xor IsLeft is true.
                bool isShrinkingWidth = handleLocation.IsCorner() ? originalSize.X > originalSize.Y : handleLocation.AdjustsWidth();
                double aspect = isShrinkingWidth ? (originalSize.Y / originalSize.X) : (originalSize.X / originalSize.Y);
                if (isShrinkingWidth)
                {
                    deltaMouse.Y = deltaMouse.X * aspect;
                    if (handleLocation.IsTop() ^ handleLocation.IsLeft())
                    {
                        deltaMouse.Y *= -1.0;
                    }
                }
                else
                {
                    deltaMouse.X = deltaMouse.Y * aspect;
                    if (handleLocation.IsTop() ^ handleLocation.IsLeft())
                    {
                        deltaMouse.X *= -1.0;
                    }
                }
            }

            // Per axis, the displacement is scaled by HandleLocation's position and size factors
            // for the current modifiers, then added to the drag-start rectangle.
            var positionDelta = deltaMouse.ComponentwiseProduct(handleLocation.GetPositionScalar(isMoveOrigin, isLockedAspect));
            var sizeDelta = deltaMouse.ComponentwiseProduct(handleLocation.GetSizeScalar(isMoveOrigin, isLockedAspect));
            var resizedCropRect = new Rect<double>(_originalCrop.Position + positionDelta, _originalCrop.Size + sizeDelta).Abs();

            // Ensure that the Size/Position values are within the values of the image (and that you can't shrink below nothing and grow above everything).
            var minSize = resizedCropRect.Position.Min(Vector2<double>.Zero);
            // minSize holds how far the origin went below zero on each axis. After the origin is
            // clamped to zero, that overshoot is taken from the size, so the far edge stays put.
            resizedCropRect.Position = resizedCropRect.Position.Max(Vector2<double>.Zero);
            // Example: position (-10,5) and size (50,40) with MediaSize (100,100) give minSize
            // (-10,0), position (0,5) and size (40,40), capped at (100,95).
            resizedCropRect.Size = (resizedCropRect.Size + minSize).Min(MediaSize - resizedCropRect.Position);

            WindowMoved?.Invoke(resizedCropRect.Position, resizedCropRect.Size);
        }
    }
}
