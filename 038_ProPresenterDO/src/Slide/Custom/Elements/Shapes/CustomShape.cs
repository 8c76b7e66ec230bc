/*
 * Holds a closed Bezier shape whose points are stored in its own list and edited directly on the
 * canvas. InsertPoint and RemovePoint each record an undoable pair of actions around OnInsertPoint
 * and OnRemovePoint. Those two change the list, rebuild the per-segment add-point handles,
 * renormalize bounds and invalidate the visuals. EnterEditMode and LeaveEditMode switch between
 * the base transform handles and per-point handles; every handle helper checks the edit flag, so
 * handles exist only while editing. Drag and toggle callbacks from the handles open and close undo
 * commits so that one gesture becomes one undo entry.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Utility;
using Pro.Editor.Canvas.Handles;
using Pro.Editor.Canvas.Transforming;
using Pro.Localization;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide.Custom.Elements.Handles;

namespace ProPresenter.DO.Slide.Custom.Elements.Shapes
{
    public class CustomShape : ClosedBezierPath
    {
        /// <summary>
        /// Live point list returned by GeneratePoints; every insert, remove and deserialize goes
        /// through it.
        /// </summary>
        private readonly List<BezierPoint> _points = [];

        private bool _isEditModeActive;

        public override string DefaultShapeName => LocalizedStrings.Get("GLOBAL_SHAPE_CUSTOM");

        /// <summary>
        /// While editing points the canvas offers none of the base handles; both edit-mode methods
        /// raise a change notification for this property.
        /// </summary>
        public override HandleLocation SupportedCanvasHandles =>
            _isEditModeActive ? HandleLocation.None : base.SupportedCanvasHandles;

        public CustomShape(IMediaFactory mediaFactory, ITextDocumentFactory textDocumentFactory)
            : base(mediaFactory, textDocumentFactory, null)
        {
        }

        public CustomShape(IMediaFactory mediaFactory, ITextDocumentFactory textDocumentFactory, BezierPath path,
            bool normalizeBounds = true) : base(mediaFactory, textDocumentFactory, null)
        {
            // Points are cloned so this shape never shares point objects with the source path; a
            // null point list leaves the shape empty.
            _points.AddRange(path.Points?.CloneItems() ?? Enumerable.Empty<BezierPoint>());
            path.CopyProperties(this);
            // Clears only the Text flag from whatever AdditionalInfo the copied properties brought
            // in.
            AdditionalInfo &= ~AdditionalInfo.Text;

            if (normalizeBounds)
            {
                NormalizeBounds();
            }
        }

        public override BezierPoint InsertPoint(BezierPoint startPoint, BezierPoint endPoint, double t)
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementAddPoint));

            // The new point goes in before endPoint, between the two points, so endPoint must
            // already be in this shape's list.
            int index = _points.IndexOf(endPoint);
            BezierPoint newPoint = BezierPathMath.SplitCurve(startPoint, endPoint, t);

            // The reverse action removes at the same index and the replay reinserts the same point
            // object, so undo and redo restore identical points.
            UndoStack?.Commit(() => OnRemovePoint(index), () => OnInsertPoint(index, newPoint));
            OnInsertPoint(index, newPoint);

            UndoStack?.EndCommit();
            return newPoint;
        }


        /// <summary>
        /// The point must belong to this shape; its index is captured once and reused by both the
        /// undo and the redo action.
        /// </summary>
        public void RemovePoint(BezierPoint point)
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementRemovePoint));

            int index = _points.IndexOf(point);

            UndoStack?.Commit(() => OnInsertPoint(index, point), () => OnRemovePoint(index));
            OnRemovePoint(index);

            UndoStack?.EndCommit();
        }

        private void OnInsertPoint(int index, BezierPoint point)
        {
            _points.Insert(index, point);

            // Add-point handles are rebuilt from scratch because each handle is tied to a pair of
            // neighbouring points, and an insert changes those pairs.
            ClearAddPointHandles();
            GenerateAddPointHandles();

            InvalidatePoints();
            NormalizeBounds();
            OnVisualInvalidated();

            // The point receives the shape's undo stack before its handle set is made;
            // AddCustomHandles adds nothing outside edit mode.
            point.UndoStack = UndoStack;
            AddCustomHandles(point);
        }

        private void OnRemovePoint(int index)
        {
            BezierPoint point = _points[index];
            // The detached point stops recording on the shape's undo stack.
            point.UndoStack = null;

            _points.Remove(point);

            // Drops only the handle sets tied to the removed point; the other points keep their
            // handles.
            CustomHandlesCollection.RemoveRange(
                CustomHandlesCollection.OfType<BezierHandleSetData>().Where(s => s.Point == point).ToArray());
            ClearAddPointHandles();
            GenerateAddPointHandles();

            InvalidatePoints();
            NormalizeBounds();
            OnVisualInvalidated();
        }

        public override SlideElementBase Clone()
        {
            // Passing false skips normalization in the constructor; CopyProperties then runs in
            // this direction as well.
            CustomShape result = new(MediaFactory, TextDocumentFactory, this, false);
            CopyProperties(result);
            return result;
        }

        protected override void OnUndoStackChanged(UndoStack? undoStack)
        {
            base.OnUndoStackChanged(undoStack);
            // Keeps every point on the same undo stack as the shape.
            _points.ForEach(p => p.UndoStack = undoStack);
        }

        protected override IEnumerable<BezierPoint> GeneratePoints()
        {
            return _points;
        }

        protected override RVProtoData.Graphics.Types.Path.Types.Shape SerializeShape()
        {
            return new RVProtoData.Graphics.Types.Path.Types.Shape
            {
                Type = RVProtoData.Graphics.Types.Path.Types.Shape.Types.Type.Custom
            };
        }

        protected override void OnPointsDeserialized(BezierPoint[] points)
        {
            // Replaces the list without setting the points' undo stack or rebuilding handles.
            _points.Clear();
            _points.AddRange(points);
        }

        public override void OnDeselected()
        {
            // Leaving edit mode first removes the point handles before the base deselection runs.
            LeaveEditMode();
            base.OnDeselected();
        }
        
        public void EnterEditMode()
        {
            if (_isEditModeActive)
            {
                return;
            }

            // The flag is set before the handle calls, because both return early when it is false.
            _isEditModeActive = true;
            AddCustomHandles(_points);
            GenerateAddPointHandles();
            OnPropertyChanged(nameof(SupportedCanvasHandles));
        }

        public void LeaveEditMode()
        {
            if(!_isEditModeActive)
            {
                return;
            }

            // Removes every point handle set, not just those for current points.
            CustomHandlesCollection.RemoveRange(CustomHandlesCollection.OfType<BezierHandleSetData>().ToArray());
            ClearAddPointHandles();
            _isEditModeActive = false;
            
            OnPropertyChanged(nameof(SupportedCanvasHandles));
        }

        private void ClearAddPointHandles()
        {
            CustomHandlesCollection.RemoveRange(CustomHandlesCollection.OfType<NewBezierPointHandleData>().ToArray());
        }

        private void GenerateAddPointHandles()
        {
            if (!_isEditModeActive)
            {
                return;
            }

            // Creates one handle per segment and wraps the last point to the first to close the
            // path; with 4 points, i = 3 pairs points[3] with points[0]. An empty list adds
            // nothing and never takes the modulo of zero.
            for (int i = 0; i < _points.Count; i++)
            {
                CustomHandlesCollection.Add(
                    new NewBezierPointHandleData(this, _points[i], _points[(i + 1) % _points.Count]));
            }
        }

        
        private void AddCustomHandles(BezierPoint point)
        {
            AddCustomHandles([point]);
        }
        
        private void AddCustomHandles(IEnumerable<BezierPoint> points)
        {
            // Adds nothing unless editing, so callers don't need to check the mode.
            if (points.Any() && _isEditModeActive)
            {
                CustomHandlesCollection.AddRange(points.Select(p => new BezierHandleSetData(this, p)), true);
            }
        }

        public override void HandleDragged(BezierPoint point)
        {
            // Only the first drag update opens a commit; later updates fall into the same
            // recording, so a whole drag becomes one undo entry.
            if (UndoStack != null && !UndoStack.IsRecording)
            {
                UndoStack.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementMovePoint));
            }
        }

        public override void HandleDragCompleted(BezierPoint point)
        {
            // Bounds are normalized now, and NormalizeBounds is also handed to EndCommit; without
            // an open recording nothing happens.
            if (UndoStack != null && UndoStack.IsRecording)
            {
                NormalizeBounds();
                UndoStack.EndCommit(null, NormalizeBounds);
            }
        }

        public override void PointToggleStarted(BezierPoint point)
        {
            UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementTogglePoint));
        }

        public override void PointToggleCompleted(BezierPoint point)
        {
            // Same pairing as a completed drag: normalize now and pass NormalizeBounds to
            // EndCommit.
            NormalizeBounds();
            UndoStack?.EndCommit(null, NormalizeBounds);
        }

        private void NormalizeBounds()
        {
            BezierPathMath.NormalizeBounds(this);
        }

        protected override bool IsSyncCompatibleShape(Pro.Entity.IGraphics.Types.IPath.Types.Shape.Types.Type type)
        {
            // Only the Custom shape type can be synced into this class.
            return type == Pro.Entity.IGraphics.Types.IPath.Types.Shape.Types.Type.Custom;
        }
    }
}
