/*
 * Draws a double-headed arrow by reusing RightArrowShape's corner handle, undo and serialization,
 * and mirrors the head onto the left side. The inherited Corner setter calls the overridden
 * ClampCorner, so every assignment lands in this class's tighter range, whether it comes from the
 * handle, a copy or a load. The saved shape keeps the arrow corner payload under the double-arrow
 * type.
 */
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;

using System.Collections.Generic;

using Pro.Common.Mathematics;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Localization;

using Shape = Pro.SerializationInterop.RVProtoData.Graphics.Types.Path.Types.Shape;
using ShapeType = Pro.SerializationInterop.RVProtoData.Graphics.Types.Path.Types.Shape.Types.Type;

namespace ProPresenter.DO.Slide.Custom.Elements.Shapes
{
	public class DoubleArrowShape : RightArrowShape
	{
		protected override string DisplayName => LocalizedStrings.Get("GLOBAL_SHAPE_DOUBLE_ARROW");

		public DoubleArrowShape(IProPresenterDOFactoryProvider factoryProvider)
			: base(factoryProvider)
		{
		}

		private DoubleArrowShape(IMediaFactory mediaFactory, ITextDocumentFactory textDocumentFactory)
			: base(mediaFactory, textDocumentFactory)
		{
		}

		/// <summary>
		/// Ten vertices go from the left tip along the upper edge to the right tip and back. With
		/// the default corner (0.75, 0.25), the heads span x 0–0.25 and 0.75–1, and the shaft runs
		/// between y 0.25 and 0.75.
		/// </summary>
		protected override IEnumerable<BezierPoint> GeneratePoints()
		{
			var corner = Corner;

			return new[]
			{
				new BezierPoint(new Vector2<double>(0, 0.5)),
				new BezierPoint(new Vector2<double>(1 - corner.X, 0)),
				new BezierPoint(new Vector2<double>(1 - corner.X, corner.Y)),
				new BezierPoint(new Vector2<double>(corner.X, corner.Y)),
				new BezierPoint(new Vector2<double>(corner.X, 0)),
				new BezierPoint(new Vector2<double>(1, 0.5)),
				new BezierPoint(new Vector2<double>(corner.X, 1)),
				new BezierPoint(new Vector2<double>(corner.X, 1 - corner.Y)),
				new BezierPoint(new Vector2<double>(1 - corner.X, 1 - corner.Y)),
				new BezierPoint(new Vector2<double>(1 - corner.X, 1)),
			};
		}

		public override SlideElementBase Clone()
		{
			var element = new DoubleArrowShape(MediaFactory, TextDocumentFactory);
			CopyProperties(element);
			return element;
		}

		/// <summary>
		/// X never goes below 0.5, so the left head base 1 − X stays left of the right base X. At X
		/// = 0.5 both bases meet at 0.5 and the shaft vanishes. A loaded origin corner becomes
		/// (0.5, 0).
		/// </summary>
		protected override Vector2<double> ClampCorner(Vector2<double> corner)
		{
			return new Vector2<double>(
				MathHelper.Clamp(corner.X, MinCornerX, MaxCornerX),
				MathHelper.Clamp(corner.Y, 0, 0.5));
		}

		protected override Shape SerializeShape()
		{
			// The base output keeps its Arrow corner payload; only the type is replaced.
			var shape = base.SerializeShape();
			shape.Type = Shape.Types.Type.DoubleArrow;
			return shape;
		}

		protected override bool IsSyncCompatibleShape(IGraphics.Types.IPath.Types.Shape.Types.Type type)
		{
			return type == IGraphics.Types.IPath.Types.Shape.Types.Type.DoubleArrow;
		}

		private const double MinCornerX = 0.5;
		private const double MaxCornerX = 1;
	}
}
