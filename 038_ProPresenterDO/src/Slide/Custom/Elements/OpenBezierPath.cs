/*
 * An open Bézier line element that keeps its points in a private list and edits them through
 * canvas handles. Each add, insert and remove is recorded as an undoable pair of OnInsertPoint and
 * OnRemovePoint calls. Both of those methods rebuild the add-point handles, invalidate the points
 * and renormalize the bounds after every list change. Edit mode is entered from the constructor
 * and left on deselection. It decides whether per-point handle sets and between-point add handles
 * exist, and it hides the standard canvas handles while active. Dragging the first point raises
 * ClosePath instead of starting an undoable move.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Editor.Canvas.Handles;
using Pro.Editor.Canvas.Transforming;
using Pro.Entity;
using Pro.Localization;
using ProPresenter.DO.Slide.Custom.Elements.Handles;
using System;
using System.Collections.Generic;
using System.Linq;
using Shape = Pro.SerializationInterop.RVProtoData.Graphics.Types.Path.Types.Shape;

namespace ProPresenter.DO.Slide.Custom.Elements
{
    public class OpenBezierPath : BezierPath
    {
        private static readonly Vector2<double> DefaultSize = Vector2<double>.One;

        protected override string DisplayName => LocalizedStrings.Get("GLOBAL_SHAPE_LINE");
        public override BezierPathType PathType => BezierPathType.Open;

        private List<BezierPoint> _points = new List<BezierPoint>();
        /// <summary>
        /// Gates all handle creation, and while true it makes SupportedCanvasHandles return the
        /// default value instead of the base handles.
        /// </summary>
        private bool _isEditModeActive;

        public event Action<OpenBezierPath>? ClosePath;
        public event Action? LeftEditMode;

        public OpenBezierPath()
        {
            Size = DefaultSize;
            // _points is still empty here, so entering edit mode only sets the flag and raises the
            // property change, because AddCustomHandles returns early on an empty sequence.
            EnterEditMode();
        }

        public override HandleLocation SupportedCanvasHandles
            => _isEditModeActive ? default : base.SupportedCanvasHandles;

        public BezierPoint AddPoint(Vector2<double> point)
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementAddPoint));

            // The first point anchors Position, so every later point is measured against it.
            if (!_points.Any())
            {
                Position = point;
            }

            // Only one axis grows per call because of the else-if, and the growth can be negative.
            // For example, with Position (10,10) and Size (5,0), the point (12,14) makes Size
            // (5,4).
            if ((Size.Y == 0 && point.Y != Position.Y)) // Turn it into a rect
            {
                Size += new Vector2<double>(0, point.Y - Position.Y);
            }
            else if ((Size.X == 0 && point.X != Position.X))
            {
                Size += new Vector2<double>(point.X - Position.X, 0);
            }

            // This is the append slot, captured before insertion, so the undo lambda removes
            // exactly the point this call adds.
            var index = _points.Count;

            var boundedPoint = BezierPathMath.ProjectIntoBoundedLocalSpace(point, new(Position, Size), Rotation);
            var newPoint = new BezierPoint(boundedPoint);

            // Undo removes the slot and redo reinserts the same BezierPoint instance. The
            // insertion is then applied directly below, because registering it does not run it.
            UndoStack?.Commit(()
                => OnRemovePoint(index), ()
                => OnInsertPoint(index, newPoint));

            OnInsertPoint(index, newPoint);

            UndoStack?.EndCommit(stopDuplicateCheck: true);

            return newPoint;
        }

        public override BezierPoint InsertPoint(BezierPoint startPoint, BezierPoint endPoint, double t)
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementAddPoint));

            // The new point goes at endPoint's index, which places it just before endPoint in the
            // list.
            var endPointIndex = _points.IndexOf(endPoint);
            var newPoint = BezierPathMath.SplitCurve(startPoint, endPoint, t);

            UndoStack?.Commit(()
                => OnRemovePoint(endPointIndex), ()
                => OnInsertPoint(endPointIndex, newPoint));

            OnInsertPoint(endPointIndex, newPoint);

            UndoStack?.EndCommit(stopDuplicateCheck: true);

            return newPoint;
        }

        public void RemovePoint(BezierPoint point)
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementRemovePoint));

            var index = _points.IndexOf(point);

            // Undo puts the same object back at its old index, so its handles and the
            // identity-based lookups still match.
            UndoStack?.Commit(()
                => OnInsertPoint(index, point), ()
                => OnRemovePoint(index));

            OnRemovePoint(index);

            UndoStack?.EndCommit(stopDuplicateCheck: true);
        }

        private void OnInsertPoint(int index, BezierPoint point)
        {
            _points.Insert(index, point);
            // The point shares the element's undo stack so its own edits are recorded.
            // OnRemovePoint clears it again.
            point.UndoStack = UndoStack;

            // The add-point handles are rebuilt wholesale because every insert shifts which points
            // are neighbours.
            ClearAddPointHandles();
            GenerateAddPointHandles();
            InvalidatePoints();
            NormalizeBounds();
            OnVisualInvalidated();
            // Only the new point gets a handle set, since the existing points already have theirs.
            AddCustomHandles(point);
        }

        private void OnRemovePoint(int index)
        {
            var point = _points[index];
            point.UndoStack = null;

            _points.Remove(point);

            // Clean up bezier point custom handle
            CustomHandlesCollection.RemoveRange(CustomHandlesCollection
                .OfType<BezierHandleSetData>()
                .Where(s => s.Point == point)
                .ToArray());

            ClearAddPointHandles();
            GenerateAddPointHandles();
            InvalidatePoints();
            NormalizeBounds();
            OnVisualInvalidated();
        }

        public override SlideElementBase Clone()
        {
            var clone = new OpenBezierPath()
            {
                _points = _points.CloneItems().ToList(),
            };

            // The constructor entered edit mode while _points was still empty, so the handles for
            // the copied points are added here.
            clone.AddCustomHandles(clone._points);
            clone.GenerateAddPointHandles();
            CopyProperties(clone);
            return clone;
        }

        public override void OnDeselected()
        {
            LeaveEditMode();
            base.OnDeselected();
        }

        public void EnterEditMode()
        {
            if (_isEditModeActive)
            {
                return;
            }

            _isEditModeActive = true;

            AddCustomHandles(_points);
            GenerateAddPointHandles();

            OnPropertyChanged(nameof(SupportedCanvasHandles));
        }

        public void LeaveEditMode()
        {
            if (!_isEditModeActive)
            {
                return;
            }

            // Every BezierHandleSetData is removed, not only those for points still in the list.
            CustomHandlesCollection.RemoveRange(CustomHandlesCollection
                .OfType<BezierHandleSetData>()
                .ToArray());

            ClearAddPointHandles();

            _isEditModeActive = false;

            OnPropertyChanged(nameof(SupportedCanvasHandles));

            // This is raised only after the flag and handles are updated, so subscribers see the
            // element out of edit mode.
            LeftEditMode?.Invoke();
        }

        protected override void OnUndoStackChanged(UndoStack? undoStack)
        {
            // This keeps every point's stack in step with the element's stack, matching what
            // OnInsertPoint assigns.
            _points.ForEach(p => p.UndoStack = undoStack);
        }

        protected override IEnumerable<BezierPoint> GeneratePoints() => _points;

        protected override Shape SerializeShape()
        {
            return new Shape
            {
                Type = Shape.Types.Type.OpenBezier
            };
        }

        protected override void OnPointsDeserialized(BezierPoint[] points)
        {
            // The deserialized points replace the list without being given undo stacks or handles.
            _points = points.ToList();
        }

        private void ClearAddPointHandles()
        {
            CustomHandlesCollection.RemoveRange(CustomHandlesCollection
                .OfType<NewBezierPointHandleData>()
                .ToArray());
        }

        private void GenerateAddPointHandles()
        {
            if (!_isEditModeActive)
            {
                return;
            }

            // There is one handle per adjacent pair, so n points give n-1 handles and zero or one
            // point gives none. There is no handle between the last and first points because the
            // path is open.
            for (var i = 0; i < (_points.Count - 1); i++)
            {
                CustomHandlesCollection.Add(new NewBezierPointHandleData(this, _points[i], _points[i + 1]));
            }
        }

        private void AddCustomHandles(BezierPoint point)
            => AddCustomHandles(new[] { point });

        private void AddCustomHandles(IEnumerable<BezierPoint> points)
        {
            // This returns when there is nothing to add or when not editing, so handles never
            // exist outside edit mode.
            if (!points.Any() || !_isEditModeActive)
            {
                return;
            }

            CustomHandlesCollection.AddRange(points.Select(p => new BezierHandleSetData(this, p)), true);
        }

        private void OnClosePath()
        {
            ClosePath?.Invoke(this);
        }

        public override void HandleDragStarted(BezierPoint point)
        {
            // If the list is empty, FirstOrDefault gives null, so this branch only fires for a
            // real first point.
            if (point == _points.FirstOrDefault()) // Closing the shape
            {
                OnClosePath();
            }
        }

        public override void HandleDragged(BezierPoint point)
        {
            // UndoStack may be null if this element is still a pending add preview
            // that hasn't been committed to the layer yet
            if (point != _points.FirstOrDefault() && UndoStack is not null && !UndoStack.IsRecording)
            {
                // A move commit is opened only when none is recording, so later calls during the
                // same drag join it. The first point is excluded because dragging it closes the
                // path.
                UndoStack.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementMovePoint));
            }
        }

        public override void HandleDragCompleted(BezierPoint point)
        {
            if (point != _points.FirstOrDefault() && UndoStack is not null && UndoStack.IsRecording)
            {
                // The bounds are normalized now, and the same method is also handed to EndCommit
                // along with the recorded changes.
                NormalizeBounds();

                UndoStack.EndCommit(null, NormalizeBounds, stopDuplicateCheck: true);
            }
        }

        public override void PointToggleStarted(BezierPoint point)
        {
            if (point != _points.FirstOrDefault() && UndoStack is not null)
            {
                // Unlike the drag case, there is no IsRecording check here before beginning the
                // commit.
                UndoStack.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementTogglePoint));
            }
        }

        public override void PointToggleCompleted(BezierPoint point)
        {
            if (point != _points.FirstOrDefault())
            {
                NormalizeBounds();

                // The null-conditional call skips ending a commit when no stack is attached, but
                // the bounds are still normalized.
                UndoStack?.EndCommit(null, NormalizeBounds, stopDuplicateCheck: true);
            }
        }

        private void NormalizeBounds()
        {
            BezierPathMath.NormalizeBounds(this);
        }

        protected override bool IsSyncCompatibleShape(IGraphics.Types.IPath.Types.Shape.Types.Type type)
        {
            // Only OpenBezier counts as compatible, which matches the type SerializeShape writes.
            return type is IGraphics.Types.IPath.Types.Shape.Types.Type.OpenBezier;
        }
    }
}
