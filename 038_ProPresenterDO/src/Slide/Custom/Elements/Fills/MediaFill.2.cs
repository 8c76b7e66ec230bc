/*
 * Keeps a media-backed fill (an image or non-stream video shown inside an element) in step with
 * its entity model, its undo stack and its serialized form, and holds where the media sits in the
 * element as a crop position, size and rotation. CreateBinder links the fill to the entity in both
 * directions. BindCustomImage and BindDrawing then mirror the crop values onto whichever drawing
 * properties the media entity's image or video case currently has. Non-custom scale modes have
 * their crop recomputed by Normalize from the image size, native rotation, crop insets and parent
 * size. In CustomCrop mode the crop is user-owned: it is remembered in the _previousCustomFit
 * fields and rescaled proportionally when the parent resizes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Linq;
using System.Windows.Media;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.DO.Media;
using Pro.DO.Serialization.Extensions;
using Pro.DO.Utility;
using Pro.DO.Utility.Undo;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.ssAPI;
using Pro.Editor;
using Pro.Common;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.DO;
using Pro.Common.Dispatcher;
using ProPresenter.DO.Media;
using ProPresenter.DO.Undo;
using ProPresenter.DO.Utility;
using IFillType = Pro.Entity.IGraphics.Types.IFill.Types.IFillType;
using Fill = Pro.SerializationInterop.RVProtoData.Graphics.Types.Fill;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills;

public class MediaFill : FillBase
{
    private readonly IMediaFactory _mediaFactory;
    private VisualMedia? _media;

    /// <summary>
    /// Left to right builds a fresh IMedia entity for the current media, pushes the media's own
    /// binder outward and binds the crop fields from the fill. Right to left asks the factory for a
    /// media object for the entity value. It stores it with isReversible false, so entity-driven
    /// changes add no undo entries, and binds from the entity. Binders are registered as linked
    /// disposables of the entity they target.
    /// </summary>
    public static ObjectBinder<MediaFill, IFillType.IMedia> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, MediaFill left, IFillType.IMedia right)
    {
        var binder = new ObjectBinder<MediaFill, IFillType.IMedia>(left, right);
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(Media)),
            r => r.WhenValueChanges,
            (l,r) =>
            {
                if(l.Media is not null)
                {
                    var mediaEntity = entityFactory.Create<IMedia>();
                    r.Set(mediaEntity);
                    var mediaBinder = l.Media.CreateBinder(scheduler, entityFactory, mediaEntity);
                    mediaBinder.InitializeRightFromLeft();
                    mediaEntity.RegisterLinkedDisposable(mediaBinder);
                    BindCustomImage(l, scheduler, mediaEntity, true);
                }
            },
            (r,l) =>
            {
                // The cast yields null for media that is not VisualMedia; the null is stored and
                // the nested bindings below are skipped.
                var media = l._mediaFactory.CreateMedia(r.Value) as VisualMedia;
                l.SetValue(nameof(Media), ref l._media, media, (o,n) => l.OnMediaChanged(o,n,false));
                if(media is not null)
                {
                    var mediaBinder = media.CreateBinder(scheduler, entityFactory, r.Value);
                    mediaBinder.InitializeLeftFromRight();
                    r.Value.RegisterLinkedDisposable(mediaBinder);
                    BindCustomImage(l, scheduler, r.Value, false);
                }
            });
        return binder;
    }

    /// <summary>
    /// Binds the crop fields to the current drawing if the entity is an image or video. It then
    /// watches for the type case to change and re-binds, taking values from the entity, whenever a
    /// different drawing instance appears. The captured drawing variable is updated so later
    /// notifications compare against the newest one.
    /// </summary>
    private static void BindCustomImage(MediaFill left, IUiScheduler scheduler, IMedia mediaEntity, bool initializeFromLeft)
    {
        var drawing = ResolveDrawing(mediaEntity);
        if(drawing is not null)
        {
            BindDrawing(left, scheduler, drawing, initializeFromLeft);
        }

        // Subscribe for media type changes
        var typeSubscription = mediaEntity.TypeProperties
            .WhenCaseChanges(t => t switch
            {
                IMedia.Types.ITypeProperties.IImage img => img.Value.Drawing.WhenValueChanges,
                IMedia.Types.ITypeProperties.IVideo vid => vid.Value.Drawing.WhenValueChanges,
                _ => null
            })
            .Subscribe(newDrawing =>
            {
                // Only re-bind if the drawing is actually a new instance (type changed)
                // Property changes within the same type are already handled by the first BindDrawing
                if(newDrawing != null && !ReferenceEquals(newDrawing, drawing))
                {
                    drawing = newDrawing;
                    BindDrawing(left, scheduler, newDrawing, false);
                }
            });

        mediaEntity.RegisterLinkedDisposable(typeSubscription);
    }

    /// <summary>
    /// Gives the drawing properties of the image or video case, or null for any other case.
    /// </summary>
    private static IMedia.Types.IDrawingProperties? ResolveDrawing(IMedia mediaEntity)
    {
        return mediaEntity.TypeProperties.Value switch
        {
            IMedia.Types.ITypeProperties.IImage img => img.Value.Drawing.Value,
            IMedia.Types.ITypeProperties.IVideo vid => vid.Value.Drawing.Value,
            _ => null
        };
    }

    /// <summary>
    /// Three two-way bindings, each observed on the UI scheduler. CropPosition and CropSize
    /// together form CustomImageBounds as one rectangle, so a change to either rewrites the whole
    /// rectangle. CropRotation maps to CustomImageRotation in Cartesian degrees. The lock flag maps
    /// to CustomImageAspectLocked. Updates coming from the entity use isReversible false.
    /// </summary>
    private static void BindDrawing(MediaFill left, IUiScheduler scheduler, IMedia.Types.IDrawingProperties drawing, bool initializeFromLeft)
    {
        var binder = new ObjectBinder<MediaFill, IMedia.Types.IDrawingProperties>(left, drawing);
        binder.Bind(
            l => l.WhenPropertyChanges(nameof(CropPosition)).Merge(l.WhenPropertyChanges(nameof(CropSize))),
            r => r.CustomImageBounds.WhenValueChanges,
            (l,r) => r.CustomImageBounds.Set(new Rect<double>(l.CropPosition, l.CropSize).ToRect()),
            (r,l) =>
            {
                var bounds = r.CustomImageBounds.Value.ToRectd();
                l.SetValue(nameof(CropPosition), ref l._cropPosition, bounds.Position, (o, n) => l.OnCropPositionChanged(o,n,false));
                l.SetValue(nameof(CropSize), ref l._cropSize, bounds.Size, (o, n) => l.OnCropSizeChanged(o,n,false));
            }, scheduler.Scheduler, scheduler.Scheduler)
        .Bind(
            l => l.WhenPropertyChanges(nameof(CropRotation)),
            r => r.CustomImageRotation.WhenValueChanges,
            (l,r) => r.CustomImageRotation.Set(l.CropRotation.ToCartesianDegrees()),
            (r,l) => l.SetValue(nameof(CropRotation), ref l._cropRotation, r.CustomImageRotation.Value.ToCartesianAngle(), (o,n) => l.OnCropRotationChanged(o,n,false)),
            scheduler.Scheduler, scheduler.Scheduler)
        .Bind(
            l => l.WhenPropertyChanges(nameof(IsAspectRatioLocked)),
            r => r.CustomImageAspectLocked.WhenValueChanges,
            (l,r) => r.CustomImageAspectLocked.Set(l.IsAspectRatioLocked),
            (r,l) => l.SetIsAspectRatioLocked(r.CustomImageAspectLocked.Value, false),
            scheduler.Scheduler, scheduler.Scheduler);

        // The caller picks which side is the source: a newly created entity takes the fill's
        // values, while an entity read from the model overwrites the fill.
        if(initializeFromLeft)
        {
            binder.InitializeRightFromLeft();
        }
        else
        {
            binder.InitializeLeftFromRight();
        }
        drawing.RegisterLinkedDisposable(binder);
    }

    public override FillType Type => FillType.Media;
    public override string DisplayName => Media?.SourceFile.Filename ?? string.Empty;
    /// <summary>
    /// Forced whenever the rotation is not a multiple of 90; for example 45 forces the lock, while
    /// 0, 90 or 180 do not.
    /// </summary>
    public override bool IsAspectRatioLockForced => CropRotation.InvertedCartesianValue.Mod(90) != 0;
    /// <summary>
    /// A disabled fill is always valid; an enabled one needs media that itself reports valid.
    /// </summary>
    public bool IsValid => !IsEnabled || Media is not null && Media.IsValid;
    public bool IsRemoteMedia => Media?.IsRemoteMedia ?? false;
    public MediaAvailability Availability => Media?.Availability ?? MediaAvailability.Unset;
    public bool IsPending => Media?.IsPending ?? false;

    /// <summary>
    /// Reads and writes go straight to the media's drawing; without media the getter returns the
    /// default and the setter does nothing. The undo entry is committed before the value changes.
    /// Switching to CustomCrop restores the last custom crop through SetupCustomFit.
    /// </summary>
    public ScaleBehavior ScaleType
    {
        get => _media?.Drawing.ScaleBehavior ?? default;
        set
        {
            if(_media is not null && _media.Drawing.ScaleBehavior != value)
            {
                var oldValue = _media.Drawing.ScaleBehavior;
                UndoStack?.Commit(UndoActionTypes.ElementMediaFillScaleType.ToAction(), this, nameof(ScaleType), oldValue, value);
                _media.Drawing.ScaleBehavior = value;

                if(value == ScaleBehavior.CustomCrop)
                {
                    SetupCustomFit();
                }

                OnPropertyChanged(nameof(ScaleType));
            }
        }
    }

    /// <summary>
    /// Same pattern as ScaleType; without media the getter reports Center.
    /// </summary>
    public ScaleAlignment Alignment
    {
        get => _media?.Drawing.ScaleAlignment ?? ScaleAlignment.Center;
        set
        {
            if(_media is not null && _media.Drawing.ScaleAlignment != value)
            {
                var oldValue = _media.Drawing.ScaleAlignment;
                UndoStack?.Commit(UndoActionTypes.ElementMediaFillScaleAlignment.ToAction(), this, nameof(Alignment), oldValue, value);
                _media.Drawing.ScaleAlignment = value;
                OnPropertyChanged(nameof(Alignment));
            }
        }
    }

    public VisualMedia? Media
    {
        get => _media;
        set => SetValue(nameof(Media), ref _media, value, (o,n) => OnMediaChanged(o,n,true));
    }

    /// <summary>
    /// Zero until media metadata with a size is available, which makes Normalize produce a
    /// zero-sized crop.
    /// </summary>
    public Vector2<double> ImageSize => _media?.Metadata?.Size.Cast<double>() ?? Vector2<double>.Zero;
    public Vector2<double> CropPosition
    {
        get => _cropPosition;
        set => SetValue(nameof(CropPosition), ref _cropPosition, value, (o,n) => OnCropPositionChanged(o,n,true));
    }
    public Vector2<double> CropSize
    {
        get => _cropSize;
        set => SetValue(nameof(CropSize), ref _cropSize, value, (o,n) => OnCropSizeChanged(o,n,true));
    }
    public Angle<double> CropRotation
    {
        get => _cropRotation;
        set => SetValue(nameof(CropRotation), ref _cropRotation, value, (o,n) => OnCropRotationChanged(o,n,true));
    }
    private Vector2<double> _parentSize = Vector2<double>.Zero;
    private Vector2<double> _cropPosition = Vector2<double>.Zero;
    private Vector2<double> _cropSize = Vector2<double>.Zero;
    private Angle<double> _cropRotation = Angle<double>.Zero;
    /// <summary>
    /// Last crop values set while in CustomCrop mode, so that leaving that mode (where Normalize
    /// overwrites the crop) and returning restores the user's crop.
    /// </summary>
    private Vector2<double> _previousCustomFitCropPosition = Vector2<double>.Zero;
    private Vector2<double> _previousCustomFitCropSize = Vector2<double>.Zero;
    private Angle<double> _previousCustomFitCropRotation = Angle<double>.Zero;

    /// <summary>
    /// Maps names reported by the media and its drawing onto this fill's own notifications.
    /// ScaleBehavior and ScaleAlignment changes rerun Normalize with the current scale mode, and a
    /// Url change invalidates the visual.
    /// </summary>
    public MediaFill(IMediaFactory mediaFactory)
    {
        LinkProperties(nameof(IsValid), nameof(IsValid));
        LinkProperties(nameof(IsPending), nameof(IsPending));
        LinkProperties(nameof(IsRemoteMedia), nameof(IsRemoteMedia));
        LinkProperties(nameof(Availability), nameof(Availability));
        LinkProperties(nameof(ScaleBehavior), nameof(ScaleType));
        LinkProperties(nameof(ScaleAlignment), nameof(Alignment));
        LinkAction(nameof(Url), OnVisualInvalidated);
        LinkAction(nameof(ScaleBehavior), () => Normalize(ScaleType));
        LinkAction(nameof(ScaleAlignment), () => Normalize(ScaleType));
        _mediaFactory = mediaFactory;
    }

    /// <summary>
    /// Undo is recorded only for changes made through the public setter; binder and deserialization
    /// paths pass false. In CustomCrop mode the new value is also remembered for SetupCustomFit.
    /// </summary>
    private void OnCropPositionChanged(Vector2<double> o, Vector2<double> n, bool isReversible)
    {
        if(isReversible)
        {
            UndoStack?.Commit(UndoActionTypes.MediaCropPosition.ToAction(), this, nameof(CropPosition), o, n);
        }
        if(ScaleType == ScaleBehavior.CustomCrop)
        {
            _previousCustomFitCropPosition = n;
        }
        OnDataModified();
        OnVisualInvalidated();
    }

    private void OnCropSizeChanged(Vector2<double> o, Vector2<double> n, bool isReversible)
    {
        if(isReversible)
        {
            UndoStack?.Commit(UndoActionTypes.MediaCropSize.ToAction(), this, nameof(CropSize), o, n);
        }
        if(ScaleType == ScaleBehavior.CustomCrop)
        {
            _previousCustomFitCropSize = n;
        }
        OnDataModified();
        OnVisualInvalidated();
    }

    /// <summary>
    /// Also raises IsAspectRatioLockForced, which is derived from the rotation.
    /// </summary>
    private void OnCropRotationChanged(Angle<double> o, Angle<double> n, bool isReversible)
    {
        if(isReversible)
        {
            UndoStack?.Commit(UndoActionTypes.MediaCropRotation.ToAction(), this, nameof(CropRotation), o, n);
        }
        if(ScaleType == ScaleBehavior.CustomCrop)
        {
            _previousCustomFitCropRotation = n;
        }
        OnDataModified();
        OnVisualInvalidated();
        OnPropertyChanged(nameof(IsAspectRatioLockForced));
    }

    /// <summary>
    /// The transaction groups the media swap with any undo entries raised while the new media is
    /// attached; for non-reversible changes the using statement receives null and does nothing.
    /// Handlers are moved from the old media to the new one. Metadata that is already loaded
    /// triggers OnMediaLoaded at once; otherwise it runs when loading succeeds.
    /// </summary>
    private void OnMediaChanged(VisualMedia? o, VisualMedia? n, bool isReversible)
    {
        using(isReversible ? UndoStack?.Transaction(UndoActionTypes.ElementMediaFillMedia.ToAction()) : null)
        {
            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.ElementMediaFillMedia.ToAction(), this, nameof(Media), o, n);
            }

            if (o is not null)
            {
                o.PropertyChanged -= RaiseLinkedValues;
                o.Drawing.PropertyChanged -= RaiseLinkedValues;
                o.DataModified -= Media_DataModified;
                o.MetadataLoadSuccessful -= OnMediaLoaded;
                o.Drawing.PreviewImageUpdated -= ThumbnailUpdated;
            }
            if(n is not null)
            {
                // Marks the media as supporting custom scaling, which this fill's CustomCrop mode
                // needs.
                n.SupportsCustomScale = true;
                n.PropertyChanged += RaiseLinkedValues;
                n.Drawing.PropertyChanged += RaiseLinkedValues;
                n.Drawing.PreviewImageUpdated += ThumbnailUpdated;
                if(!n.MetadataLoaded)
                {
                    n.MetadataLoadSuccessful += OnMediaLoaded;
                }
                else
                {
                    OnMediaLoaded(n);
                }
            }
            OnPropertyChanged(nameof(IsValid));
            OnPropertyChanged(nameof(IsPending));
            OnPropertyChanged(nameof(ImageSize));
            OnPropertyChanged(nameof(DisplayName));
            OnPropertyChanged(nameof(ScaleType));
            OnPropertyChanged(nameof(Alignment));
            OnVisualInvalidated();
            OnDataModified();
        }
    }

    /// <summary>
    /// Media are compared by Url plus drawing render state. When this fill has no media the drawing
    /// check falls back to false, so the result is false.
    /// </summary>
    public override bool RenderEquals([NotNullWhen(true)] IFill? other)
    {
        return base.RenderEquals(other)
            && other is MediaFill o
            && _media?.Url == o._media?.Url
            && (_media?.Drawing.RenderEquals(o._media?.Drawing) ?? false)
            && _cropPosition == o._cropPosition
            && _cropSize == o._cropSize
            && _cropRotation == o._cropRotation
            && IsPending == o.IsPending;
    }

    /// <summary>
    /// Hashes the same crop values, Url and pending flag that RenderEquals compares, leaving out
    /// the drawing.
    /// </summary>
    public override int GetRenderHashCode()
    {
        return RenderHashCodeHelper.GenerateHashCode(base.GetRenderHashCode(), _media?.Url, _cropPosition, _cropSize, _cropRotation, IsPending);
    }

    public override Color Sample() => Colors.DarkGray;

    /// <summary>
    /// In CustomCrop mode the remembered custom crop is first restored on this fill so the copy
    /// gets it. Object initializers run in written order, so Media is attached first and the crop
    /// values assigned afterwards replace anything Normalize set while the media was attached.
    /// </summary>
    public override IFill Clone()
    {
        if(ScaleType == ScaleBehavior.CustomCrop)
        {
            SetupCustomFit();
        }

        var clone = new MediaFill(_mediaFactory)
        {
            Media = _media?.Clone() as VisualMedia,
            _parentSize = _parentSize,
            CropPosition = _cropPosition,
            CropSize = _cropSize,
            CropRotation = _cropRotation,
            _previousCustomFitCropPosition = _previousCustomFitCropPosition,
            _previousCustomFitCropSize = _previousCustomFitCropSize,
            _previousCustomFitCropRotation = _previousCustomFitCropRotation,
        };
        CopyProperties(clone);
        return clone;
    }

    protected override void OnEnabledChanged()
    {
        OnPropertyChanged(nameof(IsValid));
    }

    /// <summary>
    /// Without media nothing is written. Otherwise the crop values are stored inside the serialized
    /// media's image or video drawing, not on the fill itself.
    /// </summary>
    protected override void OnSerialize(Fill protoFill)
    {
        if(_media is null)
        {
            return;
        }

        var mediaData = _media.ProtoSerialize();
        var drawing = mediaData.Image?.Drawing ?? mediaData.Video?.Drawing;
        if(drawing is not null)
        {
            drawing.CustomImageAspectLocked = IsAspectRatioLocked;
            drawing.CustomImageRotation = CropRotation.ToCartesianDegrees();
            drawing.CustomImageBounds = new Rect<double>(CropPosition, CropSize).ToProtoRect();
        }

        protoFill.Media = mediaData;
    }

    /// <summary>
    /// Returns without change unless the data holds media with an image or video drawing. Image
    /// data becomes visual media and non-stream video becomes video media; video streams and other
    /// cases throw NotSupportedException. The crop values are applied only after the media is
    /// attached and deserialized.
    /// </summary>
    protected override void OnDeserialize(Fill protoFill)
    {
        var mediaData = protoFill.Media;
        var drawing = mediaData?.Image?.Drawing ?? mediaData?.Video?.Drawing;

        if(drawing is null || mediaData is null)
        {
            return;
        }

        Media = protoFill.Media.TypePropertiesCase switch
        {
            Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.Image => _mediaFactory.CreateVisualMedia(),
            Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.Video when !protoFill.Media.IsVideoStream() => _mediaFactory.CreateVideoMedia(),
            _ => throw new NotSupportedException()
        };
        Media.ProtoDeserialize(mediaData);
        CropRotation = drawing.CustomImageRotation.ToCartesianAngle();
        CropPosition = drawing.CustomImageBounds.ToRect().Position;
        CropSize = drawing.CustomImageBounds.ToRect().Size;
        IsAspectRatioLocked = drawing.CustomImageAspectLocked;
    }

    public override ICanvasElement[] GetEditableChildren(ICanvasElement parent)
    {
        return [
            new MediaFillCropElement(this, parent),
        ];
    }

    /// <summary>
    /// Outside CustomCrop the crop is recomputed from scratch. In CustomCrop the crop is rescaled
    /// by ratio = newSize / oldSize.
    /// </summary>
    public override void OnSizeChanged(Vector2<double> oldSize, Vector2<double> newSize)
    {
        _parentSize = newSize;
        if(ScaleType != ScaleBehavior.CustomCrop)
        {
            Normalize(ScaleType);
        }
        else
        {
            // If oldSize has a zero component, there is no ratio to scale by. That can happen on the
            // first layout, when the parent size starts at Zero, so the crop is kept as it is.
            if(oldSize.X == 0 || oldSize.Y == 0)
            {
                return;
            }
            // With the lock forced, size and position are scaled directly: parent 100x50 to 200x50
            // gives ratio (2,1), so size (40,20) becomes (80,20) and position (10,5) becomes
            // (20,5).
            var ratio = newSize.ComponentwiseQuotient(oldSize);
            if(IsAspectRatioLockForced)
            {
                CropSize = CropSize.ComponentwiseProduct(ratio);
                CropPosition = CropPosition.ComponentwiseProduct(ratio);
            }
            else
            {
                // _parentSize already holds newSize, so dividing it by ratio gives the old size,
                // and the crop's center is moved in proportion to the parent. The size ratio is
                // rotated with the crop, so a quarter-turn swaps its components. With rotation 0
                // and ratio (2,1), size (40,20) becomes (80,20), center (30,15) becomes (60,15)
                // and position becomes (20,5).
                var centerPin = ((CropPosition + CropSize * 0.5).ComponentwiseQuotient(_parentSize.ComponentwiseQuotient(ratio) * 0.5)).ComponentwiseProduct(_parentSize * 0.5);
                CropSize = CropSize.ComponentwiseProduct(ratio.Rotate(Vector2<double>.Zero, CropRotation.InvertedCartesianValue).Abs());
                CropPosition = centerPin - CropSize / 2;
            }
        }
    }

    /// <summary>
    /// Recomputes the crop for non-custom modes and adds no undo entries. Rotation and position are
    /// reset first. The image rectangle is rotated by the native rotation, so 1920x1080 at Rotate90
    /// yields 1080x1920. Enabled crop insets are then subtracted (left plus right from width, top
    /// plus bottom from height), and the result is scaled to the parent.
    /// </summary>
    private void Normalize(ScaleBehavior scaleBehavior)
    {
        if(_media is null || scaleBehavior == ScaleBehavior.CustomCrop)
        {
            return;
        }

        using var trans = UndoStack?.StartIgnoreContext();
        CropRotation = Angle<double>.Zero;

        CropPosition = Vector2<double>.Zero;
        var size = new Rect<double>(Vector2<double>.Zero, ImageSize).Rotate(ImageSize / 2d, _media.Drawing.NativeRotation switch
        {
            NativeRotation.Rotate90 => 90,
            NativeRotation.Rotate270 => 270,
            _ => 0,
        })
        .Size;

        var cropOffsets = _media.Drawing.CropEnable ? 
            new Vector2<double>(_media.Drawing.CropInsets.Left + _media.Drawing.CropInsets.Right, _media.Drawing.CropInsets.Top + _media.Drawing.CropInsets.Bottom) :
            Vector2<double>.Zero;
        size -= cropOffsets;
        CropSize = MediaScaleHelper.Scale(size, _parentSize, scaleBehavior);

        // Only these modes align the crop inside the leftover parent space; other modes keep
        // position zero. OriginalSizeCentered always centers, ignoring Alignment.
        if(scaleBehavior is ScaleBehavior.ProportionallyFit or ScaleBehavior.Stretch or ScaleBehavior.OriginalSizeCentered)
        {
            var alignment = scaleBehavior == ScaleBehavior.OriginalSizeCentered ? ScaleAlignment.Center : Alignment;
            CropPosition = ScaleAlignmentHelper.GetAlignedPosition(alignment, _media.Drawing.FlipHorizontally, _media.Drawing.FlipVertically, _parentSize.Abs() - CropSize);
        }
    }

    /// <summary>
    /// A zero remembered size means no custom crop has been recorded yet, so the current crop
    /// stays. Restored values produce no undo entries.
    /// </summary>
    private void SetupCustomFit()
    {
        var previousCropSize = _previousCustomFitCropSize;
        if(previousCropSize != Vector2<double>.Zero)
        {
            using var trans = UndoStack?.StartIgnoreContext();
            CropPosition = _previousCustomFitCropPosition;
            CropSize = previousCropSize;
            CropRotation = _previousCustomFitCropRotation;
        }
    }

    /// <summary>
    /// Runs once per media: it unsubscribes itself, then starts forwarding the media's data changes
    /// and normalizes now that the size is known.
    /// </summary>
    private void OnMediaLoaded(FileMediaBase media)
    {
        media.MetadataLoadSuccessful -= OnMediaLoaded;
        media.DataModified += Media_DataModified;
        ThumbnailUpdated();
    }

    private void ThumbnailUpdated()
    {
        Normalize(ScaleType);
        OnVisualInvalidated();
    }

    private void Media_DataModified(MediaBase media) => OnDataModified();

    /// <summary>
    /// Copies the crop only when the source fill is in CustomCrop mode; in other modes it leaves
    /// this fill's crop unchanged.
    /// </summary>
    public void TransposeProperties(MediaFill mediaFill)
    {
        if(mediaFill.ScaleType == ScaleBehavior.CustomCrop)
        {
            CropPosition = mediaFill.CropPosition;
            CropSize = mediaFill.CropSize;
            CropRotation = mediaFill.CropRotation;
        }
    }
}
