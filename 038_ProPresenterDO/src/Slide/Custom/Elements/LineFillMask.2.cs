/*
 * Holds the six settings of a line fill mask: an on/off flag, a mask style and four offsets. Each
 * setter goes through SetValue with a callback that gets the old and new values and commits them
 * to UndoStack when one is attached. RenderEquals and GetRenderHashCode both read the same six
 * backing fields, so masks that compare equal also hash equal. Clone, Serialize and Deserialize
 * work on the backing fields directly, so they skip the setter path and the undo commits it makes.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Helpers;
using Pro.Entity.IGraphics.Types.IText.Types;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types;
using System.Diagnostics.CodeAnalysis;
using ProtoLineFillMask = Pro.SerializationInterop.RVProtoData.Graphics.Types.Text.Types.LineFillMask;

namespace ProPresenter.DO.Slide.Custom.Elements;

public class LineFillMask : NotifyPropertyChangedBase, IRenderEquatable<LineFillMask>, IRenderHashable, ICloneable<LineFillMask>
{
	private bool _isEnabled;
	private LineMaskStyle _maskStyle;
	private double _heightOffset;
	private double _verticalOffset;
	private double _widthOffset;
	private double _horizontalOffset;
	/// <summary>
	/// When this is null, the `?.` in every setter callback skips the commit, so edits still change
	/// the value but leave no undo entry.
	/// </summary>
	public UndoStack UndoStack { get; set; }

	public bool IsEnabled
	{
		get => _isEnabled;
		set => SetValue(nameof(IsEnabled), ref _isEnabled, value,
			(o, n) => UndoStack?.Commit(UndoActionTypes.LineFillMaskEnabled.ToAction(), this, nameof(IsEnabled), o, n, null, null, true));
	}

	public LineMaskStyle MaskStyle
	{
		get => _maskStyle;
		set => SetValue(nameof(MaskStyle), ref _maskStyle, value,
			(o, n) => UndoStack?.Commit(UndoActionTypes.LineFillMaskStyle.ToAction(), this, nameof(MaskStyle), o, n, null, null, true));
	}
	public double HeightOffset
	{
		get => _heightOffset;
		set => SetValue(nameof(HeightOffset), ref _heightOffset, value,
			(o, n) => UndoStack?.Commit(UndoActionTypes.LineFillMaskHeightOffset.ToAction(), this, nameof(HeightOffset), o, n, null, null, false));
	}
	public double VerticalOffset
	{
		get => _verticalOffset;
		set => SetValue(nameof(VerticalOffset), ref _verticalOffset, value,
			(o, n) => UndoStack?.Commit(UndoActionTypes.LineFillMaskVerticalOffset.ToAction(), this, nameof(VerticalOffset), o, n, null, null, false));
	}
	public double WidthOffset
	{
		get => _widthOffset;
		set => SetValue(nameof(WidthOffset), ref _widthOffset, value,
			(o, n) => UndoStack?.Commit(UndoActionTypes.LineFillMaskWidthOffset.ToAction(), this, nameof(WidthOffset), o, n, null, null, false));
	}
	public double HorizontalOffset
	{
		get => _horizontalOffset;
		set => SetValue(nameof(HorizontalOffset), ref _horizontalOffset, value,
			(o, n) => UndoStack?.Commit(UndoActionTypes.LineFillMaskHorizontalOffset.ToAction(), this, nameof(HorizontalOffset), o, n, null, null, false));
	}

	/// <summary>
	/// Offsets are compared with exact double equality, so 0.1 + 0.2 and 0.3 count as different,
	/// and a NaN offset makes a mask unequal even to itself.
	/// </summary>
	public bool RenderEquals([NotNullWhen(true)] LineFillMask other)
	{
		return other is not null &&
			_isEnabled == other._isEnabled &&
			_maskStyle == other._maskStyle &&
			_heightOffset == other._heightOffset &&
			_verticalOffset == other._verticalOffset &&
			_widthOffset == other._widthOffset &&
			_horizontalOffset == other._horizontalOffset;
	}

	public int GetRenderHashCode()
	{
		return RenderHashCodeHelper.GenerateHashCode(
					 _isEnabled,
					 _maskStyle,
					 _heightOffset,
					 _verticalOffset,
					 _widthOffset,
					 _horizontalOffset
					);
	}

	/// <summary>
	/// The object initializer writes the backing fields rather than the properties, so cloning
	/// commits no undo entries. UndoStack is not copied and stays null on the copy.
	/// </summary>
	public LineFillMask Clone()
	{
		return new LineFillMask
		{
			_isEnabled = _isEnabled,
			_maskStyle = _maskStyle,
			_heightOffset = _heightOffset,
			_verticalOffset = _verticalOffset,
			_widthOffset = _widthOffset,
			_horizontalOffset = _horizontalOffset
		};
	}

	public ProtoLineFillMask Serialize()
	{
		return new ProtoLineFillMask
		{
			Enabled = _isEnabled,
			MaskStyle = _maskStyle.ToProtoLineMaskStyle(),
			HeightOffset = _heightOffset,
			VerticalOffset = _verticalOffset,
			WidthOffset = _widthOffset,
			HorizontalOffset = _horizontalOffset
		};
	}

	public void Deserialize(ProtoLineFillMask protoLineFillMask)
	{
		// A null message leaves every current value as it was.
		if (protoLineFillMask is null)
			return;

		// Loading assigns the fields directly, so the SetValue callbacks and their undo commits do
		// not run.
		_isEnabled = protoLineFillMask.Enabled;
		// An unrecognized proto style does not throw here. It logs a warning and becomes
		// FullWidth.
		_maskStyle = protoLineFillMask.MaskStyle.ToLineMaskStyle();
		_heightOffset = protoLineFillMask.HeightOffset;
		_verticalOffset = protoLineFillMask.VerticalOffset;
		_widthOffset = protoLineFillMask.WidthOffset;
		_horizontalOffset = protoLineFillMask.HorizontalOffset;
	}
}
