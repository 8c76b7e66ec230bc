/*
 * Defines a fixed triangle whose apex is at the middle of the y = 0 edge and whose base lies along
 * y = 1. It is saved as a parameterless shape.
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

public class IsoscelesTriangleShape : ClosedBezierPath
{
	public override string DefaultShapeName => LocalizedStrings.Get("GLOBAL_SHAPE_ISOSCELES_TRIANGLE");

	public IsoscelesTriangleShape(IProPresenterDOFactoryProvider factoryProvider)
		: this(factoryProvider.MediaFactory, factoryProvider.TextDocumentFactory)
	{
	}

	private IsoscelesTriangleShape(IMediaFactory mediaFactory, ITextDocumentFactory textDocumentFactory)
		: base(mediaFactory, textDocumentFactory)
	{
	}

	/// <summary>
	/// There are three corners, in the order apex (0.5,0), right base (1,1), left base (0,1).
	/// </summary>
	protected override IEnumerable<BezierPoint> GeneratePoints()
	{
		return new BezierPoint[]
		{
			new(new Vector2<double>(0.5, 0)),
			new(new Vector2<double>(1, 1)),
			new(new Vector2<double>(0, 1)),
		};
	}

	public override SlideElementBase Clone()
	{
		var element = new IsoscelesTriangleShape(MediaFactory, TextDocumentFactory);
		CopyProperties(element);
		return element;
	}

	protected override Shape SerializeShape()
	{
		return new Shape
		{
			Type = Shape.Types.Type.Triangle,
		};
	}

	/// <summary>
	/// Sync matches the IsoscelesTriangle value of the graphics enum, while SerializeShape writes
	/// Triangle from the proto enum.
	/// </summary>
	protected override bool IsSyncCompatibleShape(IGraphics.Types.IPath.Types.Shape.Types.Type type)
	{
		return type == IGraphics.Types.IPath.Types.Shape.Types.Type.IsoscelesTriangle;
	}
}
