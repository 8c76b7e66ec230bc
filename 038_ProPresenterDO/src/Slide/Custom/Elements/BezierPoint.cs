/*
 * Holds one bezier point and its two control points as undoable properties that raise change
 * events, and converts the point to and from the proto form used by path serialization.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using ProtoPoint = Pro.SerializationInterop.RVProtoData.Graphics.Types.Point;
using ProtoBezierPoint = Pro.SerializationInterop.RVProtoData.Graphics.Types.Path.Types.BezierPoint;

namespace ProPresenter.DO.Slide.Custom.Elements;

/// <summary>
/// A point of a bezier path with its two control points, all in the element's unit space. A point
/// that is not curved draws straight segments: its active control points are the point itself.
/// </summary>
public class BezierPoint : NotifyPropertyChangedBase, ICloneable<BezierPoint>
{
    private Vector2<double> _position;
    private Vector2<double> _q0;
    private Vector2<double> _q1;
    private bool _isCurved;

    public UndoStack? UndoStack { get; set; }

    public Vector2<double> Position
    {
        get => _position;
        // Changing Position also raises change events for ActiveQ0 and ActiveQ1, because an
        // uncurved point reports its position as both. Each change is committed to UndoStack when
        // one is set.
        set => SetValue(nameof(Position), ref _position, value, (o, n) => UndoStack?.Commit(this, nameof(Position), o, n), relatedProperties: [nameof(ActiveQ0), nameof(ActiveQ1)]);
    }

    public Vector2<double> Q0
    {
        get => _q0;
        set => SetValue(nameof(Q0), ref _q0, value, (o, n) => UndoStack?.Commit(this, nameof(Q0), o, n), relatedProperties: [nameof(ActiveQ0)]);
    }

    public Vector2<double> Q1
    {
        get => _q1;
        set => SetValue(nameof(Q1), ref _q1, value, (o, n) => UndoStack?.Commit(this, nameof(Q1), o, n), relatedProperties: [nameof(ActiveQ1)]);
    }

    public bool IsCurved
    {
        get => _isCurved;
        set => SetValue(nameof(IsCurved), ref _isCurved, value, (o, n) => UndoStack?.Commit(this, nameof(IsCurved), o, n), relatedProperties: [nameof(ActiveQ0), nameof(ActiveQ1)]);
    }

    /// <summary>
    /// Example: an uncurved point at (0.5, 0.5) with Q0 at (0.2, 0.5) gives ActiveQ0 (0.5, 0.5);
    /// once IsCurved is set, ActiveQ0 becomes (0.2, 0.5).
    /// </summary>
    public Vector2<double> ActiveQ0 => IsCurved ? Q0 : Position;
    public Vector2<double> ActiveQ1 => IsCurved ? Q1 : Position;

    public BezierPoint() { }

    /// <summary>
    /// A sharp point whose control points lie on it.
    /// </summary>
    public BezierPoint(Vector2<double> position)
    {
        // IsCurved keeps its default of false.
        _position = _q0 = _q1 = position;
    }

    /// <summary>
    /// Copies the fields directly, so no undo entry or change event is raised, and the copy has no
    /// UndoStack.
    /// </summary>
    public BezierPoint Clone() => new() { _position = _position, _q0 = _q0, _q1 = _q1, _isCurved = _isCurved };

    internal ProtoBezierPoint Serialize() => new()
    {
        Point = ToProto(Position),
        Q0 = ToProto(Q0),
        Q1 = ToProto(Q1),
        Curved = IsCurved
    };

    /// <summary>
    /// Also writes the fields directly, skipping undo and notifications.
    /// </summary>
    internal static BezierPoint Deserialize(ProtoBezierPoint point) => new()
    {
        _position = ToVector(point.Point),
        _q0 = ToVector(point.Q0),
        _q1 = ToVector(point.Q1),
        _isCurved = point.Curved
    };

    private static ProtoPoint ToProto(Vector2<double> v) => new() { X = v.X, Y = v.Y };
    /// <summary>
    /// A missing proto point becomes the zero vector.
    /// </summary>
    private static Vector2<double> ToVector(ProtoPoint? p) => p is null ? Vector2<double>.Zero : new Vector2<double>(p.X, p.Y);
}
