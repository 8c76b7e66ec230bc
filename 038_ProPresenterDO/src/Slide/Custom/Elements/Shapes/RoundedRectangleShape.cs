/*
 * Models a rounded rectangle whose roundness is one value clamped to 0–1, drawn as eight curved
 * Bezier points in unit coordinates. The CornerRadius setter records an undo step, marks the
 * scaled radius stale and invalidates the points. OnSizeChanged does the same, because the scaled
 * radius depends on the aspect ratio. GeneratePoints reads ScaledRadius to place the points. An
 * editor handle on the top edge sits at the scaled radius, and dragging it writes CornerRadius
 * back. Serialization stores only the roundness.
 */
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
/// A round rectangle.
/// </summary>
public class RoundedRectangleShape : ClosedBezierPath
{
  #region Constants

  private const double MIN_RADIUS = 0;
  private const double MAX_RADIUS = 1;

  #endregion

  #region Private Members

  /// <summary>
  /// Defaults to a quarter of the maximum. Halved in ScaledRadius, this gives corners an eighth of
  /// each edge on a square element.
  /// </summary>
  private double _cornerRadius = 0.25;
  /// <summary>
  /// Cleared whenever the radius or the size changes, so ScaledRadius works from current values.
  /// </summary>
  private bool _isScaledRadiusValid;
  private Vector2<double> _scaledRadius = Vector2<double>.Zero;

  private readonly ShapeToolTip _toolTip = new();

  #endregion

  #region Public Properties

  /// <inheritdoc />
  public override string DefaultShapeName => LocalizedStrings.Get("GLOBAL_SHAPE_ROUNDED_RECTANGLE");

  /// <summary>
  /// Gets or sets the radius of the rounded corners.
  /// </summary>
  /// <value>A value between <see cref="MIN_RADIUS"/> and <see cref="MAX_RADIUS"/>.</value>
  public double CornerRadius
  {
    get => _cornerRadius;
    set
    {
      // Out-of-range input is clamped, not rejected: 1.4 becomes 1. The comparison uses the
      // clamped value, so setting 1.4 when the radius is already 1 does nothing.
      double newValue = MathHelper.Clamp(value, MIN_RADIUS, MAX_RADIUS);

      if (_cornerRadius != newValue)
      {
        // Committed before the field changes so the entry captures the old value. With no
        // UndoStack, no undo step is recorded.
        UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementCornerRadius),
                          this, nameof(CornerRadius), _cornerRadius, newValue);

        _cornerRadius = newValue;

        _isScaledRadiusValid = false;

        InvalidatePoints();

        OnPropertyChanged(nameof(CornerRadius));
        OnDataModified();
      }
    }
  }

  /// <summary>
  /// Turns CornerRadius into per-axis fractions of the unit box, so that a corner on a non-square
  /// element spans the same number of units across and down.
  /// </summary>
  private Vector2<double> ScaledRadius
  {
    get
    {
      if (!_isScaledRadiusValid)
      {
        // Halved because two corners share each edge. At the maximum of 1, the points at radius
        // and 1 - radius meet at 0.5.
        double radius = CornerRadius / 2;
        _scaledRadius = new Vector2<double>(radius, radius);

        if (radius != 0)
        {
          // Abs keeps the ratios positive when a size component is negative.
          var absoluteSize = Size.Abs();

          // The longer axis gets the smaller fraction. For a 200x100 element with CornerRadius
          // 0.5, radius is 0.25 and X becomes 100*0.25/200 = 0.125, so the corner is 25 units
          // along both axes. Equal sides skip both branches.
          if (absoluteSize.X < absoluteSize.Y)
          {
            _scaledRadius.Y = absoluteSize.X * radius / absoluteSize.Y;
          }
          else if (absoluteSize.Y < absoluteSize.X)
          {
            _scaledRadius.X = absoluteSize.Y * radius / absoluteSize.X;
          }
        }
      }

      return _scaledRadius;
    }
  }

  #endregion Public Properties

  #region Constructors

  /// <summary>
  /// Initializes a new instance of the <see cref="RoundedRectangleShape"/> class.
  /// </summary>
  /// <param name="factoryProvider">Factory provider</param>
  public RoundedRectangleShape(IProPresenterDOFactoryProvider factoryProvider)
    : this(factoryProvider.MediaFactory, factoryProvider.TextDocumentFactory)
  {
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="RoundedRectangleShape"/> class.
  /// </summary>
  /// <param name="mediaFactory">The media factory to use when constructing the shape and all its resources.</param>
  /// <param name="textDocumentFactory">The text document factory to use when constructing internal text documents.</param>
  public RoundedRectangleShape(IMediaFactory mediaFactory, ITextDocumentFactory textDocumentFactory)
    : base(mediaFactory, textDocumentFactory)
  {
    // The handle sits on the top edge at ScaledRadius.X, mirrored by FlipMode. It is paired with
    // the drag callback and the property filter below.
    CustomHandlesCollection.Add(new ControlHandleData(() => ElementHelper.FlipPoint(FlipMode, new Vector2<double>(ScaledRadius.X, 0)),
                                                      CornerRadiusHandleDragged,
                                                      DidCornerRadiusHandleMove,
                                                      _toolTip));
  }

  #endregion

  #region Protected Methods

  /// <inheritdoc />
  protected override IEnumerable<BezierPoint> GeneratePoints()
  {
    var radius = ScaledRadius;

    // There are two points per corner, and isLeading alternates so each pair bounds one arc around
    // that corner. With radius (0.125, 0.25), the straight top edge runs from x 0.125 to 0.875.
    return new[]
    {
        GeneratePoint(new Vector2<double>(0, radius.Y), new Vector2<double>(0, 0), false),
        GeneratePoint(new Vector2<double>(radius.X, 0), new Vector2<double>(0, 0), true),
        GeneratePoint(new Vector2<double>(1 - radius.X, 0), new Vector2<double>(1, 0), false),
        GeneratePoint(new Vector2<double>(1, radius.Y), new Vector2<double>(1, 0), true),
        GeneratePoint(new Vector2<double>(1, 1 - radius.Y), new Vector2<double>(1, 1), false),
        GeneratePoint(new Vector2<double>(1 - radius.X, 1), new Vector2<double>(1, 1), true),
        GeneratePoint(new Vector2<double>(radius.X, 1), new Vector2<double>(0, 1), false),
        GeneratePoint(new Vector2<double>(0, 1 - radius.Y), new Vector2<double>(0, 1), true)
    };
  }

  #endregion Protected Methods

  #region ISlideElement Members

  /// <inheritdoc />
  public override SlideElementBase Clone()
  {
    var clone = new RoundedRectangleShape(MediaFactory, TextDocumentFactory);
    CopyProperties(clone);
    return clone;
  }

  /// <inheritdoc />
  protected internal override void CopyProperties(SlideElementBase slideElement)
  {
    // A rounded-rectangle target also gets the radius, which its setter clamps and records like
    // any other edit. Other element types get only the shared properties.
    if (slideElement is RoundedRectangleShape rectangleShape)
    {
      rectangleShape.CornerRadius = CornerRadius;
      base.CopyProperties(rectangleShape);
    }
    else
    {
      base.CopyProperties(slideElement);
    }
  }

  #endregion ISlideElement Members

  #region Private Methods

  private BezierPoint GeneratePoint(Vector2<double> position, Vector2<double> corner, bool isLeading)
  {
    // The single control point lies kappa of the way from the position toward the corner, because
    // (position - corner) * (1 - kappa) + corner is measured back from the corner. isLeading
    // decides whether it goes in Q0 or Q1.
    double kappa = Kappa.Value;
    double oppositeKappa = 1 - kappa;
    var controlPoint = ((position - corner) * oppositeKappa) + corner;

    return new BezierPoint
    {
      IsCurved = true,
      Position = position,
      Q0 = isLeading ? controlPoint : position,
      Q1 = isLeading ? position : controlPoint,
    };
  }

  /// <inheritdoc />
  protected override void OnSizeChanged(Vector2<double> oldValue, Vector2<double> newValue, bool applySideEffects = true)
  {
    // Cleared before the base handling runs, because a new aspect ratio changes the scaled radius.
    _isScaledRadiusValid = false;

    InvalidatePoints();

    base.OnSizeChanged(oldValue, newValue, applySideEffects);
  }

  private void CornerRadiusHandleDragged(Vector2<double> startPoint, Vector2<double> lastPoint, Vector2<double> currentPoint)
  {
    // scale maps the handle's X back to CornerRadius. With CornerRadius 0.5 on a 200x100 element,
    // ScaledRadius.X is 0.125 and scale is 4, so dragging to x 0.1 sets 0.4. At zero radius the
    // ratio is undefined, so 1 is used.
    var scale = CornerRadius != 0 ? CornerRadius / ScaledRadius.X : MAX_RADIUS;

    // The pointer is unflipped first so X is read in unflipped unit space. The setter then clamps
    // the product.
    CornerRadius = ElementHelper.FlipPoint(FlipMode, currentPoint).X * scale;

    // Roundness is shown as a truncated whole percent: 0.257 shows as 25.
    _toolTip.TooltipLabel = LocalizedStrings.Get("EDITOR_POPOVER_ROUNDNESS_label", (int)(CornerRadius * 100));
  }

  #endregion Private Methods

  #region protected override Members

  /// <inheritdoc />
  protected override Shape SerializeShape()
  {
    // Only roundness is written. The scaled radius is derived again from the size.
    return new Shape
    {
      Type = Shape.Types.Type.RoundedRectangle,
      RoundedRectangle = new Shape.Types.RoundedRectangle { Roundness = CornerRadius }
    };
  }

  /// <inheritdoc />
  protected override void DeserializeShape(Shape shape)
  {
    // A missing payload reads like an empty one.
    CornerRadius = shape.RoundedRectangle?.Roundness ?? 0;
  }

  #endregion

  #region Private Helpers

  private static bool DidCornerRadiusHandleMove(PropertyChangedEventArgs e)
  {
    // Flipping mirrors the handle and the radius moves it.
    switch (e.PropertyName)
    {
      case nameof(FlipMode):
      case nameof(CornerRadius):
        return true;
      default:
        return false;
    }
  }

  #endregion

  #region IElementCollectionSyncCompatibleElement Members
  protected override bool IsSyncCompatibleShape(IPath.Types.Shape.Types.Type type)
  {
    // Only an entity shape of the rounded-rectangle type counts as compatible.
    return type == IPath.Types.Shape.Types.Type.RoundedRectangle;
  }

  #endregion IElementCollectionSyncCompatibleElement Members
}
