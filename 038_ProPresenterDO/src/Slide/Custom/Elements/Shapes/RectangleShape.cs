/*
 * Defines a rectangle that fills the element's 0–1 box as four straight corner points, saved as a
 * bare Rectangle shape. Both constructors are public. The factory-provider constructor passes the
 * provider's media and text-document factories straight to the base.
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
	public class RectangleShape : ClosedBezierPath
	{
		public override string DefaultShapeName => LocalizedStrings.Get("GLOBAL_SHAPE_RECTANGLE");

		public RectangleShape(IProPresenterDOFactoryProvider factoryProvider)
			: base(factoryProvider.MediaFactory, factoryProvider.TextDocumentFactory)
		{
		}

		public RectangleShape(IMediaFactory mediaFactory, ITextDocumentFactory textDocumentFactory)
			: base(mediaFactory, textDocumentFactory)
		{
		}

		/// <summary>
		/// Corners run (0,0), (1,0), (1,1), (0,1), so each edge follows one side of the box.
		/// </summary>
		protected override IEnumerable<BezierPoint> GeneratePoints()
		{
			return new BezierPoint[]
			{
				new BezierPoint(new Vector2<double>(0, 0)),
				new BezierPoint(new Vector2<double>(1, 0)),
				new BezierPoint(new Vector2<double>(1, 1)),
				new BezierPoint(new Vector2<double>(0, 1)),
			};
		}

		/// <summary>
		/// The copy goes through the explicit-factory constructor and then the shared
		/// CopyProperties.
		/// </summary>
		public override SlideElementBase Clone()
		{
			var element = new RectangleShape(MediaFactory, TextDocumentFactory);
			CopyProperties(element);
			return element;
		}

		protected override Shape SerializeShape()
		{
			return new Shape
			{
				Type = Shape.Types.Type.Rectangle,
			};
		}

		protected override bool IsSyncCompatibleShape(IGraphics.Types.IPath.Types.Shape.Types.Type type)
		{
			return type == IGraphics.Types.IPath.Types.Shape.Types.Type.Rectangle;
		}
	}
}
