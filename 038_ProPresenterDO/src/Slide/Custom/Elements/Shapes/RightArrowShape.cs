/*
 * Models a right-pointing arrow driven by one draggable Corner point. Its X is where the head
 * begins, and its Y is the shaft's inset from the top and bottom edges. Every corner change passes
 * through the virtual ClampCorner, whether it comes from the canvas handle, a copy or
 * deserialization. Each change is recorded for undo and invalidates the points, so GeneratePoints
 * rebuilds the outline. The corner is saved in the Arrow payload and read back on load.
 */
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;

using System.Collections.Generic;
using System.ComponentModel;

using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.DO.Utility;
using Pro.Editor.Canvas.Handles;
using Pro.Editor.Canvas.ToolTips;
using Pro.Entity;
using Pro.Localization;

using Shape = Pro.SerializationInterop.RVProtoData.Graphics.Types.Path.Types.Shape;
using ShapeType = Pro.SerializationInterop.RVProtoData.Graphics.Types.Path.Types.Shape.Types.Type;

namespace ProPresenter.DO.Slide.Custom.Elements.Shapes
{
	public class RightArrowShape : ClosedBezierPath
	{
		private const double MinCornerX = 0;
		private const double MaxCornerX = 1;
		protected const double MinCornerY = 0;
		protected const double MaxCornerY = 0.5;

		public override string DefaultShapeName => LocalizedStrings.Get("GLOBAL_SHAPE_ARROW");

		public Vector2<double> Corner
		{
			get => _corner;
			// ClampCorner runs before SetValue, so only an in-range corner reaches it. The
			// callback receives the old and new values for undo, then marks the data modified and
			// invalidates the points.
			set => SetValue(nameof(Corner), ref _corner, ClampCorner(value), (o, n) =>
			{
				UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementCornerRadius), this, nameof(Corner), o, n);
				OnDataModified();
				InvalidatePoints();
			});
		}

		public RightArrowShape(IProPresenterDOFactoryProvider factoryProvider)
			: this(factoryProvider.MediaFactory, factoryProvider.TextDocumentFactory)
		{
		}

		public RightArrowShape(IMediaFactory mediaFactory, ITextDocumentFactory textDocumentFactory)
			: base(mediaFactory, textDocumentFactory)
		{
			// The handle's position and its drag input both pass through ElementHelper.FlipPoint
			// with the current FlipMode. Because dragging assigns Corner, the handle obeys the
			// same clamp as any other change.
			CustomHandlesCollection.Add(new ControlHandleData(
				() => ElementHelper.FlipPoint(FlipMode, Corner),
				(start, last, current) =>
				{
					Corner = ElementHelper.FlipPoint(FlipMode, current);
				},
				DidCornerHandleMove,
				(ShapeToolTip)null));
		}

		protected override IEnumerable<BezierPoint> GeneratePoints()
		{
			var corner = Corner;

			// With the default (0.75, 0.25), the shaft runs from (0,0.25) to (0.75,0.25), the head
			// rises to (0.75,0), reaches the tip at (1,0.5), and the outline mirrors below back to
			// (0,0.75).
			return new[]
			{
				new BezierPoint(new Vector2<double>(0, corner.Y)),
				new BezierPoint(new Vector2<double>(corner.X, corner.Y)),
				new BezierPoint(new Vector2<double>(corner.X, 0)),
				new BezierPoint(new Vector2<double>(1, 0.5)),
				new BezierPoint(new Vector2<double>(corner.X, 1)),
				new BezierPoint(new Vector2<double>(corner.X, 1 - corner.Y)),
				new BezierPoint(new Vector2<double>(0, 1 - corner.Y)),
			};
		}

		public override SlideElementBase Clone()
		{
			var element = new RightArrowShape(MediaFactory, TextDocumentFactory);
			CopyProperties(element);
			return element;
		}

		protected internal override void CopyProperties(SlideElementBase slideElement)
		{
			if (slideElement is RightArrowShape element)
			{
				element.Corner = Corner;
				base.CopyProperties(element);
			}
			else
			{
				base.CopyProperties(slideElement);
			}
		}

		/// <summary>
		/// Y stops at 0.5, so the shaft's lower edge 1 − Y never rises above its upper edge Y. At
		/// 0.5 the shaft has no height.
		/// </summary>
		protected virtual Vector2<double> ClampCorner(Vector2<double> corner)
		{
			return new Vector2<double>(
				MathHelper.Clamp(corner.X, MinCornerX, MaxCornerX),
				MathHelper.Clamp(corner.Y, MinCornerY, MaxCornerY));
		}

		protected override Shape SerializeShape()
		{
			return new Shape
			{
				Type = Shape.Types.Type.RightArrow,
				Arrow = new Shape.Types.Arrow
				{
					Corner = Corner.ToProtoPoint()
				}
			};
		}

		/// <summary>
		/// Assigning through Corner applies this class's clamp, so a missing payload gives (0, 0)
		/// here.
		/// </summary>
		protected override void DeserializeShape(Shape shape)
		{
			// A missing arrow payload reads like an empty one, whose corner is the origin.
			Corner = (shape.Arrow?.Corner).ToVector();
		}

		/// <summary>
		/// Returns true only for FlipMode or Corner changes, the two inputs to the handle's
		/// position.
		/// </summary>
		private bool DidCornerHandleMove(PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(FlipMode):
				case nameof(Corner):
					return true;

				default:
					return false;
			}
		}

		protected override bool IsSyncCompatibleShape(IGraphics.Types.IPath.Types.Shape.Types.Type type)
		{
			return type == IGraphics.Types.IPath.Types.Shape.Types.Type.RightArrow;
		}

		/// <summary>
		/// In the default corner, the head starts at three quarters of the width and the shaft
		/// fills the middle half of the height. It also lies within the double arrow's tighter
		/// range.
		/// </summary>
		private Vector2<double> _corner = new Vector2<double>(0.75, 0.25);
	}
}
