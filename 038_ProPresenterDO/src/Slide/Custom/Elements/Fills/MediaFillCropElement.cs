using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Editor;
using Pro.Editor.Canvas;
using Pro.ssAPI;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills;

/// <summary>
///     Canvas-local mask (crop) for an <see cref="IFilledElement" />'s <see cref="MediaFill" />.
///     The mask Position / Size / Rotation are stored on the fill in the same <b>un-flipped</b>
///     space as the parent element. The position and rotation exposed here are flip-adjusted
///     against the parent element (<see cref="FlipAdjustedPosition" /> et al.).
/// </summary>
public class MediaFillCropElement : SimpleCanvasElement, IFilledElement
{
    /// <summary>
    /// Opacity applied to the media outside the mask while cropping, as a fraction from 0 to 1.
    /// </summary>
    public const double CropOpacity = 0.25;

    private readonly MediaFill _fill;

    public BitmapSource PreviewImage => _fill?.Media?.Drawing.PreviewImage;

    public IFill Fill => _fill;
    public override ICanvasElement? CanvasParent { get; }

    public override bool IsLocked
    {
        get => false;
        set => throw new NotSupportedException();
    }

    public override bool IsHidden
    {
        get => false;
        set => throw new NotSupportedException();
    }

    /// <summary>
    ///     Mirrors the fill's aspect ratio lock.
    /// </summary>
    public override bool IsAspectRatioLocked
    {
        get => _fill?.IsAspectRatioLocked ?? false;
        set
        {
            // With no fill there is nothing to lock; the setter is silently ignored rather than
            // throwing.
            if (_fill is null) return;

            _fill.IsAspectRatioLocked = value;
            // Any manual edit to the mask switches the fill to custom scaling so a preset scale
            // type no longer drives the crop.
            _fill.ScaleType = ScaleBehavior.CustomFit;
        }
    }

    public override bool IsAspectRatioLockForced => false;

    public override Vector2<double> Position
    {
        // The getter and setter run the same mapping, because the flip is its own inverse.
        get => FlipAdjustedPosition(_fill?.CropPosition ?? Vector2<double>.Zero);
        set
        {
            if (_fill is null) return;

            _fill.CropPosition = FlipAdjustedPosition(value);
            _fill.ScaleType = ScaleBehavior.CustomFit;
            OnPropertyChanged();
        }
    }

    public override Angle<double> Rotation
    {
        get => FlipAdjustedRotation(_fill?.CropRotation ?? Angle<double>.Zero);
        set
        {
            if (_fill is null) return;

            _fill.CropRotation = FlipAdjustedRotation(value);
            _fill.ScaleType = ScaleBehavior.CustomFit;
            OnPropertyChanged();
        }
    }

    public override Vector2<double> Size
    {
        get => _fill?.CropSize ?? new Vector2<double>(1);
        set
        {
            if (_fill is null) return;

            // The size is normalised before the old CropSize is read below, so the offset compares
            // the new and the old size.
            var croppedSize = this.EnsurePositiveSize(value);

            // Keep the mask covering the same media region when the parent element is
            // horizontally/vertically flipped.
            var flipOffset = Vector2<double>.Zero;
            if (CanvasParent is SlideElementBase parent)
            {
                if (parent.FlipMode.HasFlag(ElementFlipMode.Horizontal))
                    flipOffset.X = croppedSize.X - _fill.CropSize.X;
                if (parent.FlipMode.HasFlag(ElementFlipMode.Vertical))
                    flipOffset.Y = croppedSize.Y - _fill.CropSize.Y;
            }

            // CropSize must be stored before Position is reassigned, because FlipAdjustedPosition
            // reads Size.
            _fill.CropSize = croppedSize;
            _fill.ScaleType = ScaleBehavior.CustomFit;

            if (flipOffset != Vector2<double>.Zero)
                Position += flipOffset;

            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Snap bounds are the mask rectangle in global canvas coordinates, so snapping uses the
    /// rotated and positioned mask.
    /// </summary>
    public override Rect<double> SnapBounds => new Rect<double>(Size) * this.GetGlobalTransformMatrix();

    /// <summary>
    ///     The mask overlay is always drawn black, independent of the element's own handle color.
    /// </summary>
    public override Color HandleColor => Colors.Black;

    /// <summary>
    ///     Z-order is meaningless for the mask.
    /// </summary>
    public override int ZOrder
    {
        get => 0;
        set => throw new NotSupportedException();
    }

    private bool FlipHorizontally => CanvasParent is SlideElementBase parent
                                  && parent.FlipMode.HasFlag(ElementFlipMode.Horizontal);

    private bool FlipVertically => CanvasParent is SlideElementBase parent
                                && parent.FlipMode.HasFlag(ElementFlipMode.Vertical);


    public MediaFillCropElement(MediaFill fill, ICanvasElement parent)
    {
        CanvasParent = parent;
        _fill = fill;

        // The subscription is never removed here, so the fill keeps this element reachable for as
        // long as the fill lives.
        if (_fill is not null)
            _fill.PropertyChanged += RaiseLinkedValues;

        LinkProperties(nameof(MediaFill.CropPosition), [nameof(Position), nameof(SnapBounds)]);
        LinkProperties(nameof(MediaFill.CropSize), [nameof(Size), nameof(SnapBounds)]);
        LinkProperties(nameof(MediaFill.CropRotation), [nameof(Rotation), nameof(SnapBounds)]);
        LinkProperties(nameof(IsAspectRatioLockForced), nameof(IsAspectRatioLockForced));

        // Media changes only repaint the mask; they do not raise the Position, Size or Rotation
        // notifications.
        LinkAction(
        [
            nameof(MediaFill.CropPosition),
            nameof(MediaFill.CropSize),
            nameof(MediaFill.CropRotation),
            nameof(MediaFill.Media)
        ], OnVisualInvalidated);
    }

    private Vector2<double> FlipAdjustedPosition(Vector2<double> position)
    {
        // Un-flip view position -> stored crop position (self-inverse, so it works
        // in both directions under the same expression).
        var parentSize = CanvasParent?.Size ?? Vector2<double>.Zero;
        return new Vector2<double>(
            FlipHorizontally ? parentSize.X - Size.X - position.X : position.X,
            FlipVertically ? parentSize.Y - Size.Y - position.Y : position.Y);
    }

    private Angle<double> FlipAdjustedRotation(Angle<double> rotation)
    {
        // Mirroring an axis negates the angle's sine; with both axes mirrored the two
        // negations cancel out.
        return FlipHorizontally == FlipVertically ? rotation : -rotation;
    }
}
