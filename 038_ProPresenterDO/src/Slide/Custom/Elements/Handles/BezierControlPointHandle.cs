using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Mathematics;

namespace ProPresenter.DO.Slide.Custom.Elements.Handles
{
  /// <summary>
  /// A handle that moves its control point and, depending on the modifier keys, its opposite control point around the adjacent bezier point's position.
  /// </summary>
  public class BezierControlPointHandle : BezierPointHandle
  {
    #region Static Fields

    private const double HandleRadius     = 4.0;
    private const double HandleEdgeThickness = 1.0;
    /// <summary>
    /// Half a turn in degrees, the rotation that puts the opposite control point directly across
    /// the curve point.
    /// </summary>
    private const double MirrorAngle = 180.0;

    private static readonly Brush FillBrush   = Brushes.White;

    private static readonly Pen   BorderPen   = new Pen(Brushes.Gray, HandleEdgeThickness);

    #endregion

    #region Instance Fields

    /// <summary>
    /// The <see cref="BezierControlPointType"/> that this handle controls.
    /// </summary>
    private readonly BezierControlPointType _controlPointType;

    #endregion

    #region Properties

    /// <inheritdoc />
    public override bool CanSelect => false;

    /// <summary>
    /// Whether or not this handle is controlling the <see cref="BezierNode.Q0"/> control point.
    /// </summary>
    internal bool IsQ0 => _controlPointType == BezierControlPointType.Q0;

    /// <summary>
    /// When the user is dragging the control point, this holds whether or not the angle to the adjacent point should be toggled (i.e.
    /// should a drag rotate a point while holding CMD instead of holding SHIFT?) If true, this toggle has already been applied.
    /// </summary>
    internal bool AngleToggle { get; set; }

    /// <summary>
    /// When the user is dragging the control point, this holds whether or not the distance of the control point from its endpoint
    /// should be toggled (i.e. does holding CMD factor in the distance of the control point or not). If true, this toggle has already
    /// been applied.
    /// </summary>
    internal bool DistanceToggle { get; set; }

    /// <summary>
    /// The <see cref="Vector2{T}"/> this handle is managing.
    /// </summary>
    private Vector2<double> ControlPoint
    {
      get => IsQ0 ? Point.Q0 : Point.Q1;
      set
      {
        if (IsQ0 )
        {
          Point.Q0 = value;
        }
        else
        {
          Point.Q1 = value;
        }
      }
    }

    /// <summary>
    /// The <see cref="Vector2{T}"/> that is opposite of this handle (ie. Q0 -> Q1 etc)
    /// </summary>
    private Vector2<double> OppositeControlPoint
    {
      get => IsQ0 ? Point.Q1 : Point.Q0;
      set
      {
        if (IsQ0 )
        {
          Point.Q1 = value;
        }
        else
        {
          Point.Q0 = value;
        }
      }
    }

    #endregion
    #region Constructors

    /// <summary>
    /// Create a new <see cref="BezierControlPointHandle"/>
    /// </summary>
    /// <param name="point">The point on <paramref name="element"/> that this will handle.</param>
    /// <param name="set">The <see cref="BezierHandleSet"/> that owns this handle.</param>
    /// <param name="controlPointType">The <see cref="BezierControlPointType"/> that this handle controls.</param>
    internal BezierControlPointHandle (BezierPath element, BezierPoint point, BezierHandleSet set, BezierControlPointType controlPointType) : base(element, point, set)
    {
      _controlPointType = controlPointType;
    }

    #endregion

    #region Instance methods

    /// <inheritdoc />
    protected override void MovePoint (Vector2<double> delta)
    {
      // Modifiers are checked every time in case the user presses/releases one of the modifier keys mid-drag.
      MoveControlPoints (Keyboard.Modifiers, delta);
    }

    /// <inheritdoc />
    protected override void OnDragEnded ()
    {
      // The toggles only hold for one drag, so they are cleared before the base class finishes the
      // drag.
      AngleToggle = false;
      DistanceToggle = false;
      base.OnDragEnded ();
    }

    /// <inheritdoc />
    protected override void OnRenderHandle (DrawingContext dc)
    {
      // Straight points draw no control handle even though the handle still exists.
      if (Point.IsCurved)
      {
        dc.DrawEllipse(FillBrush, BorderPen, Vector2<double>.Zero, HandleRadius, HandleRadius);
      }
    }

    /// <inheritdoc />
    protected override void OnUpdateLocation ()
    {
      UpdateLocation(ControlPoint);
    }

    /// <inheritdoc />
    protected override bool DidHandleMove (PropertyChangedEventArgs e)
    {
      // Changes to either control point move this handle, because a locked drag can rewrite the
      // opposite point too.
      switch( e.PropertyName )
      {
        case "Q0":
        case "Q1":
          return true;
      }

      return base.DidHandleMove(e);
    }

    /// <summary>
    /// Move the control points based on the current modifier flags, and toggle values, and user input delta.
    /// </summary>
    /// <param name="modifiers">If the angle or distance are locked because of a modifier key being held, we move the opposite
    /// control point to reflect the movement of the current control point.</param>
    /// <param name="delta">A delta in object space that is how much the parent <see cref="BezierPath.Position"/> changed. This is
    /// applied to the <see cref="ControlPoint"/> to find its new location, and then we calculate how that
    /// should change the <see cref="OppositeControlPoint"/> so that they will reflect the current lock settings.
    /// </param>
    private void MoveControlPoints (ModifierKeys modifiers, Vector2<double> delta)
    {
      // The drag delta is subtracted, so the control point moves against the change in the parent
      // position; the opposite point is then derived from this new value.
      ControlPoint -= delta;
      // Holding Control flips the stored toggle rather than setting it, so a toggle already
      // applied is undone by the key.
      bool distanceToggle = (modifiers.HasFlag(ModifierKeys.Control) ? !DistanceToggle : DistanceToggle) ;
      bool angleToggle = (modifiers.HasFlag(ModifierKeys.Shift) ? !AngleToggle : AngleToggle);

      // With neither lock active only the dragged control point moves and the opposite point keeps
      // its place.
      if (!angleToggle && !distanceToggle)
      {
        return;
      }

      // Locking both angle and length gives an exact mirror: the opposite point is this point
      // rotated half a turn about the curve point, e.g. (2,0) around (0,0) becomes (-2,0).
      if (angleToggle && distanceToggle)
      {
        OppositeControlPoint = ControlPoint.Rotate (Point.Position, MirrorAngle);
        return;
      }

      // The single-lock math runs in world space, so distances and angles are measured without the
      // element's local scaling.
      var q = ControlPoint.ProjectIntoWorldSpace(ElementBounds);
      var q1 = OppositeControlPoint.ProjectIntoWorldSpace(ElementBounds);
      var p = Point.Position.ProjectIntoWorldSpace(ElementBounds);
      // The angle lock keeps the opposite point's own length; the length lock copies the dragged
      // point's length.
      var distance = angleToggle ? q1.Distance (p) : q.Distance (p);
      // Under the angle lock the opposite point points away from the dragged point; otherwise it
      // keeps its current direction relative to the curve point.
      var angle = angleToggle ? p.Angle (q) : q1.Angle(p);
      // A point at the chosen distance along +X from p is rotated by the angle, then mapped back
      // to local space.
      OppositeControlPoint = new Vector2<double> (distance + p.X, p.Y).Rotate(p, angle).ProjectIntoLocalSpace(ElementBounds);
    }

    #endregion
  }
}
