using System.ComponentModel;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.DO.Utility;
using Pro.Editor.Canvas.Handles;
using Pro.Editor.Canvas.ToolTips;
using Pro.Entity;
using Pro.Localization;
using IPath = Pro.Entity.IGraphics.Types.IPath;
using Shape = Pro.SerializationInterop.RVProtoData.Graphics.Types.Path.Types.Shape;

namespace ProPresenter.DO.Slide.Custom.Elements.Shapes;

/// <summary>
/// Geometry representing a star.
/// </summary>
public class StarShape : PolygonShape
{
  #region Constants

  /// <summary>
  /// CenterRadius is clamped to this range before use.
  /// </summary>
  private const double MIN_RADIUS = 0;
  private const double MAX_RADIUS = 1;

  private double _centerRadius = 0.5;

  private readonly ShapeToolTip _toolTip = new();

  #endregion

  #region Public Properties

  public override string SlidePopoverLabel => LocalizedStrings.Get("EDITOR_POPOVER_STAR_POINT_COUNT_title");
  public override string DefaultShapeName => LocalizedStrings.Get("GLOBAL_SHAPE_STAR");

  /// <summary>
  /// Gets or sets a value dictating how large to make the center star point.
  /// </summary>
  /// <value>A value between <see cref="MIN_RADIUS"/> and <see cref="MAX_RADIUS"/>.</value>
  public double CenterRadius
  {
    get => _centerRadius;
    set
    {
      double newValue = MathHelper.Clamp(value, MIN_RADIUS, MAX_RADIUS);

      if (_centerRadius != newValue)
      {
        // The undo entry is committed before the field changes, so it holds the old and new
        // clamped values.
        UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementCenterRadius),
                          this, nameof(CenterRadius), _centerRadius, newValue);

        _centerRadius = newValue;

        InvalidatePoints();

        OnDataModified();
        OnPropertyChanged(nameof(CenterRadius));
      }
    }
  }

  #endregion Public Properties

  #region Constructors

  /// <summary>
  /// Initializes a new instance of the <see cref="StarShape"/> class.
  /// </summary>
  public StarShape(IProPresenterDOFactoryProvider factoryProvider)
    : this(factoryProvider.MediaFactory, factoryProvider.TextDocumentFactory)
  {
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="StarShape"/> class.
  /// </summary>
  /// <param name="mediaFactory">The media factory to use when constructing the shape and all its resources.</param>
  /// <param name="textDocumentFactory">The text document factory to use when constructing internal text documents.</param>
  private StarShape(IMediaFactory mediaFactory, ITextDocumentFactory textDocumentFactory)
    : base(mediaFactory, textDocumentFactory)
  {
    CustomHandlesCollection.Add(new ControlHandleData(GetCenterRadiusHandlePosition,
                                                      CenterRadiusHandleDragged,
                                                      DidCenterRadiusHandleMove,
                                                      _toolTip));
  }

  #endregion

  #region Protected Methods

  /// <inheritdoc />
  protected override IEnumerable<BezierPoint> GeneratePoints()
  {
    var verticies = new List<BezierPoint>();

    // Half the angle between two outer points, so outer and inner vertices alternate. Five points
    // give 36 degrees.
    double rotation = 360 / (PointCount * 2d);

    var outerPoint = new Vector2<double>(0.5, 0);
    // The inner vertex lies CenterRadius/2 below the top on the vertical centre line. A larger
    // CenterRadius moves it inward.
    var innerPoint = new Vector2<double>(0.5, CenterRadius / 2);

    bool outerPointTurn = true;

    // Each step alternates between the outer and inner templates, rotated about Origin.
    for (double rot = 0; rot < 360; rot += rotation)
    {
      verticies.Add(new BezierPoint((outerPointTurn ? outerPoint : innerPoint).Rotate(Origin, rot)));
      outerPointTurn = !outerPointTurn;
    }

    return verticies;
  }

  #endregion Protected Methods

  #region ISlideElement Members

  /// <inheritdoc />
  public override SlideElementBase Clone()
  {
    var clone = new StarShape(MediaFactory, TextDocumentFactory);
    CopyProperties(clone);
    return clone;
  }

  /// <inheritdoc />
  protected internal override void CopyProperties(SlideElementBase slideElement)
  {
    if (slideElement is StarShape starShape)
    {
      starShape.CenterRadius = CenterRadius;
      base.CopyProperties(starShape);
    }
    else
    {
      base.CopyProperties(slideElement);
    }
  }

  #endregion ISlideElement Members

  #region Private Methods

  private Vector2<double> GetCenterRadiusHandlePosition()
  {
    double rotation = 360 / (PointCount * 2d);
    // The handle sits on the first inner vertex, one half-step from the top point.
    var point = new Vector2<double>(0.5, CenterRadius / 2).Rotate(Origin, rotation);
    return ElementHelper.FlipPoint(FlipMode, point);
  }

  private void CenterRadiusHandleDragged(Vector2<double> startPoint, Vector2<double> lastPoint, Vector2<double> currentPoint)
  {
    var actualRotation = 360 / (PointCount * 2d);

    if (FlipMode.HasFlag(ElementFlipMode.Horizontal))
    {
      actualRotation -= 2 * actualRotation;
    }

    if (FlipMode.HasFlag(ElementFlipMode.Vertical))
    {
      actualRotation += 2 * actualRotation;
    }

    // Rotating the pointer back by the half-step puts it on the vertical line. Doubling its Y
    // inverts the CenterRadius/2 used for the inner vertex.
    CenterRadius = currentPoint.Rotate(Origin, -actualRotation).Y * 2;
    // The label shows the inner radius (1 - CenterRadius) as a truncated percentage.
    _toolTip.TooltipLabel = LocalizedStrings.Get("EDITOR_POPOVER_RADIUS_label", (int)((1 - CenterRadius) * 100));
  }

  #endregion Private Methods

  #region Protected override Members

  /// <inheritdoc />
  protected override Shape SerializeShape()
  {
    return new Shape
    {
      Type = Shape.Types.Type.Star,
      Star = new Shape.Types.Star
      {
        InnerRadius = 1 - CenterRadius,
        NumberPoints = (uint)PointCount
      }
    };
  }

  /// <inheritdoc />
  protected override void DeserializeShape(Shape shape)
  {
    // A missing star payload reads like an empty one.
    PointCount = (int)(shape.Star?.NumberPoints ?? 0);
    CenterRadius = 1 - (shape.Star?.InnerRadius ?? 0);
  }

  /// <inheritdoc />
  protected override void OnPointsDeserialized(BezierPoint[] points)
  {
    // For Star, the number of the points in the shape is half
    // of the points delivered in the points deserialization.
    PointCount = points.Length / 2;
    // Deserialized points alternate outer and inner, so 10 points give 5 star points.
    CenterRadius = CalculateInnerRadiusForStar(points);
  }

  #endregion

  #region Private Helpers

  private static bool DidCenterRadiusHandleMove(PropertyChangedEventArgs e)
  {
    switch (e.PropertyName)
    {
      case nameof(FlipMode):
      case nameof(CenterRadius):
      // PointCount changes the half-step angle, and therefore the handle position.
      case nameof(PointCount):
        return true;
      default:
        return false;
    }
  }

  /// <summary>
  /// Calculates the inner point radius of the Star shape from the given points
  /// </summary>
  /// <param name="points">Points to use for the calculation</param>
  /// <returns> Inner Radius value, based on the smalled distance to the center</returns>
  private static double CalculateInnerRadiusForStar(BezierPoint[] points)
  {
    // Distances above 1 are ignored, so with no closer point the result is 1 - 2 = -1, which the
    // CenterRadius setter clamps to 0.
    var smallestDistances = 1d;

    // calculate the distance from each point to the center
    foreach (var point in points)
    {
      smallestDistances = Math.Min(point.Position.Distance(Origin), smallestDistances);
    }

    // the empirical inner radius of a Star Shape
    smallestDistances = 1 - smallestDistances * 2;
    // The closest point is taken as the inner vertex. For example, a distance of 0.2 gives 1 - 0.4
    // = 0.6.
    return smallestDistances;
  }

  #endregion

  #region IElementCollectionSyncCompatibleElement Members
  protected override bool IsSyncCompatibleShape(IPath.Types.Shape.Types.Type type)
  {
    return type == IPath.Types.Shape.Types.Type.Star;
  }

  #endregion IElementCollectionSyncCompatibleElement Members
}
