using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Slide.Custom.Elements;

/// <summary>
/// Represents the mask by which line fills may be rendered.
/// </summary>
public class LineFillMask : NotifyPropertyChangedBase, IRenderEquatable<LineFillMask>, ICloneable<LineFillMask>
{
        
    /// <summary>
    /// Gets the <see cref="UndoStack"/>
    /// </summary>
    public UndoStack? UndoStack { get; set; }
    private bool _isEnabled;
    /// <summary>
    /// Represents whether the line fill mask should be applied
    /// </summary>
    public bool IsEnabled 
    {
        get => _isEnabled;
        // The public setters always pass true, so every change made through a property is offered
        // to the undo stack. Internal callers use the Set methods with false to change a value
        // without an undo entry.
        set => SetIsEnabled(value, true);
    }
    private LineMaskStyle _maskStyle;
    /// <summary>
    /// Represents the method by which text line alignment within the line mask should be applied
    /// </summary>
    public LineMaskStyle MaskStyle 
    {
        get => _maskStyle;
        set => SetMaskStyle(value, true);
    }
    private double _heightOffset;
    /// <summary>
    /// Represents the height adjustment being applied to the bounding box of the line mask from the computed line range
    /// </summary>
    public double HeightOffset 
    {
        get => _heightOffset;
        set => SetHeightOffset(value, true);
    }
    private double _verticalOffset;
    /// <summary>
    /// Represents the vertical corrdinantes the line mask bounding box had been adjusted by from the computed line range.
    /// </summary>
    public double VerticalOffset 
    {
        get => _verticalOffset;
        set => SetVerticalOffset(value, true);
    }
    private double _widthOffset;
    
    /// <summary>
    /// Represents the width adjustment being applied to the bounding box of the line mask.
    /// </summary>
    public double WidthOffset 
    {
        get => _widthOffset;
        set => SetWidthOffset(value, true);
    }
    private double _horizontalOffset;
    /// <summary>
    /// Represents the horizontal corrdinantes the line mask bounding box had been adjusted by from the computed line range.
    /// </summary>
    public double HorizontalOffset  
    {
        get => _horizontalOffset;
        set => SetHorizontalOffset(value, true);
    }

    /// <summary>
    /// Sets the <see cref="IsEnabled"/> property optionally making the change reversible.
    /// </summary>
     internal void SetIsEnabled(bool value, bool isReversible)
        {
            // The old and new values reach Commit in that order, which is what the undo entry
            // stores as the original and the new value.
            SetValue(nameof(IsEnabled), ref _isEnabled, value, (o, n) => 
            {
                // Enabled and style changes are committed with autoFinalize true; the offset
                // setters below leave it false.
                Commit(UndoActionTypes.LineFillMaskEnabled, nameof(IsEnabled), o, n, isReversible, true);
            });
        }

        /// <summary>
   /// Sets the <see cref="MaskStyle"/> property optionally making the change reversible.
   /// </summary>
    internal void SetMaskStyle(LineMaskStyle value, bool isReversible)
        {
            SetValue(nameof(MaskStyle), ref _maskStyle, value, (o, n) => 
            {
                Commit(UndoActionTypes.LineFillMaskStyle, nameof(MaskStyle), o, n, isReversible,true);
            });
        }

        /// <summary>
        /// Sets the <see cref="HeightOffset"/> property optionally making the change reversible.
        /// </summary>
        internal void SetHeightOffset(double value, bool isReversible)
        {
            SetValue(nameof(HeightOffset), ref _heightOffset, value, (o, n) => 
            {
                // No autoFinalize argument is passed here, so it stays false for all four offset
                // setters.
                Commit(UndoActionTypes.LineFillMaskHeightOffset, nameof(HeightOffset), o, n, isReversible);
            });
        }

        /// <summary>
        /// Sets the <see cref="VerticalOffset"/> property optionally making the change reversible.
        /// </summary>
         internal void SetVerticalOffset(double value, bool isReversible)
        {
            SetValue(nameof(VerticalOffset), ref _verticalOffset, value, (o, n) => 
            {
                Commit(UndoActionTypes.LineFillMaskVerticalOffset, nameof(VerticalOffset), o, n, isReversible);
            });
        }

        /// <summary>
        /// Sets the <see cref="WidthOffset"/> property optionally making the change reversible.
        /// </summary>
        internal void SetWidthOffset(double value, bool isReversible)
        {
            SetValue(nameof(WidthOffset), ref _widthOffset, value, (o, n) => 
            {
                Commit(UndoActionTypes.LineFillMaskWidthOffset, nameof(WidthOffset), o, n, isReversible);
            });
        }

        /// <summary>
        /// Sets the <see cref="HorizontalOffset"/> property optionally making the change reversible.
        /// </summary>
        internal void SetHorizontalOffset(double value, bool isReversible)
        {
            SetValue(nameof(HorizontalOffset), ref _horizontalOffset, value, (o, n) => 
            {
                Commit(UndoActionTypes.LineFillMaskHorizontalOffset, nameof(HorizontalOffset), o, n, isReversible);
            });
        }

        /// <summary>
        /// Commit to the undo stack if reversible and the <see cref="UndoStack"/> isn't null
        /// </summary>
        /// <param name="type">Undo tag</param>
        /// <param name="propertyName">The name of the property being changed</param>
        /// <param name="oldValue">A value to store as an original value</param>
        /// <param name="newValue">A value to store as the NEW value</param>
        /// <param name="isReversible">Indicates if the action should be committed to the stack</param>
        /// <param name="autoFinalize">Indicates if the action should be automatically finalized to the stack</param>
        private void Commit(UndoActionTypes type, string propertyName, object? oldValue, object? newValue, bool isReversible, bool autoFinalize = false)
        {
            // With isReversible false, or with no UndoStack assigned, nothing is recorded; the
            // field update does not depend on this branch.
            if (isReversible)
            {
                UndoStack?.Commit(type.ToAction(), this, propertyName, oldValue, newValue, null, null, autoFinalize);
            }
        }

    /// <inheritdoc/>
    public bool RenderEquals([NotNullWhen(true)] LineFillMask? other)
    {
        // Offsets are compared with exact ==, so values that differ only by rounding count as
        // different. A NaN offset makes a mask unequal even to its own clone. UndoStack takes no
        // part in the comparison.
        return other is not null &&
                _isEnabled == other._isEnabled &&
                _maskStyle == other._maskStyle &&
                _heightOffset == other._heightOffset &&
                _verticalOffset == other._verticalOffset &&
                _widthOffset == other._widthOffset &&
                _horizontalOffset == other._horizontalOffset;
    }

    /// <inheritdoc/>
    public int GetRenderHashCode()
    {
        // Hashes exactly the fields that RenderEquals compares. Keep the two lists in step so that
        // render-equal masks hash alike.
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
    /// Clones this line fill mask
    /// </summary>
    /// <returns>A clone of this line fillmask</returns> 
    public LineFillMask Clone()
    {
        // Fields are written directly, so cloning raises no change notifications and records no
        // undo entries. UndoStack is not copied, so the clone records nothing until one is
        // assigned.
        var clone = new LineFillMask
        {
            _isEnabled = _isEnabled,
            _maskStyle = _maskStyle,
            _heightOffset = _heightOffset,
            _verticalOffset = _verticalOffset,
            _widthOffset = _widthOffset,
            _horizontalOffset = _horizontalOffset
        };
        return clone;
    }
    /// <summary>
    /// Maps the current <see cref="LineFillMask"/> to a corresponding version <see cref="RVProtoData.Graphics.Types.Text.Types.LineFillMask"/>
    /// </summary>
    /// <returns>A version of the current <see cref="LineFillMask"/> as a <see cref="RVProtoData.Graphics.Types.Text.Types.LineFillMask"/></returns>
    public RVProtoData.Graphics.Types.Text.Types.LineFillMask Serialize()
    {
        // The MaskStyle conversion throws NotSupportedException for any value outside the three
        // defined members, for example an integer cast to LineMaskStyle.
        var protoLineFillMask = new RVProtoData.Graphics.Types.Text.Types.LineFillMask
        {
            Enabled = _isEnabled,
            MaskStyle = _maskStyle.ToProtoLineMaskStyle(),
            HeightOffset = _heightOffset,
            VerticalOffset = _verticalOffset,
            WidthOffset = _widthOffset,
            HorizontalOffset = _horizontalOffset
        };

        return protoLineFillMask;
    }
    /// <summary>
    /// Updates the properties of the current <see cref="LineFillMask"/> with the values of a given <see cref="RVProtoData.Graphics.Types.Text.Types.LineFillMask"/>
    /// </summary>
    /// <param name="protoLineFillMask"></param>
    [UsedImplicitly]
    public void Deserialize(RVProtoData.Graphics.Types.Text.Types.LineFillMask protoLineFillMask)
    {
        // A null message leaves every current value unchanged rather than resetting them to
        // defaults.
        if (protoLineFillMask is null)
        {
            return;
        }
        // Fields are assigned directly, so loading stored data creates no undo entries and raises
        // no property-changed notifications.
        _isEnabled = protoLineFillMask.Enabled;
        // An unrecognized stored style becomes FullWidth with a logged warning instead of failing
        // the load.
        _maskStyle = protoLineFillMask.MaskStyle.ToLineMaskStyle();
        _heightOffset = protoLineFillMask.HeightOffset;
        _verticalOffset = protoLineFillMask.VerticalOffset;
        _widthOffset = protoLineFillMask.WidthOffset;
        _horizontalOffset = protoLineFillMask.HorizontalOffset;
    }
}
