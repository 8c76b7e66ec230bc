using ProPresenter.DO.DependencyInjection;
using Pro.Entity;
using IPath = Pro.Entity.IGraphics.Types.IPath;


#nullable disable

namespace ProPresenter.DO.Slide.Custom.Elements.Shapes;

/// <summary>
/// Provides helper methods for instantiating shape elements.
/// </summary>
public static class ShapeHelper
{
  #region Constants

  // Used to identify changes to a shape that can be sync'ed without needed a full re-serialization
  // (as dictated by hardware syncing capabilities)
  internal static readonly string[] EntityShapePropertyNames =
  {
    nameof(StarShape.CenterRadius),
    nameof(StarShape.PointCount),
    nameof(RightArrowShape.Corner),
    nameof(RoundedRectangleShape.CornerRadius),
  };

  #endregion

  #region Public Methods

  /// <summary>
  /// Creates a shape based on a <see cref="IPath"/>.
  /// </summary>
  /// <param name="path">The rendering info of the shape.</param>
  /// <param name="isTextElement">Indicates if the shape belongs to a text element.</param>
  /// <param name="factoryProvider">Factory provider.</param>
  /// <returns>The constructed shape.</returns>
  public static BezierPath CreateShape(this IPath path, bool isTextElement, IProPresenterDOFactoryProvider factoryProvider)
  {
    // Both Shape and Closed are read through .Value.
    return CreateShape(path.Shape.Value, path.Closed.Value, isTextElement, factoryProvider);
  }

  /// <summary>
  /// Creates a shape based on a <see cref="IPath.Types.Shape"/>.
  /// </summary>
  /// <param name="shape">Type of shape.</param>
  /// <param name="closed">Whether this shape should be closed.</param>
  /// <param name="isTextElement">Indicates if the shape belongs to a text element.</param>
  /// <param name="factoryProvider">Factory provider.</param>
  /// <returns>The constructed shape.</returns>
  public static BezierPath CreateShape(IPath.Types.Shape shape, bool closed, bool isTextElement, IProPresenterDOFactoryProvider factoryProvider)
  {
    // Backdrop and Rectangle map to the same classes. Text elements get a TextShape without
    // default styling, so the stored fill and text settings are not overwritten.
    BezierPath path = shape.Type switch
    {
      IPath.Types.Shape.Types.Type.Rectangle => isTextElement ? new TextShape(factoryProvider, false) : new RectangleShape(factoryProvider),
      IPath.Types.Shape.Types.Type.Ellipse => new EllipseShape(factoryProvider),
      IPath.Types.Shape.Types.Type.IsoscelesTriangle => new IsoscelesTriangleShape(factoryProvider),
      IPath.Types.Shape.Types.Type.RightTriangle => new RightTriangleShape(factoryProvider),
      IPath.Types.Shape.Types.Type.Rhombus => new RhombusShape(factoryProvider),
      IPath.Types.Shape.Types.Type.Star => new StarShape(factoryProvider),
      IPath.Types.Shape.Types.Type.Polygon => new PolygonShape(factoryProvider),
      IPath.Types.Shape.Types.Type.Custom => new CustomShape(factoryProvider.MediaFactory, factoryProvider.TextDocumentFactory),
      IPath.Types.Shape.Types.Type.RightArrow => new RightArrowShape(factoryProvider),
      IPath.Types.Shape.Types.Type.DoubleArrow => new DoubleArrowShape(factoryProvider),
      IPath.Types.Shape.Types.Type.RoundedRectangle => new RoundedRectangleShape(factoryProvider),
      _ => throw new NotSupportedException($"Unsupported shape type {shape.Type}"),
    };

    // Only sets properties when the additional-data kind matches the shape class. Mismatched or
    // absent data leaves the defaults.
    ApplyAdditionalData(path, shape.AdditionalData);

    if (!closed)
    {
      //open a closed shape
      path = new OpenBezierPath();
    }

    return path;
  }

  /// <summary>
  /// Applies additional, shape-dependent properties
  /// </summary>
  /// <param name="shape">The shape to apply data to</param>
  /// <param name="additionalData">The data to preset on the shape</param>
  public static void ApplyAdditionalData(this BezierPath shape, IPath.Types.Shape.Types.AdditionalData additionalData)
  {
    switch (shape)
    {
      case StarShape star when additionalData is IPath.Types.Shape.Types.AdditionalData.Star starData:
        // The stored inner radius is the complement of CenterRadius, so a stored 0.3 becomes 0.7.
        // The setter clamps the value and records undo if an undo stack is attached.
        star.CenterRadius = 1 - starData._Star.InnerRadius;
        // NumberPoints is stored unsigned and narrowed to int here.
        star.PointCount = (int)starData._Star.NumberPoints;
        break;
      case PolygonShape polygon when additionalData is IPath.Types.Shape.Types.AdditionalData.Polygon polygonData:
        polygon.PointCount = (int)polygonData._Polygon.NumberSides;
        break;
      case RightArrowShape arrow when additionalData is IPath.Types.Shape.Types.AdditionalData.Arrow arrowData:
        arrow.Corner = arrowData._Arrow.Corner.ToVector2d();
        break;
      case RoundedRectangleShape roundedRect when additionalData is IPath.Types.Shape.Types.AdditionalData.RoundedRectangle roundedRectData:
        roundedRect.CornerRadius = roundedRectData._RoundedRectangle.Roundness;
        break;
    }
  }

  /// <summary>
  /// Creates a <see cref="IPath.Types.Shape"/> based on a shape type
  /// </summary>
  /// <param name="element">Slide element to save the type out for</param>
  /// <returns>A Shape entity</returns>
  public static IPath.Types.Shape CreateEntityShape(this SlideElementBase element)
  {
    // Derived classes must appear before their bases. StarShape is matched before PolygonShape,
    // and TextShape falls under RectangleShape, so it saves as Rectangle. Anything unknown is
    // saved as Custom.
    return element switch
    {
      RectangleShape => new IPath.Types.Shape(IPath.Types.Shape.Types.Type.Rectangle),
      EllipseShape => new IPath.Types.Shape(IPath.Types.Shape.Types.Type.Ellipse),
      IsoscelesTriangleShape => new IPath.Types.Shape(IPath.Types.Shape.Types.Type.IsoscelesTriangle),
      RightTriangleShape => new IPath.Types.Shape(IPath.Types.Shape.Types.Type.RightTriangle),
      RhombusShape => new IPath.Types.Shape(IPath.Types.Shape.Types.Type.Rhombus),
      StarShape shape => new IPath.Types.Shape(IPath.Types.Shape.Types.Type.Star, new IPath.Types.Shape.Types.AdditionalData.Star(new IPath.Types.Shape.Types.Star(1 - shape.CenterRadius, (uint)shape.PointCount))),
      PolygonShape shape => new IPath.Types.Shape(IPath.Types.Shape.Types.Type.Polygon, new IPath.Types.Shape.Types.AdditionalData.Polygon(new IPath.Types.Shape.Types.Polygon((uint)shape.PointCount))),
      DoubleArrowShape shape => new IPath.Types.Shape(IPath.Types.Shape.Types.Type.DoubleArrow, new IPath.Types.Shape.Types.AdditionalData.Arrow(new IPath.Types.Shape.Types.Arrow(shape.Corner.ToPoint()))),
      CustomShape => new IPath.Types.Shape(IPath.Types.Shape.Types.Type.Custom),
      RightArrowShape shape => new IPath.Types.Shape(IPath.Types.Shape.Types.Type.RightArrow, new IPath.Types.Shape.Types.AdditionalData.Arrow(new IPath.Types.Shape.Types.Arrow(shape.Corner.ToPoint()))),
      RoundedRectangleShape shape => new IPath.Types.Shape(IPath.Types.Shape.Types.Type.RoundedRectangle, new IPath.Types.Shape.Types.AdditionalData.RoundedRectangle(new IPath.Types.Shape.Types.RoundedRectangle(shape.CornerRadius))),
      _ => new IPath.Types.Shape(IPath.Types.Shape.Types.Type.Custom),
    };
  }

  #endregion
}
