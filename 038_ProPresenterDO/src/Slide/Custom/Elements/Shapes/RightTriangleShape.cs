/*
 * Defines a fixed right triangle with its right angle at (0,1) and its legs along the x = 0 and y
 * = 1 edges. It is saved as a bare RightTriangle shape.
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

namespace ProPresenter.DO.Slide.Custom.Elements.Shapes;

public class RightTriangleShape : ClosedBezierPath
{
	public override string DefaultShapeName => LocalizedStrings.Get("GLOBAL_SHAPE_RIGHT_TRIANGLE");

	public RightTriangleShape(IProPresenterDOFactoryProvider factoryProvider)
		: this(factoryProvider.MediaFactory, factoryProvider.TextDocumentFactory)
	{
	}

	private RightTriangleShape(IMediaFactory mediaFactory, ITextDocumentFactory textDocumentFactory)
		: base(mediaFactory, textDocumentFactory)
	{
	}

	/// <summary>
	/// The vertices are (0,0), (1,1), (0,1), so the hypotenuse crosses the box diagonally from
	/// (0,0) to (1,1).
	/// </summary>
	protected override IEnumerable<BezierPoint> GeneratePoints()
	{
		return new BezierPoint[]
		{
			new(new Vector2<double>(0, 0)),
			new(new Vector2<double>(1, 1)),
			new(new Vector2<double>(0, 1)),
		};
	}

	/// <summary>
	/// Cloning uses the private constructor, then CopyProperties copies the shared element state.
	/// </summary>
	public override SlideElementBase Clone()
	{
		var element = new RightTriangleShape(MediaFactory, TextDocumentFactory);
		CopyProperties(element);
		return element;
	}

	protected override Shape SerializeShape()
	{
		return new Shape
		{
			Type = Shape.Types.Type.RightTriangle,
		};
	}

	protected override bool IsSyncCompatibleShape(IGraphics.Types.IPath.Types.Shape.Types.Type type)
	{
		return type == IGraphics.Types.IPath.Types.Shape.Types.Type.RightTriangle;
	}
}
