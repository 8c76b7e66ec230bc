/*
 * Holds four corner-pin offsets and an enabled flag for one output, keeping each corner within
 * plus or minus a quarter of the output size reported by an IOutputSizeProvider. Each corner
 * setter clamps the value, then hands it to SetValue with OnCornerPinningChanged as the callback,
 * which raises CornerPinningChanged. Bind links the corners both ways to an ICornerValues entity.
 * When the provider's OutputSize changes, the limit properties are re-announced and each corner is
 * reassigned, so it is clamped again against the new limits. Serialize and Deserialize convert to
 * and from the proto CornerValues, with the enabled flag passed separately.
 */
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using System;
using System.ComponentModel;
using System.Reactive.Linq;

namespace ProPresenter.DO.OutputConfiguration;

public class CornerPinningOptions : NotifyPropertyChangedBase
{
    /// <summary>
    /// Fraction of the output size a corner may move in either direction; for a 1920-wide output, X
    /// is limited to -480 through 480.
    /// </summary>
    private const double SizeCapScalar = 0.25;

    private readonly IOutputSizeProvider _outputSizeProvider;

    /// <summary>
    /// Each corner gets its own two-way binding that converts between Vector2 and the entity's
    /// point type; initialize is false, so neither side is copied when the binder is created.
    /// </summary>
    public ObjectBinder<CornerPinningOptions, ICornerValues> Bind(ICornerValues right)
    {
        var screenArrangementBinder = new ObjectBinder<CornerPinningOptions, ICornerValues>(
            this, right);

        screenArrangementBinder.Bind(
            l => l.WhenPropertyChanges(nameof(TopLeft)),
            r => r.TopLeft.WhenValueChanges,
            (l, r) => r.TopLeft.Set(l.TopLeft.ToPoint()),
            (r, l) => l.TopLeft = r.TopLeft.Value.ToVector2d(),
            initialize: false);

        screenArrangementBinder.Bind(
            l => l.WhenPropertyChanges(nameof(TopRight)),
            r => r.TopRight.WhenValueChanges,
            (l, r) => r.TopRight.Set(l.TopRight.ToPoint()),
            (r, l) => l.TopRight = r.TopRight.Value.ToVector2d(),
            initialize: false);

        screenArrangementBinder.Bind(
            l => l.WhenPropertyChanges(nameof(BottomLeft)),
            r => r.BottomLeft.WhenValueChanges,
            (l, r) => r.BottomLeft.Set(l.BottomLeft.ToPoint()),
            (r, l) => l.BottomLeft = r.BottomLeft.Value.ToVector2d(),
            initialize: false);

        screenArrangementBinder.Bind(
            l => l.WhenPropertyChanges(nameof(BottomRight)),
            r => r.BottomRight.WhenValueChanges,
            (l, r) => r.BottomRight.Set(l.BottomRight.ToPoint()),
            (r, l) => l.BottomRight = r.BottomRight.Value.ToVector2d(),
            initialize: false);

        return screenArrangementBinder;
    }

    private bool _isEnabled;

    public bool IsEnabled
    {
        get => _isEnabled;
        // IsEnabled is not clamped and is not part of Bind; it is only carried through
        // CopyProperties, Serialize's caller and Deserialize.
        set => SetValue(nameof(IsEnabled), ref _isEnabled, value, OnCornerPinningChanged);
    }

    public event Action<CornerPinningOptions>? CornerPinningChanged;

    private Vector2<double> _topLeft = Vector2<double>.Zero;

    public Vector2<double> TopLeft
    {
        get => _topLeft;
        // The value is clamped before it is stored, so assigning X = 600 on a 1920-wide output
        // stores 480.
        set => SetValue(nameof(TopLeft), ref _topLeft, ClampValue(value), OnCornerPinningChanged);
    }

    private Vector2<double> _topRight = Vector2<double>.Zero;

    public Vector2<double> TopRight
    {
        get => _topRight;
        set => SetValue(nameof(TopRight), ref _topRight, ClampValue(value), OnCornerPinningChanged);
    }

    private Vector2<double> _bottomLeft = Vector2<double>.Zero;

    public Vector2<double> BottomLeft
    {
        get => _bottomLeft;
        set => SetValue(nameof(BottomLeft), ref _bottomLeft, ClampValue(value), OnCornerPinningChanged);
    }

    private Vector2<double> _bottomRight = Vector2<double>.Zero;

    public Vector2<double> BottomRight
    {
        get => _bottomRight;
        set => SetValue(nameof(BottomRight), ref _bottomRight, ClampValue(value), OnCornerPinningChanged);
    }

    /// <summary>
    /// Computed from the provider on every read, so no cached limit goes stale.
    /// </summary>
    public double MaximumWidth => _outputSizeProvider.OutputSize.X * SizeCapScalar;

    public double MinimumWidth => -MaximumWidth;

    public double MaximumHeight => _outputSizeProvider.OutputSize.Y * SizeCapScalar;

    public double MinimumHeight => -MaximumHeight;


    public CornerPinningOptions(IOutputSizeProvider outputSizeProvider)
    {
        _outputSizeProvider = outputSizeProvider;
        // This subscription is what re-clamps the corners when the output size changes.
        _outputSizeProvider.PropertyChanged += OutputSizeProvider_PropertyChanged;
    }

    /// <summary>
    /// Each corner passes through this instance's clamp, so copied values can differ from the
    /// source's when the two outputs have different sizes.
    /// </summary>
    public void CopyProperties(CornerPinningOptions other)
    {
        IsEnabled = other.IsEnabled;
        TopLeft = other.TopLeft;
        TopRight = other.TopRight;
        BottomLeft = other.BottomLeft;
        BottomRight = other.BottomRight;
    }

    /// <summary>
    /// IsEnabled is left unchanged.
    /// </summary>
    public void ResetAll()
    {
        TopLeft = Vector2<double>.Zero;
        TopRight = Vector2<double>.Zero;
        BottomLeft = Vector2<double>.Zero;
        BottomRight = Vector2<double>.Zero;
    }

    private void OnCornerPinningChanged()
    {
        CornerPinningChanged?.Invoke(this);
    }

    protected internal CornerValues Serialize()
    {
        return new CornerValues { TopLeft = TopLeft.ToProtoPoint(), TopRight = TopRight.ToProtoPoint(), BottomLeft = BottomLeft.ToProtoPoint(), BottomRight = BottomRight.ToProtoPoint() };
    }

    /// <summary>
    /// The flag is applied even when cornerPinning is null; in that case the current corners are
    /// kept.
    /// </summary>
    protected internal void Deserialize(CornerValues? cornerPinning, bool isEnabled)
    {
        IsEnabled = isEnabled;

        if (cornerPinning == null)
        {
            return;
        }

        TopLeft = cornerPinning.TopLeft.ToVector();
        TopRight = cornerPinning.TopRight.ToVector();
        BottomLeft = cornerPinning.BottomLeft.ToVector();
        BottomRight = cornerPinning.BottomRight.ToVector();
    }

    /// <summary>
    /// Each axis is clamped on its own, against its own limit.
    /// </summary>
    private Vector2<double> ClampValue(Vector2<double> value)
    {
        return new Vector2<double>(
            MathHelper.Clamp(value.X, MinimumWidth, MaximumWidth),
            MathHelper.Clamp(value.Y, MinimumHeight, MaximumHeight));
    }

    private void OutputSizeProvider_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Changes to any other provider property are ignored.
        if (e.PropertyName == nameof(IOutputSizeProvider.OutputSize))
            OnOutputSizeChanged();
    }

    private void OnOutputSizeChanged()
    {
        OnPropertyChanged(nameof(MinimumWidth));
        OnPropertyChanged(nameof(MinimumHeight));
        OnPropertyChanged(nameof(MaximumWidth));
        OnPropertyChanged(nameof(MaximumHeight));
        // Reassigning each backing field through its setter reapplies ClampValue, so shrinking the
        // output pulls out-of-range corners inward.
        TopLeft = _topLeft;
        TopRight = _topRight;
        BottomLeft = _bottomLeft;
        BottomRight = _bottomRight;
    }
}
