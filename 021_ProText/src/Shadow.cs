/*
 * Holds the drop-shadow values with their defaults and raises property change notifications
 * through the base class's SetValue. The lambda given to SetValue hands the old and new values to
 * Commit. Commit records them under a per-property undo action type when an undo stack is
 * attached. Equality, hashing and Clone all cover the same six values.
 */
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.Text.Reversibility;

namespace Pro.Text;

/// <summary>
/// Drop shadow of a text document. Each change is recorded on UndoStack when one is attached.
/// </summary>
public class Shadow : NotifyPropertyChangedBase, IEquatable<Shadow>, ICloneable<Shadow>
{
    private bool _isEnabled;
    /// <summary>
    /// A new shadow starts disabled and black, at 75% opacity, with a blur radius and offset of 5.
    /// </summary>
    private double _blurRadius = 5;
    private double _opacity = 0.75;
    private Color _color = Colors.Black;
    private Angle<double> _angle = new(315, true);
    private double _offset = 5;

    public UndoStack? UndoStack { get; set; }

    public bool IsEnabled
    {
        get => _isEnabled;
        set => SetValue(nameof(IsEnabled), ref _isEnabled, value, (o, n) => Commit(UndoActionTypes.TextShadowEnabled, nameof(IsEnabled), o, n));
    }

    public double BlurRadius
    {
        get => _blurRadius;
        set => SetValue(nameof(BlurRadius), ref _blurRadius, value, (o, n) => Commit(UndoActionTypes.TextShadowBlurRadius, nameof(BlurRadius), o, n));
    }

    public double Opacity
    {
        get => _opacity;
        set => SetValue(nameof(Opacity), ref _opacity, value, (o, n) => Commit(UndoActionTypes.TextShadowOpacity, nameof(Opacity), o, n));
    }

    public Color Color
    {
        get => _color;
        set => SetValue(nameof(Color), ref _color, value, (o, n) => Commit(UndoActionTypes.TextShadowColor, nameof(Color), o, n));
    }

    public Angle<double> Angle
    {
        get => _angle;
        set => SetValue(nameof(Angle), ref _angle, value, (o, n) => Commit(UndoActionTypes.TextShadowAngle, nameof(Angle), o, n));
    }

    public double Offset
    {
        get => _offset;
        set => SetValue(nameof(Offset), ref _offset, value, (o, n) => Commit(UndoActionTypes.TextShadowOffset, nameof(Offset), o, n));
    }

    private void Commit<T>(UndoActionTypes type, string property, T oldValue, T newValue)
        => UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(type), this, property, oldValue, newValue);

    public override int GetHashCode() => HashCodeHelper.GenerateHashCode(_isEnabled, _blurRadius, _opacity, _color, _angle, _offset);

    public override bool Equals(object? obj) => obj is Shadow other && Equals(other);

    /// <summary>
    /// Doubles are compared exactly, so values that differ only by rounding are unequal; the hash
    /// uses the same fields, which keeps it consistent with Equals.
    /// </summary>
    public bool Equals(Shadow? other) =>
        other is not null &&
        _isEnabled == other._isEnabled &&
        _blurRadius == other._blurRadius &&
        _opacity == other._opacity &&
        _color == other._color &&
        _angle == other._angle &&
        _offset == other._offset;

    /// <summary>Copies the values only; the clone has no undo stack.</summary>
    public Shadow Clone() => new()
    {
        _isEnabled = _isEnabled,
        _blurRadius = _blurRadius,
        _opacity = _opacity,
        _color = _color,
        _angle = _angle,
        _offset = _offset,
    };

    public static bool operator ==(Shadow? lhs, Shadow? rhs) => lhs.NullableEquals(rhs);
    public static bool operator !=(Shadow? lhs, Shadow? rhs) => !lhs.NullableEquals(rhs);
}
