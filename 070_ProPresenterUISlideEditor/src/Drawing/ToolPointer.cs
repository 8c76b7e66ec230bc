/*
 * Lets the user select, move, resize, rotate and rubber-band select graphics on a DrawingCanvas,
 * and nudge the selection with the arrow keys. OnMouseDown picks a mode by hit testing: Size when
 * a selected object's non-move handle is hit, Move when an object's move hit test succeeds,
 * otherwise GroupSelection, which appends a temporary selection rectangle to the end of
 * GraphicsList. It then captures the mouse, and OnMouseMove and OnMouseUp act on that mode only
 * while the capture holds. In Move mode, CalculateBounds sets the bounding rectangle, edge limits
 * and come-back point at mouse down; each move shifts them by the applied delta, and
 * CheckScopeInBounds and SnapToGuides read them to clamp and snap that delta. OnMouseUp finalizes
 * the object, removes the temporary rectangle and hands the undo snapshot taken at mouse down to
 * the canvas history through AddChangeToHistory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.UndoRedo;

namespace ProPresenter.UI.SlideEditor.Drawing
{
    /// <summary>
    /// This tool allows the use to select and modify the objects drawn on the canvas
    /// </summary>
    internal class ToolPointer : Tool
    {
        /// <summary>
        /// Various kinds of selection that this tool supports
        /// </summary>
        private enum SelectionMode { None, Move, Size, GroupSelection };

        /// <summary>
        /// Current type of selection this tool is doing 
        /// </summary>
        private SelectionMode _selectionMode = SelectionMode.None;

        /// <summary>
        /// Stores the current resized object. With multiple objects selected only one will be stored here
        private GraphicsBase _resizedObject;

        /// <summary>
        /// While dragging a size marker on the selected object, this contains the handle of the size marker
        /// </summary>
        private int _resizedObjectHandle;

        /// <summary>
        /// When two or more objects are selected and one of then is clicked to be moved this remembers and collapse 
        /// to this object. What does not move are the objects that were selected.
        private GraphicsBase _currentObjectClicked;

        /// <summary>
        /// Set on every Move step in OnMouseMove. If it is still false at mouse up and the clicked
        /// object was already selected, OnMouseUp switches that path or image into its editing
        /// state instead of treating the click as a drag.
        /// </summary>
        private bool _currentObjectClickedWasMoved;


        /// <summary>
        /// Stores a change in state during a move or resize operation
        /// </summary>
        private CommandChangeState _commandChangeState = null;

        /// <summary>
        /// Used for undo/redo operations to know if the element was moved.
        /// </summary>
        private bool _wasMoved = false;

        /// <summary>
        /// Union of the ActualRectangle of every selected, unlocked rectangle-based object,
        /// computed at mouse down and shifted by each applied delta. SnapToGuides measures its
        /// edges and its center.
        /// </summary>
        private System.Windows.Rect _BoundingRectangle;
        /// <summary>
        /// Starts at the mouse-down point and follows each applied delta. After an edge clamp, the
        /// pointer must come back past this point before the selection moves again along that axis.
        /// </summary>
        private System.Windows.Point _ComeBackPoint;
        /// <summary>
        /// Set when a move on that axis was clamped at a canvas edge. Cleared by CalculateBounds,
        /// or once the pointer returns past _ComeBackPoint. One flag covers both edges of an axis.
        /// </summary>
        private bool _LeftX;
        private bool _LeftY;
        /// <summary>
        /// _XMinLimit is a point 10 units inside the right edge of the selection (less for narrower
        /// objects), and _XMaxLimit is 10 units inside its left edge. Clamping these to 0 and to
        /// ActualWidth keeps a strip of the selection on the canvas. The Y limits work the same way
        /// with top and bottom.
        /// </summary>
        private double _XMinLimit;
        private double _XMaxLimit;
        private double _YMinLimit;
        private double _YMaxLimit;

        /// <summary>
        /// Useful to move the slide in the center
        /// </summary>
        private double _movedX;
        /// <summary>
        /// Together with _movedX, holds the pointer-implied position minus the actual snapped
        /// position. SnapToGuides folds it back into the delta when a snap is released, so the
        /// selection jumps to where the pointer would have put it.
        /// </summary>
        private double _movedY;

        /// <summary>
        /// Baseline for the per-move deltas in OnMouseMove. It is set at mouse down and advanced
        /// only on moves that are actually applied.
        /// </summary>
        private System.Windows.Point _lastPoint = new System.Windows.Point(0, 0);

        public ToolPointer() { }
        /// <summary>
        /// Reports true, although CreateObject below adds nothing to the canvas.
        /// </summary>
        public override bool CreateObjectOnToolSelect()
        {
            return true;
        }

        public override void CreateObject(DrawingCanvas drawingCanvas)
        {
        }

        /// <summary>
        /// A keyboard arrow key was pressed. We do not make a record of these. Just move the object. 
        /// This needs to move a *group* of selected shapes.
        /// </summary>
        /// <param name="drawingCanvas"></param>
        /// <param name="e"></param>
        public override void OnKeyDown(DrawingCanvas drawingCanvas, System.Windows.Input.KeyEventArgs e)
        {
            GraphicsBase graphicsobject;

            // return the first selected object that is not locked
            GraphicsBase selectedGraphicObject = null;
            // Key moves run only when a selected unlocked object exists; the first in list order
            // is taken. The clamp measures from _ComeBackPoint, not from that object.
            int counters = 0;
            // Walks the list bottom-up, the opposite of the top-down walks used for mouse hit
            // testing.
            for (counters = 0; counters < drawingCanvas.GraphicsList.Count; counters++)
            {
                GraphicsBase item = drawingCanvas[counters];
                if (item.IsSelected && !item.Locked)
                {
                    selectedGraphicObject = item; break;
                }
            }
            if (selectedGraphicObject != null)
            {

                // The direct cast requires the first selected unlocked object to derive from
                // GraphicsRectangleBase.
                Point mocCheckPoint = new Point(((GraphicsRectangleBase)selectedGraphicObject).ActualLeft, ((GraphicsRectangleBase)selectedGraphicObject).ActualTop);

                double moveby_x = 0, moveby_y = 0;
                // Each press moves one unit along one axis. Any other key leaves both deltas at
                // zero.
                switch (e.Key)
                {
                    case Key.Up: --moveby_y; break;
                    case Key.Down: ++moveby_y; break;
                    case Key.Left: --moveby_x; break;
                    case Key.Right: ++moveby_x; break;
                }
                mocCheckPoint = new Point(_ComeBackPoint.X + moveby_x, _ComeBackPoint.Y + moveby_y);

                // The limits and _ComeBackPoint are not advanced after a key move, so successive
                // presses keep measuring against the values left by the last mouse gesture.
                CheckScopeInBounds(drawingCanvas, ref moveby_x, ref moveby_y, ref mocCheckPoint);
                // Every selected unlocked object gets the same clamped delta, so the selection
                // keeps its shape.
                for (int k = drawingCanvas.GraphicsList.Count - 1; k >= 0; k--)
                {
                    graphicsobject = drawingCanvas[k];
                    if (graphicsobject.IsSelected && !graphicsobject.Locked)
                        (graphicsobject as GraphicsRectangleBase).Move(moveby_x, moveby_y);
                }
            }
        }

        //to limit the mouse moving in the bounds of the Canvas
        private void CheckScopeInBounds(DrawingCanvas drawingCanvas, ref double dx, ref double dy, ref Point ptCurrent)
        {

            // A zero dx falls through to the right-hand branch, where it can only trigger a clamp
            // if the limit already touches the edge.
            if (dx < 0)//moving to left
            {
                // Example: _XMinLimit 5 and dx -8 gives -3, so the move is clamped. On the first
                // clamp dx becomes -5, landing the kept strip exactly at x 0. Once _LeftX is set,
                // further left moves are zeroed.
                if (_XMinLimit + dx <= 0)
                {

                    dx = 0;

                    if (_LeftX == false)
                    {
                        double d = -_XMinLimit;
                        dx = d;
                        _LeftX = true;
                    }
                }
                else
                {
                    // Clamped earlier but now inside the limits: motion stays frozen until the
                    // pointer is back at or left of _ComeBackPoint. This stops the object from
                    // jumping by the distance the pointer travelled past the edge.
                    if (_LeftX == true)
                    {
                        if (ptCurrent.X > _ComeBackPoint.X)
                        {
                            dx = 0; //it will stop moving 
                        }
                        else
                        {
                            _LeftX = false; //we are back in scope               
                        }
                    }
                }
            }
            else //moving to right?
            {
                // Mirror of the left case against ActualWidth. The first clamp moves _XMaxLimit
                // exactly onto the right edge.
                if (_XMaxLimit + dx >= drawingCanvas.ActualWidth)
                {
                    dx = 0;
                    if (_LeftX == false)
                    {
                        double d = drawingCanvas.ActualWidth - _XMaxLimit;
                        dx = d;
                        _LeftX = true;
                    }
                }
                else
                {
                    if (_LeftX == true)
                    {
                        if (ptCurrent.X < _ComeBackPoint.X)
                        {
                            dx = 0; //it will stop moving 
                        }
                        else
                        {
                            _LeftX = false; //we are back in scope               
                        }
                    }
                }
            }

            //moving vertical boundary

            if (dy < 0)//moving up
            {
                // Vertical counterpart of the left-edge logic, using _LeftY and the top edge at 0.
                if (_YMinLimit + dy <= 0)
                {

                    dy = 0;

                    if (_LeftY == false)
                    {
                        _LeftY = true;
                        double d = -_YMinLimit;
                        dy = d;
                    }
                }
                else
                {
                    if (_LeftY == true)
                    {
                        if (ptCurrent.Y > _ComeBackPoint.Y)
                        {
                            dy = 0; //it will stop moving 
                        }
                        else
                        {
                            _LeftY = false; //we are back in scope               
                        }
                    }
                }
            }
            else //moving down?
            {
                // Mirror against ActualHeight, keeping the selection's top strip on the canvas.
                if (_YMaxLimit + dy >= drawingCanvas.ActualHeight)
                {
                    dy = 0;
                    if (_LeftY == false)
                    {
                        _LeftY = true;
                        double d = drawingCanvas.ActualHeight - _YMaxLimit;
                        dy = d;
                    }
                }
                else
                {
                    if (_LeftY == true)
                    {
                        if (ptCurrent.Y < _ComeBackPoint.Y)
                        {
                            dy = 0; //it will stop moving 
                        }
                        else
                        {
                            _LeftY = false; //we are back in scope               
                        }
                    }
                }
            }

        } //end check in bounds

        public override bool OnMouseDown(DrawingCanvas drawingCanvas, MouseButtonEventArgs e)
        {
            // Returns before any state is reset, so a right click leaves the current gesture's
            // fields untouched.
            if (e.ChangedButton == MouseButton.Right) // Right mouse button is not supported
                return false;

            //Reset current position and modified attribute track
            _currentObjectClicked = null;
            // Per-gesture state is cleared so an earlier gesture's clicked object or undo snapshot
            // cannot leak into this one.
            _currentObjectClickedWasMoved = false;
            _commandChangeState = null;
            _wasMoved = false;

            Point point = e.GetPosition(drawingCanvas);
            _selectionMode = SelectionMode.None;

            // First check if you hit any resizer


            GraphicsBase item;

                // Resize handles are tested first, from the topmost object (end of the list) down,
                // and only on selected objects. A hit makes that object the only selection, and
                // the CommandChangeState snapshot is taken before anything changes.
                int k = drawingCanvas.GraphicsList.Count - 1;
                while (k >= 0)
                {
                    item = drawingCanvas[k];
                    if (item.IsSelected)
                    {
                        int handle = item.MakeHitTest(point);
                        if (handle > 0 && !item.IsMoveHandle(handle))
                        {
                            _selectionMode = SelectionMode.Size;
                            _resizedObject = item;
                            _resizedObjectHandle = handle;
                            item.SetActiveHandle(handle);
                            HelperFunctions.UnselectAllButThis(drawingCanvas, item);
                            _commandChangeState = new CommandChangeState(drawingCanvas);
                            break;
                        }
                    }
                    --k;
                }


            // Then check if we clicked on the object itself
            if (_selectionMode == SelectionMode.None)
            {
                // Don't select more than one object at the time in the case one is over the other

                GraphicsBase moveItem = null;

                int result = 0;

                // The first object from the top whose move hit test returns 0 or more wins. That
                // way, only one of several overlapping objects is picked.
                for (k = drawingCanvas.GraphicsList.Count - 1; k >= 0; k--)
                {
                    item = drawingCanvas[k];
                    result = item.MakeMoveHitTest(point);

                    if (result >= 0)
                    {
                        moveItem = item; //To move, change coordinates of figure
                        break;
                    }
                }

                if (moveItem != null)
                {
                    _selectionMode = SelectionMode.Move;

                    // Only an already-selected object is remembered for the edit-mode toggle at
                    // mouse up. A newly clicked path or image has its tracker or edit state reset
                    // instead.
                    if (moveItem.IsSelected) _currentObjectClicked = moveItem;
                    else
                    {
                        if (moveItem is GraphicsBezierPath)
                            (moveItem as GraphicsBezierPath).ResetTrackerState();
                        if (moveItem is GraphicsImage)
                            (moveItem as GraphicsImage).ResetEditMode();
                    }

                    // Any modifier state other than exactly Ctrl counts as a plain click. A plain
                    // click on an unselected object clears the canvas selection and the view
                    // model's shape list, while clicking an already-selected object keeps the
                    // group so all of it moves.
                    if (Keyboard.Modifiers != ModifierKeys.Control)
                    {
                        if (!moveItem.IsSelected)
                        {
                            HelperFunctions.UnselectAll(drawingCanvas);

                            if (drawingCanvas.RVEditorVM != null &&
                                drawingCanvas.RVEditorVM.SelectedShapes != null)
                            {
                                drawingCanvas.RVEditorVM.SelectedShapes.Clear();
                            }
                        }
                    }
                    moveItem.SetActiveHandle(result);
                    if (moveItem.DisplayElement != null &&
                        moveItem.DisplayElement.Slide != null)
                    {
                        moveItem.DisplayElement.Slide.SelectTransitionsForElement(
                            moveItem.DisplayElement, true);
                    }
                    // The object must be selected before CalculateBounds, which only measures
                    // selected items.
                    moveItem.IsSelected = true; //set this true anyway
                    // CalculateBounds returns the point unchanged; the call is made for the
                    // bounds, limits and come-back point it sets.
                    point = CalculateBounds(drawingCanvas, point, moveItem);

                    drawingCanvas.Cursor = Cursors.SizeAll;

                    // Snapshot of the state before the move; AddChangeToHistory later completes it
                    // with the new state.
                    _commandChangeState = new CommandChangeState(drawingCanvas);
                }

            }

            // Start a group selection
            if (_selectionMode == SelectionMode.None)
            {
                // Empty space without exactly Ctrl clears the selection and the slide's transition
                // selection. With Ctrl, the existing selection stays.
                if (Keyboard.Modifiers != ModifierKeys.Control)
                {
                    HelperFunctions.UnselectAll(drawingCanvas);
                    if (drawingCanvas.RVEditorVM != null &&
                        drawingCanvas.RVEditorVM.SelectedSlide != null)
                    {
                        drawingCanvas.RVEditorVM.SelectedSlide.SelectTransitionsForElement(
                            (RVDisplayElement)null, true);
                    }
                }
                // A 1x1 rectangle at the click point, appended last. OnMouseMove and OnMouseUp
                // find it as the final element of the list.
                GraphicsSelectionRectangle graphics = new GraphicsSelectionRectangle(point.X, point.Y, point.X + 1, point.Y + 1, drawingCanvas.ActualScale);
                drawingCanvas.GraphicsList.Add(graphics);
                _selectionMode = SelectionMode.GroupSelection;
            }

            _lastPoint = point;

            // OnMouseMove and OnMouseUp both test IsMouseCaptured to tell whether a gesture
            // started here is still running.
            drawingCanvas.CaptureMouse();
            return true;
        }

        /// <summary>
        /// Only fills in bounds, limits and the come-back point when the moved object is
        /// rectangle-based. Otherwise the limits stay at the sentinels set below, which makes
        /// CheckScopeInBounds never clamp, and the bounding rectangle and come-back point keep
        /// their earlier values.
        /// </summary>
        private System.Windows.Point CalculateBounds(DrawingCanvas drawingCanvas, System.Windows.Point point, GraphicsBase movedObject)
        {
            // The int extremes are sentinels, so the first qualifying item always replaces them.
            double xmin = int.MaxValue;
            double ymin = int.MaxValue;
            double xmax = int.MinValue;
            double ymax = int.MinValue;

            _XMinLimit = xmin;
            _XMaxLimit = xmax;
            _YMinLimit = ymin;
            _YMaxLimit = ymax;

            GraphicsRectangleBase movedObjAsGraphRectBase = movedObject as GraphicsRectangleBase;
            if (movedObjAsGraphRectBase != null)//all objects must have the same position as the moveed object.
            {
                for (int k = drawingCanvas.GraphicsList.Count - 1; k >= 0; k--)
                {
                    if (drawingCanvas[k] is GraphicsRectangleBase)
                    {
                        GraphicsRectangleBase item = drawingCanvas[k] as GraphicsRectangleBase;
                        // Lock is read from DisplayElement here, while the move loops test the
                        // object's own Locked flag.
                        if (item.IsSelected && !item.DisplayElement.Locked)
                        {
                            #region LIMITS
                            // - to avoid returning the object completly off the canvas
                            if (item.ActualRectangle.Left + item.ActualRectangle.Width * 0.9 < _XMinLimit)
                            {
                                // The kept strip is 10 units wide, or the full width for narrower
                                // items. Example: Left 100 and Width 200 gives 300 - 10 = 290 for
                                // _XMinLimit.
                                double MostPercentValue = item.ActualRectangle.Width < 10 ? item.ActualRectangle.Width : 10;
                                _XMinLimit = item.ActualRectangle.Right - MostPercentValue;
                            }
                            if (item.ActualRectangle.Right - item.ActualRectangle.Width * 0.9 > _XMaxLimit)
                            {
                                double MostPercentValue = item.ActualRectangle.Width < 10 ? item.ActualRectangle.Width : 10;
                                _XMaxLimit = item.ActualRectangle.Left + MostPercentValue;
                            }

                            if (item.ActualRectangle.Top + item.ActualRectangle.Height * 0.9 < _YMinLimit)
                            {
                                double MostPercentValue = item.ActualRectangle.Height < 10 ? item.ActualRectangle.Height : 10;
                                _YMinLimit = item.ActualRectangle.Bottom - MostPercentValue;
                            }
                            if (item.ActualRectangle.Bottom - item.ActualRectangle.Height * 0.9 > _YMaxLimit)
                            {
                                double MostPercentValue = item.ActualRectangle.Height < 10 ? item.ActualRectangle.Height : 10;
                                _YMaxLimit = item.ActualRectangle.Top + MostPercentValue;
                            }
                            #endregion LIMITS

                            if (item.ActualRectangle.Left < xmin) xmin = item.ActualRectangle.Left;
                            if (item.ActualRectangle.Top < ymin) ymin = item.ActualRectangle.Top;
                            if (item.ActualRectangle.Right > xmax) xmax = item.ActualRectangle.Right;
                            if (item.ActualRectangle.Bottom > ymax) ymax = item.ActualRectangle.Bottom;


                        }
                    }
                }
                // Math.Abs keeps the size non-negative for the Rect constructor.
                _BoundingRectangle = new Rect(xmin, ymin, Math.Abs(xmax - xmin), Math.Abs(ymax - ymin));
                _ComeBackPoint.X = point.X;
                _ComeBackPoint.Y = point.Y;
                // A new gesture starts unclamped on both axes.
                _LeftX = _LeftY = false;

            }

            return point;
        }

        /// <summary>
        /// Used to move the object by the mouse 
        /// </summary>
        /// <param name="drawingCanvas"></param>
        /// <param name="e"></param>
        public override void OnMouseMove(DrawingCanvas drawingCanvas, MouseEventArgs e)
        {
            // With the middle or right button held, only the cursor is reset; nothing moves.
            if (e.MiddleButton == MouseButtonState.Pressed || e.RightButton == MouseButtonState.Pressed)
            {
                drawingCanvas.Cursor = HelperFunctions.DefaultCursor;
                return;
            }

            Point point = e.GetPosition(drawingCanvas);
            if (e.LeftButton == MouseButtonState.Released)
            {
                // Change cursor according to the resizer under the mouse
                Cursor cursor = null;
                // On hover, the first object in list order with a handle under the pointer decides
                // the cursor. Every object is tested here, not only selected ones.
                for (int k = 0; k < drawingCanvas.Count; k++)
                {
                    int handle = drawingCanvas[k].MakeHitTest(point);
                    if (handle > 0)
                    {
                        cursor = drawingCanvas[k].GetHandleCursor(handle);
                        break;
                    }
                }
                if (cursor == null) cursor = HelperFunctions.DefaultCursor;
                drawingCanvas.Cursor = cursor;
                return;
            }

            // Deltas are measured from the last applied point, not from the mouse-down point.
            double dx = point.X - _lastPoint.X;
            double dy = point.Y - _lastPoint.Y;

            // When the capture was lost mid-move, no object moves and _lastPoint is not advanced.
            // SnapToGuides still runs with zero deltas, which can update _movedX, _movedY and the
            // visible guides.
            if (!drawingCanvas.IsMouseCaptured && _selectionMode == SelectionMode.Move)
            {
                // - to avoid object tile when moving to the border of the canvas
                dx = 0;
                dy = 0;
                SnapToGuides(drawingCanvas, ref dx, ref dy);
                return;
            }

            // Rotate object if ALT was pressed
            if (Keyboard.Modifiers == ModifierKeys.Alt
                && _resizedObject != null)
            {
                RVUndoRedoManager.StartNestedActionRecord("Rotate");
                drawingCanvas.Cursor = HelperFunctions.DefaultCursor;
                _resizedObject.Rotate(point);
                return;
            }
            // Set for every remaining drag, including group selection. Group selection never
            // creates a snapshot, though, so AddChangeToHistory skips it.
            _wasMoved = true;

            Point endPointM = point;
            _lastPoint = point;

            // Resize selected object if we are resizing
            if (_selectionMode == SelectionMode.Size && _resizedObject != null && !_resizedObject.Locked)
            {
                // Frozen on every resize step and released in OnMouseUp.
                _resizedObject.FreezeUndoRedoProperty("Position");
                _resizedObject.MoveHandleTo(point, _resizedObjectHandle);
                if (!drawingCanvas.HasUpdated)
                {
                    drawingCanvas.HasUpdated = true;
                }
            }

            // If we start moving an object let's move all of the selected objects - redid this for efficiency
            if (_selectionMode == SelectionMode.Move)
            {
                // Clamping runs before snapping, so a snap can add to a delta that was just
                // clamped.
                CheckScopeInBounds(drawingCanvas, ref dx, ref dy, ref endPointM);
                SnapToGuides(drawingCanvas, ref dx, ref dy);

                RVUndoRedoManager.StartNestedActionRecord("PositionChange");

                // Each selection member is cast to GraphicsRectangleBase. A locked member clears
                // the snap residue.
                foreach (GraphicsRectangleBase obj in drawingCanvas.Selection)
                {
                    if (obj.Locked == false)
                    {
                        obj.Move(dx, dy);
                    }
                    else
                    {
                        _movedX = _movedY = 0;
                    }
                }

                // The bounds, come-back point and limits advance by the same final delta as the
                // objects, keeping them in step with the selection.
                _BoundingRectangle.X += dx;
                _BoundingRectangle.Y += dy;
                _ComeBackPoint.X += dx;
                _ComeBackPoint.Y += dy;
                _XMinLimit += dx;
                _XMaxLimit += dx;
                _YMaxLimit += dy;
                _YMinLimit += dy;

                _currentObjectClickedWasMoved = true;
            }

            // Select all objects inside the selection rectangle
            if (_selectionMode == SelectionMode.GroupSelection)
            {
                // Items touching the rectangle become selected. Others are deselected unless they
                // are in the rectangle's OldSelectionList.
                GraphicsSelectionRectangle selection = drawingCanvas[drawingCanvas.Count - 1] as GraphicsSelectionRectangle;
                if (selection != null)
                {
                    Rect rect = selection.ActualRectangle;

                    foreach (GraphicsBase item in drawingCanvas.GraphicsList)
                    {
                        if (!(item is GraphicsSelectionRectangle))
                        {
                            if (item.IntersectsWith(rect))
                            {
                                item.IsSelected = true;
                            }
                            else
                            {
                                if (!selection.OldSelectionList.Contains(item))
                                    item.IsSelected = false;
                            }
                        }
                    }
                }

                // Move selection handle of new object
                drawingCanvas[drawingCanvas.Count - 1].MoveHandleTo(point, 5);
                if (!drawingCanvas.HasUpdated)
                {
                    drawingCanvas.HasUpdated = true;
                }
            }
        }

        /// <summary>
        /// Snaps the moved selection to the visible ruler guides or to the center of the canvas
        /// </summary>
        private void SnapToGuides(DrawingCanvas dc, ref double dx, ref double dy)
        {

            // RulerGuides
            double distX = double.MaxValue;
            // With no visible guides these stay at MaxValue, so only center snapping can apply.
            double distY = double.MaxValue;
            if (dc.TopRuler.Visibility == Visibility.Visible)
            {
                foreach (System.Windows.Media.Visual v in dc.TopRuler.RulerGuides)
                {
                    ProPresenter.UI.Common.RVRulerGuide guide = (ProPresenter.UI.Common.RVRulerGuide)v;

                    // Measured from where the pointer would put each edge (actual + _movedX + dx).
                    // The signed distance with the smallest magnitude is kept.
                    double newdist = guide.Offset - (_BoundingRectangle.Left + _movedX + dx);
                    if (System.Math.Abs(distX) > System.Math.Abs(newdist))
                    {
                        distX = newdist;
                    }

                    newdist = guide.Offset - (_BoundingRectangle.Right + _movedX + dx);
                    if (System.Math.Abs(distX) > System.Math.Abs(newdist))
                    {
                        distX = newdist;
                    }
                }
            }

            if (dc.LeftRuler.Visibility == Visibility.Visible)
            {
                foreach (System.Windows.Media.Visual v in dc.LeftRuler.RulerGuides)
                {
                    ProPresenter.UI.Common.RVRulerGuide guide = (ProPresenter.UI.Common.RVRulerGuide)v;

                    double newdist = guide.Offset - (_BoundingRectangle.Top + _movedY + dy);
                    if (System.Math.Abs(distY) > System.Math.Abs(newdist))
                    {
                        distY = newdist;
                    }

                    newdist = guide.Offset - (_BoundingRectangle.Bottom + _movedY + dy);
                    if (System.Math.Abs(distY) > System.Math.Abs(newdist))
                    {
                        distY = newdist;
                    }
                }
            }

            DrawingCanvas.GuideTypes types = DrawingCanvas.GuideTypes.None;

            // Example: Left 95, _movedX 0, dx 2, guide 100 gives distX 3, so dx becomes 5 and
            // _movedX becomes -3. On the next step dx 1 gives distX 2, so dx becomes 0 and _movedX
            // becomes -2. The selection holds at the guide while the residue tracks the pointer.
            if (System.Math.Abs(distX) < 10) // Pixels
            {
                dx += (distX + _movedX);
                _movedX -= (distX + _movedX);
            }
            else
            {
                // Canvas center (from Width, not ActualWidth) minus the pointer-implied center of
                // the selection. It is only tried when no ruler guide is within 10 units.
                double pang = (dc.Width / 2) - (_BoundingRectangle.Left + (_BoundingRectangle.Width / 2)) - dx - _movedX;

                if (System.Math.Abs(pang) < 10)
                {
                    types |= DrawingCanvas.GuideTypes.Vertical;

                    dx += (pang + _movedX);
                    _movedX -= (pang + _movedX);
                }
                else
                {
                    // Releasing a snap adds the residue back, so the selection catches up with the
                    // pointer.
                    dx += (_movedX);
                    _movedX = 0;

                    types &= ~DrawingCanvas.GuideTypes.Vertical;
                }
            }

            if (System.Math.Abs(distY) < 10) // Pixels
            {
                dy += (distY + _movedY);
                _movedY -= (distY + _movedY);
            }
            else
            {
                // Same as the horizontal case, using Height and the selection's vertical center.
                double pang = (dc.Height / 2) - (_BoundingRectangle.Top + (_BoundingRectangle.Height / 2)) - dy - _movedY;

                if (System.Math.Abs(pang) < 10)
                {
                    types |= DrawingCanvas.GuideTypes.Horizontal;

                    dy += (pang + _movedY);
                    _movedY -= (pang + _movedY);
                }
                else
                {
                    dy += (_movedY);
                    _movedY = 0;

                    types &= ~DrawingCanvas.GuideTypes.Horizontal;
                }
            }

            // show guides
            dc.ShowGuide(types);
        }

        public override void OnMouseUp(DrawingCanvas drawingCanvas, MouseButtonEventArgs e)
        {
            // Both nested records are stopped on every mouse up, whether or not this gesture
            // started them.
            RVUndoRedoManager.StopNestedActionRecord("PositionChange");
            RVUndoRedoManager.StopNestedActionRecord("Rotate");

            // Without capture, no gesture from this tool is running. The cursor, mode and guides
            // are reset, and the pending change command is not added to history.
            if (!drawingCanvas.IsMouseCaptured)
            {
                drawingCanvas.Cursor = HelperFunctions.DefaultCursor;
                _selectionMode = SelectionMode.None;
                drawingCanvas.ShowGuide(DrawingCanvas.GuideTypes.None);
                return;
            }

            // Completes a resize or rotation: the object is normalized, its rotation ended and its
            // frozen Position released. Clearing it keeps a later Alt drag from rotating it again.
            if (_resizedObject != null)
            {
                _resizedObject.Normalize();
                _resizedObject.EndRotation();
                if (_resizedObject is GraphicsText)
                    ((GraphicsText)_resizedObject).UpdateRectangle();
                _resizedObject.ReleaseUndoRedoPropertyProperty("Position");
                _resizedObject = null;
            }

            ToolType toolToReturnTo = ToolType.None;
            // The temporary rectangle is removed so it never stays in the drawing.
            if (_selectionMode == SelectionMode.GroupSelection)
            {
                GraphicsSelectionRectangle rect = drawingCanvas[drawingCanvas.Count - 1] as GraphicsSelectionRectangle;
                if (rect != null)
                {
                    rect.Normalize();
                    drawingCanvas.GraphicsList.Remove(rect);
                }
            }
            else if (_selectionMode == SelectionMode.Move)
            {
                // Position is released on every selected object. If the clicked, already-selected
                // object was not dragged, a path picks PenPointer and an image picks ImageCropper.
                foreach (GraphicsBase ell in drawingCanvas.Selection)
                {
                    ell.ReleaseUndoRedoPropertyProperty("Position");

                    if (_currentObjectClicked == ell && !_currentObjectClickedWasMoved)
                    {
                    if(_currentObjectClicked is GraphicsBezierPath)
                        toolToReturnTo = ToolType.PenPointer;
                    if(_currentObjectClicked is GraphicsImage)
                        toolToReturnTo = ToolType.ImageCropper;
                    }
                }
            }
            // Capture is released before history is written and before any modal dialog below
            // opens.
            drawingCanvas.ReleaseMouseCapture();
            drawingCanvas.Cursor = HelperFunctions.DefaultCursor;

            _selectionMode = SelectionMode.None;
            AddChangeToHistory(drawingCanvas);

            drawingCanvas.ShowGuide(DrawingCanvas.GuideTypes.None);

            // The chosen value only selects a branch here. The active tool is not changed in this
            // method.
            switch (toolToReturnTo)
            {
                case ToolType.PenPointer:
                    (_currentObjectClicked as GraphicsBezierPath).AlternateTrackerState();
                    HelperFunctions.UnselectAllButThis(drawingCanvas, _currentObjectClicked);
                    break;
                case ToolType.ImageCropper:
                    // A live video object opens its source dialog instead of toggling image edit
                    // mode.
                    if (_currentObjectClicked is GraphicsLiveVideo)
                    {
                        HelperFunctions.UnselectAllButThis(drawingCanvas, _currentObjectClicked);
                        GraphicsLiveVideo glv = _currentObjectClicked as GraphicsLiveVideo;
                        ProPresenter.BO.RenderingEngine.Entities.RVLiveVideo rvlv = glv.DisplayElement as ProPresenter.BO.RenderingEngine.Entities.RVLiveVideo;
                        if (rvlv != null)
                        {
                            ProPresenter.UI.SlideEditor.RVLiveSource rvrsc = new RVLiveSource(rvlv);
                            // Sources are copied only when the dialog returns true. The drawing is
                            // refreshed either way.
                            bool? result = rvrsc.ShowDialog();
                            if (result.HasValue && result.Value)
                            {
                                rvlv.SSVideoInputSource = rvrsc.SSVideoInputDevice;
                                rvlv.SSAudioInputSource = rvrsc.SSAudioInputDevice;
                            }
                            glv.RefreshDrawing();
                        }
                    }
                    else if (_currentObjectClicked is GraphicsImage)
                    {
                        (_currentObjectClicked as GraphicsImage).AlternateEditMode();
                        HelperFunctions.UnselectAllButThis(drawingCanvas, _currentObjectClicked);
                    }
                    break;
            }


        }

        public override void SetCursor(DrawingCanvas drawingCanvas)
        {
            drawingCanvas.Cursor = HelperFunctions.DefaultCursor;
        }

        public void AddChangeToHistory(DrawingCanvas drawingCanvas)
        {
            // Records only when mouse down took a snapshot and the pointer actually dragged.
            // NewState captures the after-state, and clearing the field stops the same command
            // from being added twice.
            if (_commandChangeState != null && _wasMoved)
            {
                _commandChangeState.NewState(drawingCanvas);
                drawingCanvas.AddCommandToHistory(_commandChangeState);
                _commandChangeState = null;
            }
        }
    }
}
