/*
 * Holds four corner-pinning offsets and an enabled flag, and clamps each offset to a quarter of
 * the output size in either direction. A change to any corner or to IsEnabled raises
 * CornerPinningChanged. When the size provider reports a new OutputSize, the limit properties are
 * announced and every corner is re-assigned, so it is clamped against the new limits. Bind syncs
 * the four corners both ways with an ICornerValues entity, and Serialize and Deserialize map them
 * to the protobuf CornerValues.
 */
using System;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.Components;
using Pro.Common.Interfaces;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.OutputConfiguration;

public class CornerPinningOptions : NotifyPropertyChangedBase
{
	/// <summary>
	/// At a 1920 by 1080 output, the limits are ±480 horizontally and ±270 vertically.
	/// </summary>
	private const double SizeCapScalar = 0.25;

	private readonly IOutputSizeProvider _outputSizeProvider;
	private bool _isEnabled;

	/// <summary>
	/// Only the four corners are synchronized; IsEnabled is not part of this binding.
	/// </summary>
	public ObjectBinder<CornerPinningOptions, ICornerValues> Bind(ICornerValues right)
		=> new ObjectBinder<CornerPinningOptions, ICornerValues>(this, right)
				.Bind<PropertyChangedEventArgs, IGraphics.Types.Point>(
					l => l.WhenPropertyChanges(nameof(TopLeft)),
					r => r.TopLeft.WhenValueChanges,
					(l, r) => r.TopLeft.Set(l.TopLeft.ToPoint()),
					(r, l) => l.TopLeft = r.TopLeft.Value.ToVector2d())

				.Bind<PropertyChangedEventArgs, IGraphics.Types.Point>(
					l => l.WhenPropertyChanges(nameof(TopRight)),
					r => r.TopRight.WhenValueChanges,
					(l, r) => r.TopRight.Set(l.TopRight.ToPoint()),
					(r, l) => l.TopRight = r.TopRight.Value.ToVector2d())

				.Bind<PropertyChangedEventArgs, IGraphics.Types.Point>(
					l => l.WhenPropertyChanges(nameof(BottomLeft)),
					r => r.BottomLeft.WhenValueChanges,
					(l, r) => r.BottomLeft.Set(l.BottomLeft.ToPoint()),
					(r, l) => l.BottomLeft = r.BottomLeft.Value.ToVector2d())

				.Bind<PropertyChangedEventArgs, IGraphics.Types.Point>(
					l => l.WhenPropertyChanges(nameof(BottomRight)),
					r => r.BottomRight.WhenValueChanges,
					(l, r) => r.BottomRight.Set(l.BottomRight.ToPoint()),
					(r, l) => l.BottomRight = r.BottomRight.Value.ToVector2d());

	public bool IsEnabled
	{
		get => _isEnabled;
		set => SetValue(nameof(IsEnabled), ref _isEnabled, value, OnCornerPinningChanged);
	}

	private Vector2<double> _topLeft = Vector2<double>.Zero;
	public Vector2<double> TopLeft
	{
		get => _topLeft;
		// ClampValue limits each axis separately: with a 1920 by 1080 output, (600, -300) is
		// stored as (480, -270).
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

	public double MaximumWidth => _outputSizeProvider.OutputSize.X * SizeCapScalar;
	public double MinimumWidth => -MaximumWidth;

	public double MaximumHeight => _outputSizeProvider.OutputSize.Y * SizeCapScalar;
	public double MinimumHeight => -MaximumHeight;

	public event Action<CornerPinningOptions> CornerPinningChanged;

	public CornerPinningOptions(IOutputSizeProvider outputSizeProvider)
	{
		_outputSizeProvider = outputSizeProvider;
		// This subscription lets the corner limits follow the output size.
		_outputSizeProvider.PropertyChanged += OutputSizeProvider_PropertyChanged;
	}

	public void CopyProperties(CornerPinningOptions other)
	{
		// Each copied corner passes through this object's own clamp, which uses this object's
		// output size, not the source's.
		IsEnabled = other.IsEnabled;
		TopLeft = other.TopLeft;
		TopRight = other.TopRight;
		BottomLeft = other.BottomLeft;
		BottomRight = other.BottomRight;
	}

	public void ResetAll()
	{
		// Only the corners are reset; IsEnabled is left as it is.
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
		// The enabled flag is not written here; Deserialize receives it as a separate argument.
		return new CornerValues()
		{
			TopLeft = TopLeft.ToProtoPoint(),
			TopRight = TopRight.ToProtoPoint(),
			BottomLeft = BottomLeft.ToProtoPoint(),
			BottomRight = BottomRight.ToProtoPoint()
		};
	}

	protected internal void Deserialize(CornerValues cornerPinning, bool isEnabled)
	{
		// IsEnabled is applied even when no corner values are given, and in that case the corners
		// keep their current values.
		IsEnabled = isEnabled;

		if (cornerPinning == null)
			return;

		TopLeft = cornerPinning.TopLeft.ToVector();
		TopRight = cornerPinning.TopRight.ToVector();
		BottomLeft = cornerPinning.BottomLeft.ToVector();
		BottomRight = cornerPinning.BottomRight.ToVector();
	}

	private Vector2<double> ClampValue(Vector2<double> value) => new(
		value.X.Clamp(MinimumWidth, MaximumWidth),
		value.Y.Clamp(MinimumHeight, MaximumHeight)
	);

	private void OutputSizeProvider_PropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(IOutputSizeProvider.OutputSize))
			OnOutputSizeChanged();
	}

	private void OnOutputSizeChanged()
	{
		OnPropertyChanged(nameof(MinimumWidth));
		OnPropertyChanged(nameof(MinimumHeight));
		OnPropertyChanged(nameof(MaximumWidth));
		OnPropertyChanged(nameof(MaximumHeight));

		// Refresh all values
		TopLeft = _topLeft;
		TopRight = _topRight;
		BottomLeft = _bottomLeft;
		BottomRight = _bottomRight;
	}
}
