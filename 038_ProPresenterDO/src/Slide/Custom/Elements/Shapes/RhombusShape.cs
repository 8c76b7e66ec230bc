/*
 * Defines a rhombus whose four vertices touch the midpoints of the element box's edges. It is
 * saved as a bare Rhombus shape with no extra data.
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

public class RhombusShape : ClosedBezierPath
{
	public override string DefaultShapeName => LocalizedStrings.Get("GLOBAL_SHAPE_RHOMBUS");

	public RhombusShape(IProPresenterDOFactoryProvider factoryProvider)
		: base(factoryProvider.MediaFactory, factoryProvider.TextDocumentFactory)
	{
	}

	private RhombusShape(IMediaFactory mediaFactory, ITextDocumentFactory textDocumentFactory)
		: base(mediaFactory, textDocumentFactory)
	{
	}

	/// <summary>
	/// Vertices run (0.5,0), (1,0.5), (0.5,1), (0,0.5): top, right, bottom, left, all straight.
	/// </summary>
	protected override IEnumerable<BezierPoint> GeneratePoints()
	{
		return new BezierPoint[]
		{
			new(new Vector2<double>(0.5, 0)),
			new(new Vector2<double>(1, 0.5)),
			new(new Vector2<double>(0.5, 1)),
			new(new Vector2<double>(0, 0.5)),
		};
	}

	/// <summary>
	/// Cloning uses the private constructor, then copies the shared element state.
	/// </summary>
	public override SlideElementBase Clone()
	{
		var element = new RhombusShape(MediaFactory, TextDocumentFactory);
		CopyProperties(element);
		return element;
	}

	protected override Shape SerializeShape()
	{
		return new Shape
		{
			Type = Shape.Types.Type.Rhombus,
		};
	}

	protected override bool IsSyncCompatibleShape(IGraphics.Types.IPath.Types.Shape.Types.Type type)
	{
		return type == IGraphics.Types.IPath.Types.Shape.Types.Type.Rhombus;
	}
}
