/*
 * Describes an ellipse that fills the element's 0–1 box as four curved Bézier points, one at each
 * edge midpoint. It is saved as a bare Ellipse shape with no extra parameters. Cloning uses the
 * private constructor and then the shared CopyProperties.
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
	public class EllipseShape : ClosedBezierPath
	{
		public override string DefaultShapeName => LocalizedStrings.Get("GLOBAL_SHAPE_ELLIPSE");

		public EllipseShape(IProPresenterDOFactoryProvider factoryProvider)
			: this(factoryProvider.MediaFactory, factoryProvider.TextDocumentFactory)
		{
		}

		private EllipseShape(IMediaFactory mediaFactory, ITextDocumentFactory textDocumentFactory)
			: base(mediaFactory, textDocumentFactory)
		{
		}

		/// <summary>
		/// Each handle lies a = 0.5 × Kappa ≈ 0.276 from its point along the edge tangent, which is
		/// the usual cubic approximation of a quarter ellipse. The points run (0.5,0), (1,0.5),
		/// (0.5,1), (0,0.5). Q0 sits on the side of the previous point and Q1 on the side of the
		/// next.
		/// </summary>
		protected override IEnumerable<BezierPoint> GeneratePoints()
		{
			var a = 0.5 * Kappa.Value;

			return new[]
			{
				new BezierPoint
				{
					IsCurved = true,
					Position = new Vector2<double>(0.5, 0),
					Q0 = new Vector2<double>(0.5 - a, 0),
					Q1 = new Vector2<double>(0.5 + a, 0),
				},
				new BezierPoint
				{
					IsCurved = true,
					Position = new Vector2<double>(1, 0.5),
					Q0 = new Vector2<double>(1, 0.5 - a),
					Q1 = new Vector2<double>(1, 0.5 + a),
				},
				new BezierPoint
				{
					IsCurved = true,
					Position = new Vector2<double>(0.5, 1),
					Q0 = new Vector2<double>(0.5 + a, 1),
					Q1 = new Vector2<double>(0.5 - a, 1),
				},
				new BezierPoint
				{
					IsCurved = true,
					Position = new Vector2<double>(0, 0.5),
					Q0 = new Vector2<double>(0, 0.5 + a),
					Q1 = new Vector2<double>(0, 0.5 - a),
				},
			};
		}

		public override SlideElementBase Clone()
		{
			var element = new EllipseShape(MediaFactory, TextDocumentFactory);
			CopyProperties(element);
			return element;
		}

		/// <summary>
		/// No size data is written, because GeneratePoints fully fixes the geometry.
		/// </summary>
		protected override Shape SerializeShape()
		{
			return new Shape
			{
				Type = Shape.Types.Type.Ellipse,
			};
		}

		protected override bool IsSyncCompatibleShape(IGraphics.Types.IPath.Types.Shape.Types.Type type)
		{
			return type == IGraphics.Types.IPath.Types.Shape.Types.Type.Ellipse;
		}
	}
}
