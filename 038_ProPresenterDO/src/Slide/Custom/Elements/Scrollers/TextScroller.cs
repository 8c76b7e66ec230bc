/*
 * Keeps a slide element's text-scrolling settings, records each setter change on an optional undo
 * stack and raises DataModified. A two-way binder keeps the fields in step with an entity
 * scroller; it writes the fields directly, so changes arriving from the entity side add no undo
 * entry. Serialize and Deserialize convert to and from the proto form, which stores repeat
 * distance as a fraction of the size along the scroll direction and infers whether the fades are
 * linked from their equality. While IsLinked holds, the left and right fades mirror each other and
 * are capped at 0.5.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using EntityTextScroller = Pro.Entity.ISlide.Types.IElement.Types.ITextScroller;
using ProtoTextScroller = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.TextScroller;

namespace ProPresenter.DO.Slide.Custom.Elements.Scrollers;

public class TextScroller : NotifyPropertyChangedBase, ITextScroller, ICloneable<ITextScroller>, IRenderEquatable<ITextScroller>, IRenderHashable
{
    #region Fields

    /// <summary>
    /// Bounds for the fades and for the normalized repeat distance in the proto form.
    /// </summary>
    private const double Minimum = 0d;
    private const double Maximum = 1d;

    private bool _shouldScrollText;
    private double _scrollRate = 0.5;
    private bool _shouldRepeat = true;
    /// <summary>
    /// Size that repeat distance is measured against; GetMaxDimension picks one axis of it.
    /// </summary>
    private Vector2<double> _maxSize = Vector2<double>.One;
    /// <summary>
    /// Absolute distance in the units of MaxSize. With the default size of One, Serialize stores
    /// 100 / 1, which is clamped to 1.
    /// </summary>
    private double _repeatDistance = 100;
    private ScrollingType _scrollDirection;
    private bool _startsOffScreen;
    private double _fadeLeft;
    private double _fadeRight;
    private bool _isLinked = true;
    /// <summary>
    /// Set only while Deserialize runs, so the fade setters neither cap at 0.5 nor mirror, and the
    /// IsLinked callback leaves the fades alone.
    /// </summary>
    private bool _deserializationInProgress;

    #endregion

    public event Action? DataModified;

    #region Properties

    public bool IsLinked
    {
        get => _isLinked;
        set => SetValue(nameof(IsLinked), ref _isLinked, value, (o, n) =>
                {
                    ValueChanged(o, n, UndoActionTypes.TextScrollerSetShouldScrollText);

                    // Turning linking on outside deserialization makes the fades equal. For
                    // example, left 0.7 and right 0.2 take the else branch: FadeRight is set to
                    // 0.8, the linked cap lowers it to 0.5, and its setter mirrors 0.5 into
                    // FadeLeft.
                    if (n && !_deserializationInProgress)
                    {
                        if (_fadeLeft < .5)
                        {
                            FadeLeft = _fadeLeft.Clamp(0, .5);
                            FadeRight = _fadeLeft;
                        }
                        else
                        {
                            FadeRight = 1 - _fadeRight;
                        }
                    }
                }
        );
    }

    public bool ShouldScrollText
    {
        get => _shouldScrollText;
        set => SetValue(nameof(ShouldScrollText), ref _shouldScrollText, value,
            (o, n) => ValueChanged(o, n, UndoActionTypes.TextScrollerSetShouldScrollText));
    }

    public double ScrollRate
    {
        get => _scrollRate;
        // Commits with autoFinalize false, unlike the toggles, so the undo entry is not finalized
        // here.
        set => SetValue(nameof(ScrollRate), ref _scrollRate, value,
            (o, n) => ValueChanged(o, n, UndoActionTypes.TextScrollerSetScrollRate, autoFinalize: false));
    }

    public bool ShouldRepeat
    {
        get => _shouldRepeat;
        set => SetValue(nameof(ShouldRepeat), ref _shouldRepeat, value,
            (o, n) => ValueChanged(o, n, UndoActionTypes.TextScrollerSetShouldRepeat));
    }

    public Vector2<double> MaxSize => _maxSize;

    public double RepeatDistance
    {
        get => _repeatDistance;
        set => SetValue(nameof(RepeatDistance), ref _repeatDistance, value,
            (o, n) => ValueChanged(o, n, UndoActionTypes.TextScrollerSetRepeatDistance, autoFinalize: false));
    }

    public ScrollingType ScrollDirection
    {
        get => _scrollDirection;
        set => SetValue(nameof(ScrollDirection), ref _scrollDirection, value,
            (o, n) => ValueChanged(o, n, UndoActionTypes.TextScrollerSetScrollDirection));
    }

    public bool StartsOffScreen
    {
        get => _startsOffScreen;
        set => SetValue(nameof(StartsOffScreen), ref _startsOffScreen, value,
            (o, n) => ValueChanged(o, n, UndoActionTypes.TextScrollerChangeStartsOffScreen));
    }

    public double FadeLeft
    {
        get => _fadeLeft;
        // The cap depends on the linked state: [0, 0.5] when linked and not deserializing,
        // otherwise [0, 1]. A linked change is then copied into FadeRight, whose own mirror passes
        // the same value back.
        set => SetValue(nameof(FadeLeft), ref _fadeLeft, value.Clamp(Minimum, IsLinked && !_deserializationInProgress ? 0.5 : Maximum), (o, n) =>
        {
            ValueChanged(o, n, UndoActionTypes.TextScrollerSetFadeLeft, autoFinalize: false);

            if (IsLinked && !_deserializationInProgress)
            {
                FadeRight = n;
            }
        });
    }

    public double FadeRight
    {
        get => _fadeRight;
        set => SetValue(nameof(FadeRight), ref _fadeRight, value.Clamp(Minimum, IsLinked && !_deserializationInProgress ? 0.5 : Maximum), (o, n) =>
        {
            ValueChanged(o, n, UndoActionTypes.TextScrollerSetFadeRight, autoFinalize: false);

            if (IsLinked && !_deserializationInProgress)
            {
                FadeLeft = n;
            }
        });
    }

    public UndoStack? UndoStack { get; set; }

    #endregion

    /// <summary>
    /// Each Bind pairs a change stream on this scroller with one on the entity, a push from left to
    /// right, and a write from right to left. The right-to-left writes go straight to the backing
    /// field and raise only DataModified, skipping undo and fade mirroring. Fades are still clamped
    /// by IsLinked alone. RepeatDistance is copied in absolute units, without the fraction
    /// conversion that Serialize uses. MaxSize and IsLinked are not bound.
    /// </summary>
    public static ObjectBinder<TextScroller, EntityTextScroller> CreateBinder(TextScroller left, EntityTextScroller right)
    {
        var binder = new ObjectBinder<TextScroller, EntityTextScroller>(left, right);

        binder
            .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(ShouldScrollText)),
                r => r.ShouldScroll.WhenValueChanges,
                (l, r) => r.ShouldScroll.Set(l.ShouldScrollText),
                (r, l) => l.SetValue(nameof(ShouldScrollText), ref l._shouldScrollText, r.ShouldScroll.Value, (_, _) => l.OnDataModified()))
            .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(ScrollRate)),
                r => r.ScrollRate.WhenValueChanges,
                (l, r) => r.ScrollRate.Set(l.ScrollRate),
                (r, l) => l.SetValue(nameof(ScrollRate), ref l._scrollRate, r.ScrollRate.Value, (_, _) => l.OnDataModified()))
            .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(ShouldRepeat)),
                r => r.ShouldRepeat.WhenValueChanges,
                (l, r) => r.ShouldRepeat.Set(l.ShouldRepeat),
                (r, l) => l.SetValue(nameof(ShouldRepeat), ref l._shouldRepeat, r.ShouldRepeat.Value, (_, _) => l.OnDataModified()))
            .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(RepeatDistance)),
                r => r.RepeatDistance.WhenValueChanges,
                (l, r) => r.RepeatDistance.Set(l.RepeatDistance),
                (r, l) => l.SetValue(nameof(RepeatDistance), ref l._repeatDistance, r.RepeatDistance.Value, (_, _) => l.OnDataModified()))
            .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(ScrollDirection)),
                r => r.ScrollingDirection.WhenValueChanges,
                (l, r) => r.ScrollingDirection.Set(l.ScrollDirection.ToEntityDirection()),
                (r, l) => l.SetValue(nameof(ScrollDirection), ref l._scrollDirection, r.ScrollingDirection.Value.ToScrollingType(), (_, _) => l.OnDataModified()))
            .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(StartsOffScreen)),
                r => r.StartsOffScreen.WhenValueChanges,
                (l, r) => r.StartsOffScreen.Set(l.StartsOffScreen),
                (r, l) => l.SetValue(nameof(StartsOffScreen), ref l._startsOffScreen, r.StartsOffScreen.Value, (_, _) => l.OnDataModified()))
            .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(FadeLeft)),
                r => r.FadeLeft.WhenValueChanges,
                (l, r) => r.FadeLeft.Set(l.FadeLeft),
                (r, l) => l.SetValue(nameof(FadeLeft), ref l._fadeLeft, r.FadeLeft.Value.Clamp(Minimum, l.IsLinked ? 0.5 : Maximum), (_, _) => l.OnDataModified()))
            .Bind(l => ObservableHelpers.WhenPropertyChanges(l, nameof(FadeRight)),
                r => r.FadeRight.WhenValueChanges,
                (l, r) => r.FadeRight.Set(l.FadeRight),
                (r, l) => l.SetValue(nameof(FadeRight), ref l._fadeRight, r.FadeRight.Value.Clamp(Minimum, l.IsLinked ? 0.5 : Maximum), (_, _) => l.OnDataModified()));

        return binder;
    }

    /// <summary>
    /// Returns false for null and for any ITextScroller that is not a TextScroller. MaxSize,
    /// IsLinked and UndoStack take no part in the comparison.
    /// </summary>
    public bool RenderEquals([NotNullWhen(true)] ITextScroller? other)
    {
        return other is TextScroller scroller
               && _shouldScrollText == scroller._shouldScrollText
               && _scrollRate == scroller._scrollRate
               && _shouldRepeat == scroller._shouldRepeat
               && _repeatDistance == scroller._repeatDistance
               && _scrollDirection == scroller._scrollDirection
               && _startsOffScreen == scroller._startsOffScreen
               && _fadeLeft == scroller._fadeLeft
               && _fadeRight == scroller._fadeRight;
    }

    /// <summary>
    /// Hashes the same eight fields that RenderEquals compares, so render-equal scrollers get equal
    /// hashes.
    /// </summary>
    public int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(
        _shouldScrollText, _scrollRate, _shouldRepeat, _repeatDistance, _scrollDirection, _startsOffScreen, _fadeLeft, _fadeRight);

    public ProtoTextScroller Serialize()
    {
        // Example: horizontal scrolling with MaxSize (400, 200) and RepeatDistance 100 stores 100
        // / 400 = 0.25. A zero dimension stores 0 instead of dividing.
        var maxDimension = GetMaxDimension();

        return new ProtoTextScroller
        {
            ShouldScroll = ShouldScrollText,
            ShouldRepeat = ShouldRepeat,
            ScrollRate = ScrollRate,
            RepeatDistance = (maxDimension == 0 ? 0 : RepeatDistance / maxDimension).Clamp(Minimum, Maximum),
            ScrollingDirection = ScrollDirection.ToProtoDirection(),
            StartsOffScreen = StartsOffScreen,
            FadeLeft = FadeLeft,
            FadeRight = FadeRight
        };
    }

    public void Deserialize(ProtoTextScroller? protoTextScroller)
    {
        // A null proto leaves every setting unchanged.
        if (protoTextScroller == null)
        {
            return;
        }

        _deserializationInProgress = true;

        // These assignments go through the public setters, so each one still reaches ValueChanged
        // and, with an UndoStack attached, is committed to it.
        ShouldScrollText = protoTextScroller.ShouldScroll;
        ShouldRepeat = protoTextScroller.ShouldRepeat;
        ScrollRate = protoTextScroller.ScrollRate;
        // Direction is set before RepeatDistance because GetMaxDimension reads it. Example: 0.25
        // with vertical scrolling and MaxSize (400, 200) gives 0.25 * 200 = 50.
        ScrollDirection = protoTextScroller.ScrollingDirection.ToScrollingType();
        RepeatDistance = protoTextScroller.RepeatDistance.Clamp(Minimum, Maximum) * GetMaxDimension();
        StartsOffScreen = protoTextScroller.StartsOffScreen;
        // With the flag set, each fade keeps its own value within [0, 1] and is not copied to the
        // other.
        FadeLeft = protoTextScroller.FadeLeft;
        FadeRight = protoTextScroller.FadeRight;
        // Linking is decided last from the stored fades, with a tolerance of 0.0002, and the flag
        // keeps its callback from rewriting them.
        IsLinked = Math.Abs(protoTextScroller.FadeLeft - protoTextScroller.FadeRight) < 0.0002;

        _deserializationInProgress = false;
    }

    public ITextScroller Clone()
    {
        // Copies the fields directly, so the setters, undo commits and notifications are bypassed.
        // IsLinked falls back to its default of true, and neither UndoStack nor the DataModified
        // handlers are carried over.
        return new TextScroller
        {
            _shouldScrollText = _shouldScrollText,
            _scrollRate = _scrollRate,
            _shouldRepeat = _shouldRepeat,
            _maxSize = _maxSize,
            _repeatDistance = _repeatDistance,
            _scrollDirection = _scrollDirection,
            _startsOffScreen = _startsOffScreen,
            _fadeLeft = _fadeLeft,
            _fadeRight = _fadeRight
        };
    }

    private double GetMaxDimension() => GetMaxDimension(_maxSize);

    /// <summary>
    /// Vertical directions measure along Y; every other direction measures along X.
    /// </summary>
    private double GetMaxDimension(Vector2<double> size) => ScrollDirection.IsVertical() ? size.Y : size.X;

    /// <summary>
    /// CallerMemberName supplies the name of the property whose setter ran, which becomes the undo
    /// entry's target.
    /// </summary>
    private void ValueChanged(object? oldValue, object? newValue, UndoActionTypes undoAction, [CallerMemberName] string? name = null, bool autoFinalize = true)
    {
        UndoStack?.Commit(undoAction.ToAction(), this, name, oldValue, newValue, autoFinalize: autoFinalize);
        OnDataModified();
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    /// <summary>
    /// With side effects, RepeatDistance is clamped into [0, new dimension] through its setter,
    /// which records undo. For example, 100 with a new horizontal size of (80, 50) becomes 80.
    /// Passing false only stores the size.
    /// </summary>
    public void UpdateMaxSize(Vector2<double> value, bool applySideEffects = true)
    {
        SetValue(nameof(MaxSize), ref _maxSize, value, (_, n) =>
        {
            if (applySideEffects)
            {
                RepeatDistance = RepeatDistance.Clamp(0, GetMaxDimension(n));
            }
        });
    }
}
