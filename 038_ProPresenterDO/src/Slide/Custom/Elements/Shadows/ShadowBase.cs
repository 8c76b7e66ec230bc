/*
 * Holds the settings shared by every shadow kind: enabled flag, blur radius, offset, opacity,
 * angle and color. Each public setter passes true for isReversible to its change handler. That
 * handler commits an undo entry when an UndoStack is set, then raises VisualInvalidated and
 * DataModified. CreateBinder keeps these fields in two-way sync with an entity shadow, and
 * Serialize/Deserialize convert to and from the proto Shadow. Subclasses supply Type and Clone,
 * and Clone can use CopyProperties.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Concurrency;
using System.Windows.Media;
using Pro.DO.Utility;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using static Pro.Entity.IGraphics.Types;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Slide.Custom.Elements.Shadows;

public abstract class ShadowBase: NotifyPropertyChangedBase, IShadow
{
	public abstract ShadowType Type { get; }

	public bool IsEnabled
	{
		get => _isEnabled;
		set => SetValue(nameof(IsEnabled), ref _isEnabled, value, (o, n) => OnIsEnabledChanged(o, n, true));
	}
	private bool _isEnabled;

	public double BlurRadius
	{
		get => _blurRadius;
		set => SetValue(nameof(BlurRadius), ref _blurRadius, value, (o, n) => OnBlurRadiusChanged(o, n, true));
	}
	private double _blurRadius = 5;

	public double Offset
	{
		get => _offset;
		// Negative offsets are stored as 0; for example, setting -3 stores 0.
		set => SetValue(nameof(Offset), ref _offset, Math.Max(value, 0), (o, n) => OnOffsetChanged(o, n, true));
	}
	private double _offset = 5;

	public double Opacity
	{
		get => _opacity;
		// Opacity is clamped to the range 0 to 1; for example, setting 1.4 stores 1.
		set => SetValue(nameof(Opacity), ref _opacity, MathHelper.Clamp(value, 0, 1), (o, n) => OnOpacityChanged(o, n, true));
	}
	private double _opacity = 0.75;

	public Angle<double> Angle
	{
		get => _angle;
		set => SetValue(nameof(Angle), ref _angle, value, (o, n) => OnAngleChanged(o, n, true));
	}
	private Angle<double> _angle = new(45, false);

	public Color Color
	{
		get => _color;
		set => SetValue(nameof(Color), ref _color, value, (o, n) => OnColorChanged(o, n, true));
	}
	private Color _color = Colors.Black;

	/// <summary>
	/// When this is null, the change handlers skip the undo commit but still raise both events.
	/// </summary>
	public UndoStack? UndoStack { get; set; }

	public event Action? VisualInvalidated;

	public event Action<IShadow>? DataModified;

	/// <summary>
	/// Each Bind pairs a change source on each side with a push to the entity and a pull into this
	/// object. The pull writes the backing field through SetValue and passes isReversible false, so
	/// a change that comes from the entity records no undo entry but still invalidates and
	/// notifies. The pull repeats the setters' clamps for Offset and Opacity.
	/// </summary>
	public IReadOnlyObjectBinder<IShadow, Pro.Entity.IGraphics.Types.IShadow> CreateBinder(IEntityFactory entityFactory, Pro.Entity.IGraphics.Types.IShadow right) => new ObjectBinder<ShadowBase, Pro.Entity.IGraphics.Types.IShadow>(this, right)
		.Bind(
			l => l.WhenPropertyChanges(nameof(IsEnabled)),
			r => r.Enable.WhenValueChanges,
			(l, r) => r.Enable.Set(l.IsEnabled),
			(r, l) => l.SetValue(nameof(IsEnabled), ref l._isEnabled, r.Enable.Value, (o, n) => l.OnIsEnabledChanged(o, n, false))
		)
		.Bind(
			l => l.WhenPropertyChanges(nameof(BlurRadius)),
			r => r.Radius.WhenValueChanges,
			(l, r) => r.Radius.Set(l.BlurRadius),
			(r, l) => l.SetValue(nameof(BlurRadius), ref l._blurRadius, r.Radius.Value, (o, n) => l.OnBlurRadiusChanged(o, n, false))
		)
		.Bind(
			l => l.WhenPropertyChanges(nameof(Offset)),
			r => r.Offset.WhenValueChanges,
			(l, r) => r.Offset.Set(l.Offset),
			(r, l) => l.SetValue(nameof(Offset), ref l._offset, Math.Max(r.Offset.Value, 0), (o, n) => l.OnOffsetChanged(o, n, false))
		)
		.Bind(
			l => l.WhenPropertyChanges(nameof(Opacity)),
			r => r.Opacity.WhenValueChanges,
			(l, r) => r.Opacity.Set(l.Opacity),
			(r, l) => l.SetValue(nameof(Opacity), ref l._opacity, MathHelper.Clamp(r.Opacity.Value, 0, 1), (o, n) => l.OnOpacityChanged(o, n, false))
		)
		.Bind(
			l => l.WhenPropertyChanges(nameof(Angle)),
			r => r.Angle.WhenValueChanges,
			(l, r) => r.Angle.Set(l.Angle.ToCartesianDegrees()),
			(r, l) => l.SetValue(nameof(Angle), ref l._angle, r.Angle.Value.ToCartesianAngle(), (o, n) => l.OnAngleChanged(o, n, false))
		)
		.Bind(
			l => l.WhenPropertyChanges(nameof(Color)),
			r => r.Color.WhenValueChanges,
			(l, r) => r.Color.Set(l.Color.ToEntityColor()),
			(r, l) => l.SetValue(nameof(Color), ref l._color, r.Color.Value.ToColor(), (o, n) => l.OnColorChanged(o, n, false))
		);

	/// <summary>
	/// Compares only the six fields, not Type, UndoStack or the event handlers, so two different
	/// subclasses with equal values count as render-equal.
	/// </summary>
	public bool RenderEquals([NotNullWhen(true)] IShadow? other) => other is ShadowBase sr
		&& _angle == sr._angle
		&& _blurRadius == sr._blurRadius
		&& _color == sr._color
		&& _isEnabled == sr._isEnabled
		&& _offset == sr._offset
		&& _opacity == sr._opacity;

	/// <summary>
	/// Hashes the same six fields that RenderEquals compares, so render-equal shadows get equal
	/// hash codes.
	/// </summary>
	public int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(_angle, _blurRadius, _color, _isEnabled, _offset, _opacity);

	public abstract IShadow Clone();

	/// <summary>
	/// Writes the target's fields directly rather than through the setters, so the copy skips
	/// clamping, undo commits and both events.
	/// </summary>
	protected void CopyProperties(ShadowBase shadow)
	{
		shadow._angle = _angle;
		shadow._blurRadius = _blurRadius;
		shadow._color = _color;
		shadow._isEnabled = _isEnabled;
		shadow._offset = _offset;
		shadow._opacity = _opacity;
	}

	/// <summary>
	/// Style comes from the subclass's Type; Deserialize does not read Style back.
	/// </summary>
	public Shadow Serialize() =>
		new()
		{
			Angle = Angle.ToCartesianDegrees(),
			Color = Color.ToProtoColor(),
			Enable = IsEnabled,
			Offset = Offset,
			Opacity = Opacity,
			Radius = BlurRadius,
			Style = Type.GetProtoShadowType(),
		};

	/// <summary>
	/// A null proto leaves the shadow unchanged. Each assignment goes through a public setter, so
	/// it applies the clamps and, with an UndoStack set, can commit up to six separate undo entries
	/// and raise events once per property.
	/// </summary>
	public void Deserialize(Shadow? protoShadow)
	{
		if (protoShadow is null)
			return;
		Angle = protoShadow.Angle.ToCartesianAngle();
		Color = protoShadow.Color.ToColor();
		IsEnabled = protoShadow.Enable;
		Offset = protoShadow.Offset;
		Opacity = protoShadow.Opacity;
		BlurRadius = protoShadow.Radius;
	}

	/// <summary>
	/// The other change handlers follow the same pattern. The undo entry carries a tag for the
	/// property, the property name and the old and new values. The visual invalidation is raised
	/// before the data-modified notification.
	/// </summary>
	protected void OnIsEnabledChanged(bool oldValue, bool newValue, bool isReversible)
	{
		if (isReversible)
		{
			UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementShadowEnabled, false), this, nameof(IsEnabled), oldValue, newValue);
		}

		OnVisualInvalidated();
		OnDataModified();
	}

	protected void OnBlurRadiusChanged(double oldValue, double newValue, bool isReversible)
	{
		if (isReversible)
		{
			UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementShadowBlurRadius, false), this, nameof(BlurRadius), oldValue, newValue);
		}

		OnVisualInvalidated();
		OnDataModified();
	}

	protected void OnOffsetChanged(double oldValue, double newValue, bool isReversible)
	{
		if (isReversible)
		{
			UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementShadowOffset, false), this, nameof(Offset), oldValue, newValue);
		}

		OnVisualInvalidated();
		OnDataModified();
	}

	protected void OnOpacityChanged(double oldValue, double newValue, bool isReversible)
	{
		if (isReversible)
		{
			UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementShadowOpacity, false), this, nameof(Opacity), oldValue, newValue);
		}

		OnVisualInvalidated();
		OnDataModified();
	}

	protected void OnAngleChanged(Angle<double> oldValue, Angle<double> newValue, bool isReversible)
	{
		if (isReversible)
		{
			UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementShadowAngle, false), this, nameof(Angle), oldValue, newValue);
		}

		OnVisualInvalidated();
		OnDataModified();
	}

	protected void OnColorChanged(Color oldValue, Color newValue, bool isReversible)
	{
		if (isReversible)
		{
			UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ElementShadowColor, false), this, nameof(Color), oldValue, newValue);
		}

		OnVisualInvalidated();
		OnDataModified();
	}

	protected void OnVisualInvalidated()
	{
		VisualInvalidated?.Invoke();
	}

	protected void OnDataModified()
	{
		// Passes this shadow as the event argument so subscribers can tell which shadow changed.
		DataModified?.Invoke(this);
	}
}
