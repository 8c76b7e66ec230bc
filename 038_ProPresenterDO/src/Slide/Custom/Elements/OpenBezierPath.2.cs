using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Editor.Canvas.Handles;
using Pro.Editor.Canvas.Transforming;
using Pro.Entity.Serializable;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using Path = Pro.SerializationInterop.RVProtoData.Graphics.Types.Path;
using ProPresenter.DO.Slide.Custom.Elements.Handles;

namespace ProPresenter.DO.Slide.Custom.Elements
{
    /// <summary>
    /// A <see cref="BezierPath"/> that is open in topology; contains a single path of contiguous points.
    /// </summary>
    public class OpenBezierPath : BezierPath
    {
        private static readonly Vector2<double> DefaultSize = Vector2<double>.One;

        /// <summary>
        /// This flag gates all point and add-point handle creation and hides the canvas handles
        /// while set.
        /// </summary>
        private bool _isEditModeActive;

        /// <summary>
        /// The name of this slide element, in human-readable text.
        /// </summary>
        protected override string DisplayName => LocalizedStrings.Get("GLOBAL_SHAPE_LINE");

        /// <summary>
        /// Whether all points in this path are contiguous.
        /// </summary>
        public override BezierPathType PathType => BezierPathType.Open;

        /// <summary>
        /// The set of <see cref="HandleLocation"/> objects that are supported by default in the canvas.
        /// </summary>
        public override HandleLocation SupportedCanvasHandles => _isEditModeActive ? HandleLocation.None : base.SupportedCanvasHandles;

        /// <summary>
        /// When the first and the last points overlap this signals the path is closed
        /// </summary>
        public event Action<OpenBezierPath> ClosePath;

        /// <summary>
        /// Raised only at the end of LeaveEditMode, after handles are cleared.
        /// </summary>
        public event Action LeftEditMode;

        /// <summary>
        /// The points in this path.
        /// </summary>
        private List<BezierPoint> _points = new List<BezierPoint>();

        /// <summary>
        /// Initializes a new instance of the <see cref="OpenBezierPath"/> class.
        /// </summary>
        public OpenBezierPath()
        {
            // A non-zero default box exists before the first point fixes Position.
            Size = DefaultSize;

            // New lines start in edit mode, which hides the canvas handles.
            EnterEditMode();
        }

        /// <summary>
        /// Tries to add a new point to the set of existing points in this path.
        /// </summary>
        /// <param name="point">The point to add, in slide space.</param>
        public BezierPoint AddPoint(Vector2<double> point)
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementAddPoint));

            // The first point defines the position of the bounding box
            if (!_points.Any())
            {
                // This establishes a delta, since upon project within the bounding box, the point will be shifted
                Position = point;
            }

            // A zero extent on an axis is grown by the new point's offset from Position along that
            // axis, so the box used for projection below is not flat on the axis the point moves
            // off. Y is checked first, and only one axis is widened per call. For example,
            // Position (10,5), Size (40,0) and point (30,8) give Size (40,3).
            if (Size.Y == 0 && point.Y != Position.Y)
            {
                Size += new Vector2<double>(0, point.Y - Position.Y);
            }
            else if (Size.X == 0 && point.X != Position.X)
            {
                Size += new Vector2<double>(point.X - Position.X, 0);
            }

            // The index is captured before inserting, so undo removes exactly the appended slot
            // and redo reinserts the same instance there.
            int index = _points.Count;

            // Project the input point into the local space of the bounding box; i.e.
            // rotating and shifting the point by the interior vertex
            Vector2<double> localPoint = BezierPathMath.ProjectIntoBoundedLocalSpace(point, new Rect<double>(Position, Size), Rotation);
            BezierPoint newPoint = new BezierPoint(localPoint);

            UndoStack?.Commit(() => OnRemovePoint(index), () => OnInsertPoint(index, newPoint));

            OnInsertPoint(index, newPoint);

            UndoStack?.EndCommit(addIfOnlyActions: true);

            return newPoint;
        }

        /// <summary>
        /// Inserts a new point at parameter <paramref name="t"/> between the start and end points, using DeCasteljau's algorithm.
        /// </summary>
        /// <param name="startPoint">The starting point</param>
        /// <param name="endPoint">The ending point</param>
        /// <param name="t">Parameter within the range [0, 1]; 0 indicates the new point being equal to <paramref name="startPoint"/>, and 1 indicates <paramref name="endPoint"/> being equal to the new point.</param>
        public override BezierPoint InsertPoint(BezierPoint startPoint, BezierPoint endPoint, double t)
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementAddPoint));

            // Note: This scenario can only occur with the open shape since the inserted point is _explicitly_ between
            // the start and end points; closing changes need to be re-evaluated with curve splitting
            int index = _points.IndexOf(endPoint);

            BezierPoint newPoint = BezierPathMath.SplitCurve(startPoint, endPoint, t);

            UndoStack?.Commit(() => OnRemovePoint(index), () => OnInsertPoint(index, newPoint));

            OnInsertPoint(index, newPoint);

            UndoStack?.EndCommit(addIfOnlyActions: true);

            return newPoint;
        }

        /// <summary>
        /// Tries to remove an existing point from the set of points in this path.
        /// </summary>
        /// <param name="point">The point to remove.</param>
        public void RemovePoint(BezierPoint point)
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementRemovePoint));

            // The point must belong to this path; IndexOf gives -1 otherwise and the indexer below
            // throws.
            int index = _points.IndexOf(point);

            // Undo reinserts the same instance at its original index, so handles and references to
            // it stay valid.
            UndoStack?.Commit(() => OnInsertPoint(index, point), () => OnRemovePoint(index));

            OnRemovePoint(index);

            UndoStack?.EndCommit(addIfOnlyActions: true);
        }

        /// <summary>
        /// Called when a point is inserted into the point collection in this path; generates add point handles, invalidates the rendering, and fires property changed events.
        /// </summary>
        /// <param name="index">The index at which the point will be inserted.</param>
        /// <param name="point">The point to insert.</param>
        private void OnInsertPoint(int index, BezierPoint point)
        {
            // The point must be in the list before handles are regenerated and bounds normalized,
            // since both read _points.
            _points.Insert(index, point);

            // The point records its own edits on the path's stack; it is detached again on
            // removal.
            point.UndoStack = UndoStack;

            ClearAddPointHandles();
            GenerateAddPointHandles();

            InvalidatePoints();
            NormalizeBounds();

            // Do not call any other interception, since the manager will be updated inside OnVisualInvalidated; avoid duplicate events
            OnVisualInvalidated();

            // Handle sets are added last and only in edit mode; AddCustomHandles ignores the call
            // otherwise.
            AddCustomHandles(point);
        }

        /// <summary>
        /// Called when a point is removed from the point collection in this path; generates add point handles, invalidates the rendering, and fires property changed events.
        /// </summary>
        /// <param name="index">The index from which the point will be removed.</param>
        private void OnRemovePoint(int index)
        {
            BezierPoint point = _points[index];
            point.UndoStack = null;

            _points.Remove(point);

            // Only this point's handle sets are removed; the others keep their points.
            CustomHandlesCollection.RemoveRange(CustomHandlesCollection.OfType<BezierHandleSetData>().Where(s => s.Point == point).ToArray());

            ClearAddPointHandles();
            GenerateAddPointHandles();

            InvalidatePoints();
            NormalizeBounds();

            // Do not call any other interception, since the manager will be updated inside OnVisualInvalidated; avoid duplicate events
            OnVisualInvalidated();
        }

        /// <summary>
        /// Instantiates a copy of this element.
        /// </summary>
        /// <returns>The cloned element.</returns>
        public override SlideElementBase Clone()
        {
            // The constructor enters edit mode while _points is still empty, so the handles for
            // the copied points are added here.
            OpenBezierPath clone = new OpenBezierPath() { _points = _points.CloneItems().ToList() };
            clone.AddCustomHandles(clone._points);
            clone.GenerateAddPointHandles();
            CopyProperties(clone);

            return clone;
        }

        /// <summary>
        /// Called when this element is deselected.
        /// </summary>
        public override void OnDeselected()
        {
            LeaveEditMode();

            base.OnDeselected();
        }

        /// <summary>
        /// Enters edit mode; focuses the editing behaviors on this instance.
        /// </summary>
        public void EnterEditMode()
        {
            // The guard keeps repeated calls from adding duplicate handle sets.
            if (_isEditModeActive)
            {
                return;
            }

            _isEditModeActive = true;

            AddCustomHandles(_points);
            GenerateAddPointHandles();

            OnPropertyChanged(nameof(SupportedCanvasHandles));
        }

        /// <summary>
        /// Leaves edit mode; focuses the editing behaviors on other elements.
        /// </summary>
        public void LeaveEditMode()
        {
            if (!_isEditModeActive)
            {
                return;
            }

            // Remove the handles before clearing the edit mode flag
            CustomHandlesCollection.RemoveRange(CustomHandlesCollection.OfType<BezierHandleSetData>().ToArray());
            ClearAddPointHandles();

            // The flag is cleared only after the handles are gone. From then on
            // GenerateAddPointHandles and AddCustomHandles do nothing.
            _isEditModeActive = false;

            OnPropertyChanged(nameof(SupportedCanvasHandles));

            // Raised last, so listeners see edit mode fully left.
            LeftEditMode?.Invoke();
        }

        /// <summary>
        /// Invoked when the undo stack for this path changes; used to update child points.
        /// </summary>
        /// <param name="undoStack">The new stack.</param>
        protected override void OnUndoStackChanged(UndoStack undoStack)
        {
            // This keeps every point recording on the same stack as the path.
            _points.ForEach(p => p.UndoStack = undoStack);
        }

        /// <summary>
        /// Gets the set of points contained in this instance.
        /// </summary>
        protected override IEnumerable<BezierPoint> GeneratePoints() => _points.AsEnumerable();

        /// <summary>
        /// Converts the data in this path into a <see cref="Path.Types.Shape"/> for serialization into the project and syncing to other processes.
        /// </summary>
        protected override Path.Types.Shape SerializeShape()
        {
            return new Path.Types.Shape()
            {
                Type = Path.Types.Shape.Types.Type.Bezier
            };
        }

        /// <summary>
        /// Called when the set of points is updated during deserialization; allows for updates in child elements (e.g. draw mode) to account for the update.
        /// </summary>
        /// <param name="points">The set of points deserialized for this instance.</param>
        protected override void OnPointsDeserialized(BezierPoint[] points)
        {
            _points = points.ToList();
        }

        /// <summary>
        /// Removes all <see cref="NewBezierPointHandleData"/> instances from the handle collection.
        /// </summary>
        private void ClearAddPointHandles()
        {
            // The matches are copied to an array first, so the collection is not changed while it
            // is being enumerated.
            CustomHandlesCollection.RemoveRange(CustomHandlesCollection.OfType<NewBezierPointHandleData>().ToArray());
        }

        /// <summary>
        /// Populates all adjacent start and end points with a <see cref="NewBezierPointHandleData"/> instance; added to the set of custom handles.
        /// </summary>
        private void GenerateAddPointHandles()
        {
            if (!_isEditModeActive)
            {
                return;
            }

            // Each adjacent pair gets one handle, so 4 points give 3 handles and 0 or 1 points
            // give none.
            for (int i = 0; i < _points.Count - 1; i++)
            {
                CustomHandlesCollection.Add(new NewBezierPointHandleData(this, _points[i], _points[i + 1]));
            }
        }

        /// <summary>
        /// Adds a <see cref="BezierHandleSetData"/> for the specified <paramref name="point"/> to the set of custom handles for this instance.
        /// </summary>
        /// <param name="point">The bezier point to add the handles for.</param>
        private void AddCustomHandles(BezierPoint point) => AddCustomHandles(new[] { point });

        /// <summary>
        /// Adds <see cref="BezierHandleSetData"/> instances for the specified <paramref name="points"/> to the set of custom handles for this instance.
        /// </summary>
        /// <param name="points">The bezier points to add the handles for.</param>
        private void AddCustomHandles(IEnumerable<BezierPoint> points)
        {
            // An empty set, or a call outside edit mode, adds nothing.
            if (!points.Any() || !_isEditModeActive)
            {
                return;
            }

            CustomHandlesCollection.AddRange(points.Select(p => new BezierHandleSetData(this, p)), true);
        }

        /// <summary>
        /// Called when the close path event is invoked; fires the <see cref="ClosePath"/> event.
        /// </summary>
        private void OnClosePath()
        {
            ClosePath?.Invoke(this);
        }

        /// <summary>
        /// Since two points that overlap represents the action to close a path, we only need
        /// to fire this event on the representative point
        /// </summary>
        /// <param name="point">The point that has been dragged.</param>
        public override void HandleDragStarted(BezierPoint point)
        {
            // Note: This can only be the start point, by definition
            if (point == _points.FirstOrDefault())
            {
                // When the path is empty, FirstOrDefault is null, so no point matches.
                OnClosePath();
            }
        }

        /// <summary>
        /// Begins an undo group for a dragging action if one is not already in progress.
        /// </summary>
        /// <param name="point">The point that has been dragged.</param>
        public override void HandleDragged(BezierPoint point)
        {
            // The IsRecording check makes the many drag events of one gesture share a single undo
            // group. The first point is excluded because dragging it raises ClosePath instead of
            // moving it.
            if (point != _points.FirstOrDefault() && UndoStack != null && !UndoStack.IsRecording)
            {
                UndoStack.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementMovePoint));
            }
        }

        /// <summary>
        /// Ends an undo group, if one is in progress.
        /// </summary>
        /// <param name="point">The point that has been dragged.</param>
        public override void HandleDragCompleted(BezierPoint point)
        {
            if (point != _points.FirstOrDefault() && UndoStack != null && UndoStack.IsRecording)
            {
                // The box is tightened before the group closes, and passed as onRedo so redo
                // restores tight bounds as well.
                NormalizeBounds();

                UndoStack.EndCommit(onRedo: NormalizeBounds, addIfOnlyActions: true);
            }
        }

        /// <summary>
        /// Begins an undo group for a toggle action.
        /// </summary>
        /// <param name="point">The point that has been toggled.</param>
        public override void PointToggleStarted(BezierPoint point)
        {
            if (point != _points.FirstOrDefault() && UndoStack != null)
            {
                // Unlike dragging, this opens a group on every toggle start, whether or not one is
                // already recording.
                UndoStack.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementTogglePoint));
            }
        }

        /// <summary>
        /// Ends an undo group, if one is in progress.
        /// </summary>
        /// <param name="point">The point that has been toggled.</param>
        public override void PointToggleCompleted(BezierPoint point)
        {
            if (point != _points.FirstOrDefault())
            {
                NormalizeBounds();
                // This mirrors the drag path: bounds are tightened now and again on redo.
                UndoStack?.EndCommit(onRedo: NormalizeBounds, addIfOnlyActions: true);
            }
        }

        /// <summary>
        /// Normalizes the bounds such that the bounding box is tight.
        /// </summary>
        private void NormalizeBounds() => BezierPathMath.NormalizeBounds(this);

        protected override bool IsSyncCompatibleShape(Pro.Entity.IGraphics.Types.IPath.Types.Shape.Types.Type type)
        {
            // This must agree with the Bezier type written by SerializeShape.
            return type == Pro.Entity.IGraphics.Types.IPath.Types.Shape.Types.Type.Bezier;
        }
    }
}
