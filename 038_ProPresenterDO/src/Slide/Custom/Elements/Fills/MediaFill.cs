/*
 * Shows an image or video media inside an element through a crop rectangle (position, size and
 * rotation) laid out in the parent's coordinate space. In every scale mode except CustomFit,
 * Normalize rebuilds the crop from the image size, native rotation, crop insets, parent size and
 * alignment. In CustomFit the user's crop is kept and scaled on resize, and the last custom crop
 * is remembered so it can be restored. CreateBinder keeps the fill in two-way sync with an entity
 * model, with nested binders for the media and for its drawing's custom image bounds, rotation and
 * aspect lock. Changes that come from the entity skip the undo stack, while the public setters
 * record them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Media;
using ProPresenter.DO.Media;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Editor;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.ssAPI;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills
{
	public class MediaFill : FillBase
	{
		/// <summary>
		/// Creates typed media from an entity in the binder and from the proto case in
		/// OnDeserialize, and is handed on to clones.
		/// </summary>
		private readonly IMediaFactory _mediaFactory;
		/// <summary>
		/// The last size passed to OnSizeChanged; Normalize scales and aligns against it, so it
		/// stays zero until the first layout.
		/// </summary>
		private Vector2<double> _parentSize = Vector2<double>.Zero;
		private VisualMedia _media;
		private Vector2<double> _cropPosition = Vector2<double>.Zero;
		private Vector2<double> _cropSize = Vector2<double>.Zero;
		private Angle<double> _cropRotation = Angle<double>.Zero;
		/// <summary>
		/// Written by the crop change handlers only while ScaleType is CustomFit, so crops that
		/// Normalize computes in other modes never replace the remembered custom crop that
		/// SetupCustomFit restores.
		/// </summary>
		private Vector2<double> _previousCustomFitCropPosition = Vector2<double>.Zero;
		private Vector2<double> _previousCustomFitCropSize = Vector2<double>.Zero;
		private Angle<double> _previousCustomFitCropRotation = Angle<double>.Zero;

		/// <summary>
		/// The left-to-right path builds a fresh media entity whenever Media changes and stores it
		/// in boundTo before calling r.Set. When that set echoes back through the right-to-left
		/// path, it is then recognised as its own swap and skipped. The right-to-left path turns a
		/// new entity value into typed media and binds it from the right.
		/// </summary>
		public static ObjectBinder<MediaFill, Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IMedia> CreateBinder(
			IUiScheduler scheduler,
			IEntityFactory entityFactory,
			MediaFill left,
			Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IMedia right)
		{
			// Assigning a new Disposable disposes the previous one, so at most one media binding
			// and one custom-image binding are live at a time.
			var mediaBinding = new System.Reactive.Disposables.SerialDisposable();
			var customImageBinding = new System.Reactive.Disposables.SerialDisposable();
			// Shared by both directions: the entity last bound, its media kind, and the entity the
			// custom-image binding currently follows.
			Pro.Entity.IMedia? boundTo = null;
			MediaType? boundKind = null;
			Pro.Entity.IMedia? customImageOver = null;

			var binder = new Pro.Common.ObjectBinding.ObjectBinder<MediaFill, Pro.Entity.IGraphics.Types.IFill.Types.IFillType.IMedia>(left, right);
				binder.Bind(
					l => l.WhenPropertyChanges(nameof(l.Media)),
					r => r.WhenCaseChanges(m => m.TypeProperties.WhenValueChanges),
					(l, r) =>
					{
						// A null Media leaves the entity value as it is; nothing is cleared on the
						// right.
						if (l.Media != null)
						{
							var m = entityFactory.Create<Pro.Entity.IMedia>();
							var mediaBind = l.Media.CreateBinder(scheduler, entityFactory, m);
							mediaBind.InitializeRightFromLeft();
							mediaBinding.Disposable = m.RegisterLinkedDisposable(mediaBind);
							customImageBinding.Disposable = m.RegisterLinkedDisposable(BindCustomImage(l, scheduler, m, initializeFromLeft: true));
							// Set before r.Set so the callback raised by that set sees a matching
							// reference and returns early.
							boundTo = customImageOver = m;
							boundKind = l.Media.MediaType;
							r.Set(m);
						}
					},
					(r, l) =>
					{
						// Example: the left sets image entity m, and r.Set(m) fires this lambda;
						// r.Value is m and the kind Image equals boundKind, so it returns without
						// rebinding.
						var kind = r.Value.ToMediaType();
						var isControllerSwap = ReferenceEquals(r.Value, boundTo);
						if (isControllerSwap && (kind == ProPresenter.DO.Media.MediaType.Unsupported || kind == boundKind))
							return;
						// Cleared first so the old media binder cannot push values into the newly
						// bound entity.
						mediaBinding.Disposable = null;
						boundTo = r.Value;
						boundKind = kind;
						// The current Media is reused when its type matches. Otherwise the factory
						// builds one, and the cast gives null if that result is not VisualMedia.
						var typed = kind == l.Media?.MediaType
							? l.Media
							: l._mediaFactory.CreateMedia(r.Value) as VisualMedia;
						// Goes through OnMediaChanged with isReversible false, so a replacement
						// driven by the entity adds no undo entry.
						l.SetValue(nameof(l.Media), ref l._media, typed, onChanged: (o, n) => l.OnMediaChanged(o, n, false));
						if (typed != null)
						{
							var r2l = typed.CreateBinder(scheduler, entityFactory, r.Value);
							r2l.InitializeLeftFromRight();
							mediaBinding.Disposable = r.Value.RegisterLinkedDisposable(r2l);
							// The custom-image binding is rebuilt only for an entity it does not
							// already follow, so the crop is not re-read for the same entity.
							if (!ReferenceEquals(r.Value, customImageOver))
							{
								customImageBinding.Disposable = r.Value.RegisterLinkedDisposable(BindCustomImage(l, scheduler, r.Value, initializeFromLeft: false));
								customImageOver = r.Value;
							}
						}
					},
					scheduler: null,
					uiScheduler: null)
				.RegisterChildDisposable(() => mediaBinding)
				.RegisterChildDisposable(() => customImageBinding);

			return binder;
		}

		/// <summary>
		/// Binds the crop to the drawing properties of the entity's image or video case, then
		/// watches for case or drawing changes and rebinds to the new drawing, reading from the
		/// right. Disposing the result ends both the watch and the current drawing binding.
		/// </summary>
		private static IDisposable BindCustomImage(
			MediaFill left,
			IUiScheduler scheduler,
			Pro.Entity.IMedia mediaEntity,
			bool initializeFromLeft)
		{
			var drawingBinding = new SerialDisposable();

			var bound = ResolveDrawing(mediaEntity);
			if (bound != null)
				drawingBinding.Disposable = BindDrawing(left, scheduler, bound, initializeFromLeft);

			var caseSub = mediaEntity.TypeProperties.WhenCaseChanges(t => t is Pro.Entity.IMedia.Types.ITypeProperties.IImage image
					? image.Value.Drawing.WhenValueChanges
					: (t as Pro.Entity.IMedia.Types.ITypeProperties.IVideo)?.Value.Drawing.WhenValueChanges)
				.Subscribe(drawing =>
				{
					// A null drawing, as when the case is neither image nor video, keeps the
					// existing binding; the same reference is ignored too.
					if (drawing == null || ReferenceEquals(drawing, bound)) return;
					bound = drawing;
					drawingBinding.Disposable = BindDrawing(left, scheduler, drawing, initializeFromLeft: false);
				});

			return new CompositeDisposable(caseSub, drawingBinding);
		}

		/// <summary>
		/// Gives null when the type properties are neither image nor video.
		/// </summary>
		private static Pro.Entity.IMedia.Types.IDrawingProperties? ResolveDrawing(Pro.Entity.IMedia mediaEntity)
			=> mediaEntity.TypeProperties.Value is Pro.Entity.IMedia.Types.ITypeProperties.IImage image
				? image.Value.Drawing.Value
				: (mediaEntity.TypeProperties.Value as Pro.Entity.IMedia.Types.ITypeProperties.IVideo)?.Value.Drawing.Value;

		/// <summary>
		/// Pairs crop position and size with CustomImageBounds, crop rotation with
		/// CustomImageRotation in cartesian degrees, and the aspect lock with
		/// CustomImageAspectLocked. Every update from the right uses isReversible false.
		/// </summary>
		private static IDisposable BindDrawing(
			MediaFill left,
			IUiScheduler scheduler,
			Pro.Entity.IMedia.Types.IDrawingProperties drawing,
			bool initializeFromLeft)
		{
			var binder = new Pro.Common.ObjectBinding.ObjectBinder<MediaFill, Pro.Entity.IMedia.Types.IDrawingProperties>(left, drawing);
			binder
				.Bind(
					l => Observable.Merge(l.WhenPropertyChanges(nameof(l.CropPosition)), l.WhenPropertyChanges(nameof(l.CropSize))),
					r => r.CustomImageBounds.WhenValueChanges,
					(l, r) => r.CustomImageBounds.Set(new Pro.Common.Mathematics.Rect<double>(l.CropPosition, l.CropSize).ToRect()),
					(r, l) =>
					{
						var bounds = r.CustomImageBounds.Value.ToRectd();
						l.SetValue(nameof(l.CropPosition), ref l._cropPosition, bounds.Position, onChanged: (o, n) => l.OnCropPositionChanged(o, n, isReversible: false));
						l.SetValue(nameof(l.CropSize), ref l._cropSize, bounds.Size, onChanged: (o, n) => l.OnCropSizeChanged(o, n, isReversible: false));
					},
					scheduler: scheduler.Scheduler,
					uiScheduler: scheduler.Scheduler)
				.Bind(
					l => l.WhenPropertyChanges(nameof(l.CropRotation)),
					r => r.CustomImageRotation.WhenValueChanges,
					(l, r) => r.CustomImageRotation.Set(l.CropRotation.ToCartesianDegrees()),
					(r, l) => l.SetValue(nameof(l.CropRotation), ref l._cropRotation, r.CustomImageRotation.Value.ToCartesianAngle(), onChanged: (o, n) => l.OnCropRotationChanged(o, n, isReversible: false)),
					scheduler: scheduler.Scheduler,
					uiScheduler: scheduler.Scheduler)
				.Bind(
					l => l.WhenPropertyChanges(nameof(l.IsAspectRatioLocked)),
					r => r.CustomImageAspectLocked.WhenValueChanges,
					(l, r) => r.CustomImageAspectLocked.Set(l.IsAspectRatioLocked),
					(r, l) => l.SetIsAspectRatioLocked(r.CustomImageAspectLocked.Value, isReversible: false),
					scheduler: scheduler.Scheduler,
					uiScheduler: scheduler.Scheduler);

			// Chooses which side seeds the other once, before later changes flow both ways.
			if (initializeFromLeft)
				binder.InitializeRightFromLeft();
			else
				binder.InitializeLeftFromRight();

			return drawing.RegisterLinkedDisposable(binder);
		}

		public override FillType Type => FillType.Media;

		public override string DisplayName => Media?.SourceFile.Filename ?? string.Empty;

		/// <summary>
		/// True when the rotation is not a multiple of 90 degrees: 45 gives 45 % 90 = 45, so
		/// forced; 180 gives 0, so not forced.
		/// </summary>
		public override bool IsAspectRatioLockForced => (CropRotation.InvertedCartesianValue % 90) != 0;

		/// <summary>
		/// A disabled fill counts as valid whatever its media; an enabled one needs non-null media
		/// whose IsValid is true.
		/// </summary>
		public bool IsValid => !IsEnabled || Media is { IsValid: true };

		public bool IsRemoteMedia => Media?.IsRemoteMedia ?? false;

		public MediaAvailability Availability => Media?.Availability ?? MediaAvailability.Unset;

		public MediaAvailability DisplayAvailability => Media?.DisplayAvailability ?? MediaAvailability.Unset;

		public bool IsPending => Media?.IsPending ?? false;

		/// <summary>
		/// Without media the getter reports ScaleToFit and the setter does nothing. The undo entry
		/// gets the old value before the drawing changes, and switching to CustomFit restores the
		/// remembered custom crop.
		/// </summary>
		public ScaleBehavior ScaleType
		{
			get { return _media?.Drawing.ScaleBehavior ?? ScaleBehavior.ScaleToFit; }
			set
			{
				if (_media is not null && _media.Drawing.ScaleBehavior != value)
				{
					var o = _media.Drawing.ScaleBehavior;
					UndoStack?.Commit(UndoActionTypes.ElementMediaFillScaleType.ToAction(), this, nameof(ScaleType), o, value);
					_media.Drawing.ScaleBehavior = value;
					if (value == ScaleBehavior.CustomFit)
						SetupCustomFit();
					OnPropertyChanged(nameof(ScaleType));
				}
			}
		}

		/// <summary>
		/// Without media the getter reports MiddleCenter and the setter does nothing; otherwise the
		/// change is recorded on the undo stack before it is applied.
		/// </summary>
		public ScaleAlignment Alignment
		{
			get { return _media?.Drawing.ScaleAlignment ?? ScaleAlignment.MiddleCenter; }
			set
			{
				if (_media is not null && _media.Drawing.ScaleAlignment != value)
				{
					var o = _media.Drawing.ScaleAlignment;
					UndoStack?.Commit(UndoActionTypes.ElementMediaFillScaleAlignment.ToAction(), this, nameof(Alignment), o, value);
					_media.Drawing.ScaleAlignment = value;
					OnPropertyChanged(nameof(Alignment));
				}
			}
		}

		public VisualMedia? Media
		{
			get { return _media; }
			set { SetValue(nameof(Media), ref _media, value, onChanged: (o, n) => OnMediaChanged(o, n, isReversible: true)); }
		}

		/// <summary>
		/// Zero when there is no media or no loaded metadata; Normalize stops before sizing the
		/// crop in that case.
		/// </summary>
		public Vector2<double> ImageSize => Media?.Metadata?.Size.Cast<double>() ?? Vector2<double>.Zero;

		public Vector2<double> CropPosition
		{
			get
			{
				return _cropPosition;
			}
			set
			{
				SetCropPosition(value, isReversible: true);
			}
		}

		public Vector2<double> CropSize
		{
			get
			{
				return _cropSize;
			}
			set
			{
				SetCropSize(value, isReversible: true);
			}
		}

		public Angle<double> CropRotation
		{
			get
			{
				return _cropRotation;
			}
			set
			{
				SetCropRotation(value, isReversible: true);
			}
		}

		/// <summary>
		/// Maps media and drawing property names onto this fill's properties, so changes forwarded
		/// by RaiseLinkedValues are raised under the fill's names. A Url change invalidates the
		/// visual, and a scale behavior or alignment change re-runs Normalize.
		/// </summary>
		public MediaFill(IMediaFactory mediaFactory)
		{
			LinkProperties(nameof(IsValid), nameof(IsValid));
			LinkProperties(nameof(IsPending), nameof(IsPending));
			LinkProperties(nameof(IsRemoteMedia), nameof(IsRemoteMedia));
			LinkProperties(nameof(Availability), nameof(Availability));
			LinkProperties(nameof(DisplayAvailability), nameof(DisplayAvailability));
			LinkProperties(nameof(ScaleBehavior), nameof(ScaleType));
			LinkProperties(nameof(ScaleAlignment), nameof(Alignment));
			LinkAction(nameof(VisualMedia.Url), OnVisualInvalidated);
			LinkAction(nameof(ScaleBehavior), () => Normalize(ScaleType));
			LinkAction(nameof(ScaleAlignment), () => Normalize(ScaleType));
			_mediaFactory = mediaFactory;
		}

		/// <summary>
		/// The private setters take isReversible so binders and Normalize can update the crop
		/// without undo entries, while the public setters always record one.
		/// </summary>
		private void SetCropPosition(Vector2<double> value, bool isReversible)
		{
			SetValue(nameof(CropPosition), ref _cropPosition, value, onChanged: (o, n) => OnCropPositionChanged(o, n, isReversible));
		}

		private void SetCropSize(Vector2<double> value, bool isReversible)
		{
			SetValue(nameof(CropSize), ref _cropSize, value, onChanged: (o, n) => OnCropSizeChanged(o, n, isReversible));
		}

		private void SetCropRotation(Angle<double> value, bool isReversible)
		{
			SetValue(nameof(CropRotation), ref _cropRotation, value, onChanged: (o, n) => OnCropRotationChanged(o, n, isReversible));
		}

		private void OnCropPositionChanged(Vector2<double> o, Vector2<double> n, bool isReversible)
		{
			if (isReversible)
				UndoStack?.Commit(UndoActionTypes.MediaCropPosition.ToAction(), this, nameof(CropPosition), o, n);

			// Remembered only in CustomFit; see the previous-crop fields.
			if (ScaleType == ScaleBehavior.CustomFit)
				_previousCustomFitCropPosition = n;

			OnDataModified();
			OnVisualInvalidated();
		}

		private void OnCropSizeChanged(Vector2<double> o, Vector2<double> n, bool isReversible)
		{
			if (isReversible)
				UndoStack?.Commit(UndoActionTypes.MediaCropSize.ToAction(), this, nameof(CropSize), o, n);

			if (ScaleType == ScaleBehavior.CustomFit)
				_previousCustomFitCropSize = n;

			OnDataModified();
			OnVisualInvalidated();
		}

		private void OnCropRotationChanged(Angle<double> o, Angle<double> n, bool isReversible)
		{
			if (isReversible)
				UndoStack?.Commit(UndoActionTypes.MediaCropRotation.ToAction(), this, nameof(CropRotation), o, n);

			if (ScaleType == ScaleBehavior.CustomFit)
				_previousCustomFitCropRotation = n;

			OnDataModified();
			OnVisualInvalidated();
			// A rotation change can flip whether the aspect lock is forced.
			OnPropertyChanged(nameof(IsAspectRatioLockForced));
		}

		/// <summary>
		/// When reversible, a transaction groups the media commit with any undo entries made while
		/// handling the swap. Old media handlers are detached and new ones attached. DataModified
		/// is hooked only once metadata has loaded, either right away or through
		/// MetadataLoadSuccessful.
		/// </summary>
		private void OnMediaChanged(VisualMedia? o, VisualMedia? n, bool isReversible)
		{
			using (isReversible ? UndoStack?.Transaction(UndoActionTypes.ElementMediaFillMedia.ToAction()) : null)
			{
				if (isReversible)
					UndoStack?.Commit(UndoActionTypes.ElementMediaFillMedia.ToAction(), this, nameof(Media), o, n);

				if (o is not null)
				{
					o.PropertyChanged -= RaiseLinkedValues;
					o.Drawing.PropertyChanged -= RaiseLinkedValues;
					o.DataModified -= Media_DataModified;
					o.MetadataLoadSuccessful -= OnMediaLoaded;
					o.Drawing.PreviewImageUpdated -= ThumbnailUpdated;
				}

				if (n is not null)
				{
					n.SupportsCustomScale = true;

					n.PropertyChanged += RaiseLinkedValues;
					n.Drawing.PropertyChanged += RaiseLinkedValues;
					n.Drawing.PreviewImageUpdated += ThumbnailUpdated;

					if (!n.MetadataLoaded)
					{
						n.MetadataLoadSuccessful += OnMediaLoaded;
					}
					else
					{
						// Metadata is already there, so loading is handled at once, which also
						// normalizes the crop.
						OnMediaLoaded(n);
					}
				}

				// The media backs all of these derived values, so each one is raised.
				OnPropertyChanged(nameof(IsValid));
				OnPropertyChanged(nameof(IsPending));
				OnPropertyChanged(nameof(IsRemoteMedia));
				OnPropertyChanged(nameof(Availability));
				OnPropertyChanged(nameof(DisplayAvailability));
				OnPropertyChanged(nameof(ImageSize));
				OnPropertyChanged(nameof(DisplayName));
				OnPropertyChanged(nameof(ScaleType));
				OnPropertyChanged(nameof(Alignment));
				OnVisualInvalidated();
				OnDataModified();
			}
		}

		public override bool RenderEquals([NotNullWhen(true)] IFill? other)
		{
			// When both fills lack media, the drawing comparison falls back to false, so two media
			// fills without media are never render-equal.
			return base.RenderEquals(other) && other is MediaFill mediaFill && _media?.Url == mediaFill._media?.Url && (_media?.Drawing.RenderEquals(mediaFill._media?.Drawing) ?? false) && _cropPosition == mediaFill._cropPosition && _cropSize == mediaFill._cropSize && _cropRotation == mediaFill._cropRotation && IsPending == mediaFill.IsPending;
		}

		public override int GetRenderHashCode()
		{
			// Hashes only the URL, the crop and the pending state, all of which RenderEquals also
			// compares.
			return RenderHashCodeHelper.GenerateHashCode(base.GetRenderHashCode(), _media?.Url, _cropPosition, _cropSize, _cropRotation, IsPending);
		}

		public override System.Windows.Media.Color Sample()
		{
			// A fixed dark gray, whatever the media shows.
			return Colors.DarkGray;
		}

		public override IFill Clone()
		{
			// In CustomFit this restores the remembered custom crop on this instance before its
			// values are copied.
			if (ScaleType == ScaleBehavior.CustomFit)
				SetupCustomFit();

			// Media is assigned before the crop, so any crop the clone computes when its media
			// loads is then replaced by the copied values.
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

		protected override void OnSerialize(Fill protoFill)
		{
			// Without media, nothing is written and protoFill.Media is left unchanged.
			if (_media == null)
				return;

			var protoMedia = _media.ProtoSerialize();
			// The crop is stored on whichever drawing, image or video, the serialized media
			// carries.
			var drawingProperties = protoMedia.Image?.Drawing ?? protoMedia.Video?.Drawing;
			if (drawingProperties != null)
			{
				drawingProperties.CustomImageAspectLocked = IsAspectRatioLocked;
				drawingProperties.CustomImageRotation = CropRotation.ToCartesianDegrees();
				drawingProperties.CustomImageBounds = new Rect<double>(CropPosition, CropSize).ToProtoRect();
			}

			protoFill.Media = protoMedia;
		}

		protected override void OnDeserialize(Fill protoFill)
		{
			var protoMedia = protoFill.Media;
			var drawingProperties = protoMedia?.Image?.Drawing ?? protoMedia?.Video?.Drawing;
			// Returns without touching this fill when the proto has no media or no drawing.
			if (drawingProperties == null || protoMedia == null)
				return;

			// Image gives visual media and a video that is not a stream gives video media; any
			// other case, including video streams, throws NotSupportedException.
			Media = protoMedia switch
			{
				{ TypePropertiesCase: Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.Image } => _mediaFactory.CreateVisualMedia(),
				{ TypePropertiesCase: Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.Video } when !protoMedia.IsVideoStream() => _mediaFactory.CreateVideoMedia(),
				_ => throw new NotSupportedException(),
			};

			Media.ProtoDeserialize(protoMedia);

			// Set after Media, so the crop from the proto overrides any crop that assigning the
			// media computed.
			CropRotation = drawingProperties.CustomImageRotation.ToCartesianAngle();
			CropPosition = drawingProperties.CustomImageBounds.ToRect().Position;
			CropSize = drawingProperties.CustomImageBounds.ToRect().Size;
			IsAspectRatioLocked = drawingProperties.CustomImageAspectLocked;
		}

		public override ICanvasElement[] GetEditableChildren(ICanvasElement parent)
		{
			// One crop element per fill, for editing the crop on the canvas.
			return new ICanvasElement[] { new MediaFillCropElement(this, parent) };
		}

		/// <summary>
		/// In modes other than CustomFit, the crop is rebuilt for the new parent size. In CustomFit
		/// the existing crop is scaled by the ratio of new to old size.
		/// </summary>
		public override void OnSizeChanged(Vector2<double> oldSize, Vector2<double> newSize)
		{
			_parentSize = newSize;

			if (ScaleType != ScaleBehavior.CustomFit)
			{
				Normalize(ScaleType);
				return;
			}

			// A zero old size, as on the first layout, gives no ratio to scale by, so the crop is
			// kept as it is.
			if (oldSize.X == 0 || oldSize.Y == 0)
				return;

			// Example: old 100x50 and new 200x100 give a scale of (2, 2).
			var scaleVector = newSize.ComponentwiseQuotient(oldSize);

			// At a rotation that forces the aspect lock, size and position are simply scaled per
			// axis.
			if (IsAspectRatioLockForced)
			{
				CropSize = CropSize.ComponentwiseProduct(scaleVector);
				CropPosition = CropPosition.ComponentwiseProduct(scaleVector);
				return;
			}

			// Holds the crop's center point. Example: parent 100x50 to 200x100 with scale (2, 2):
			// parentNormalized is 100x50 again, a center of (50, 25) becomes (0.5, 0.5) and then
			// (100, 50).
			var cropOffsetFromCenter = CropPosition + CropSize * 0.5;
			var parentNormalized = _parentSize.ComponentwiseQuotient(scaleVector);
			var cropOffsetFromCenterNormalized = cropOffsetFromCenter.ComponentwiseQuotient(parentNormalized);
			var cropOffsetFromCenterResized = cropOffsetFromCenterNormalized.ComponentwiseProduct(_parentSize);

			// Rotating the scale vector by the crop rotation and taking absolute values swaps the
			// axes at 90 degrees, so a scale of (2, 1) stretches a quarter-turned crop's own
			// height. The position is then re-derived to keep the scaled center.
			CropSize = CropSize.ComponentwiseProduct(scaleVector.Rotate(Vector2<double>.Zero, CropRotation.InvertedCartesianValue).Abs());
			CropPosition = cropOffsetFromCenterResized - CropSize / 2d;
		}

		/// <summary>
		/// Rebuilds the crop for every mode except CustomFit. The rotation is reset even before the
		/// image size is known. The bounding size of the image is taken after native rotation, so
		/// 1920x1080 at 90 becomes 1080x1920, and enabled crop insets are subtracted.
		/// MediaScaleHelper scales that size against the parent.
		/// </summary>
		private void Normalize(ScaleBehavior scaleBehavior)
		{
			if (_media == null || scaleBehavior == ScaleBehavior.CustomFit)
				return;

			SetCropRotation(Angle<double>.Zero, isReversible: false);

			if (ImageSize == Vector2<double>.Zero)
				return;

			SetCropPosition(Vector2<double>.Zero, isReversible: false);

			var rotation = _media.Drawing.NativeRotation switch
			{
				NativeRotation.Rotate90 => 90.0,
				NativeRotation.Rotate270 => 270.0,
				_ => 0.0,
			};

			var size = new Rect<double>(Vector2<double>.Zero, ImageSize).Rotate(ImageSize / 2d, rotation).Size;
			var crop = _media.Drawing.CropEnable
				? new Vector2<double>(_media.Drawing.CropInsets.Left + _media.Drawing.CropInsets.Right, _media.Drawing.CropInsets.Top + _media.Drawing.CropInsets.Bottom)
				: Vector2<double>.Zero;

			size -= crop;

			SetCropSize(MediaScaleHelper.Scale(size, _parentSize, scaleBehavior), isReversible: false);

			// These three modes place the crop inside the space left over in the parent.
			// StretchToFill always centers; other modes keep the zero position set above.
			if (scaleBehavior == ScaleBehavior.ScaleToFill ||
				scaleBehavior == ScaleBehavior.ScaleToFit ||
				scaleBehavior == ScaleBehavior.StretchToFill)
			{
				var alignment = scaleBehavior == ScaleBehavior.StretchToFill
					? ScaleAlignment.MiddleCenter
					: Alignment;

				SetCropPosition(ScaleAlignmentHelper.GetAlignedPosition(alignment, _media.Drawing.FlipHorizontally, _media.Drawing.FlipVertically, _parentSize.Abs() - CropSize), isReversible: false);
			}
		}

		/// <summary>
		/// A zero remembered size means no custom crop was ever recorded, so the current crop is
		/// kept.
		/// </summary>
		private void SetupCustomFit()
		{
			if (_previousCustomFitCropSize != Vector2<double>.Zero)
			{
				SetCropPosition(_previousCustomFitCropPosition, isReversible: false);
				SetCropSize(_previousCustomFitCropSize, isReversible: false);
				SetCropRotation(_previousCustomFitCropRotation, isReversible: false);
			}
		}

		/// <summary>
		/// Unsubscribes itself so it runs once per load. It hooks DataModified and then
		/// re-normalizes, since ImageSize is now known.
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

		private void Media_DataModified(MediaBase media)
		{
			OnDataModified();
		}

		/// <summary>
		/// Copies the crop only from a fill in CustomFit, through the public setters, so each value
		/// is recorded on the undo stack.
		/// </summary>
		public void TransposeProperties(MediaFill mediaFill)
		{
			if (mediaFill.ScaleType == ScaleBehavior.CustomFit)
			{
				CropPosition = mediaFill.CropPosition;
				CropSize = mediaFill.CropSize;
				CropRotation = mediaFill.CropRotation;
			}
		}
	}
}
