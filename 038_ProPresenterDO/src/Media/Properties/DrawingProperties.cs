/*
 * Holds the display settings of one media item's drawing: flips, scale behaviour and alignment,
 * natural size and native rotation, crop rectangle, alpha mode and an effects collection. It keeps
 * them in step with an entity object and with a protobuf message. CreateBinder sets up live
 * two-way bindings to the entity, SerializeToEntity and DeserializeEntity copy everything to or
 * from the entity in one pass, and Serialize and Deserialize handle the protobuf form. The crop is
 * stored as a position and size inside EffectiveSize, which is the natural size with rotation
 * applied. Flip and rotation changes rewrite the crop so it stays on the same part of the picture.
 * User edits commit undo steps when an UndoStack is set, while loads and remote changes set flags
 * so the thumbnail refreshes they trigger ask not to be cached.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reactive.Linq;
using System.Windows.Media.Imaging;
using Google.Protobuf;
using Newtonsoft.Json;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.ssAPI;
using ProPresenter.DO.Playlists;
using E = Pro.Entity;
using IEntityProperties = Pro.Entity.IMedia.Types.IDrawingProperties;
using ProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Media.Properties
{
#pragma warning disable CA1001 // Token management items might not have separate counterparts
	/// <summary>
	/// Reports changes through three events. DataModified fires for data changes, RefreshThumbnail
	/// carries a flag saying whether the new thumbnail may be cached, and PreviewImageUpdated fires
	/// when only the preview needs redrawing.
	/// </summary>
	public class DrawingProperties
		: NotifyPropertyChangedBase,
			ICloneable<DrawingProperties>
	{
		#region Factory

		/// <summary>
		/// Builds a binder between this object (left) and an entity (right). Each Bind takes the
		/// left change stream, the right change stream, a left-to-right writer and a right-to-left
		/// writer. The right-to-left writers call the On...Changed handlers with isReversible
		/// false, so entity updates add no undo steps, and most run inside ApplyRemoteChange so any
		/// thumbnail they trigger is not cached. The effects collection and its selected preset get
		/// their own binders, which are initialised before this one.
		/// </summary>
		public ObjectBinder<DrawingProperties, IEntityProperties> CreateBinder(
			IUiScheduler scheduler,
			IEntityFactory? entityFactory,
			IEntityProperties right
		)
		{
			var left = this;

			var binder = new ObjectBinder<DrawingProperties, IEntityProperties>(left, right);

			// Pairs the Effects collection with the entity's effects list, passing along the
			// effect descriptions this instance was built with.
			var effectsBinder = EffectsCollection.CreateBinder(scheduler, entityFactory, _availableEffects, Effects, right.Effects);

			// The selected preset id is bound on its own, converted with NullIfEmpty on the way
			// out and ToGuidOrEmpty on the way back.
			var selectedEffectsPresetBinder = new ObjectBinder<EffectsCollection, IEntityProperties>(Effects, right)
				.Bind(
					l => l.WhenPropertyChanges(nameof(EffectsCollection.ID)),
					r => r.SelectedEffectPresetUuid.WhenValueChanges,
					(l, r) => r.SelectedEffectPresetUuid.Set(l.ID.NullIfEmpty()),
					(r, l) => l.ID = r.SelectedEffectPresetUuid.ToGuidOrEmpty()
				);

			binder
				.Bind(
					l => l.WhenPropertyChanges(nameof(FlipHorizontally)),
					r => r.FlippedHorizontally.WhenValueChanges,
					(l, r) => r.FlippedHorizontally.Set(l.FlipHorizontally),
					(r, l) => l.ApplyRemoteChange(() => l.SetValue(nameof(FlipHorizontally), ref l._flipHorizontally, r.FlippedHorizontally.Value, (o, n) => l.OnFlipHorizontallyChanged(o, n, false)))
				)
				.Bind(
					l => l.WhenPropertyChanges(nameof(FlipVertically)),
					r => r.FlippedVertically.WhenValueChanges,
					(l, r) => r.FlippedVertically.Set(l.FlipVertically),
					(r, l) => l.ApplyRemoteChange(() => l.SetValue(nameof(FlipVertically), ref l._flipVertically, r.FlippedVertically.Value, (o, n) => l.OnFlipVerticallyChanged(o, n, false)))
				)
				.Bind(
					l => l.WhenPropertyChanges(nameof(NaturalSize)),
					r => r.NaturalSize.WhenValueChanges,
					(l, r) => r.NaturalSize.Set(l.NaturalSize.Cast<double>().ToSize()),
					(r, l) => l.ApplyNaturalSizeFromEntity(r.NaturalSize.Value.ToVector2d().Cast<int>())
				)
				.Bind(
					l => l.WhenPropertyChanges(nameof(ScaleAlignment)),
					r => r.ScaleAlignment.WhenValueChanges,
					(l, r) => r.ScaleAlignment.Set(l.ScaleAlignment.ToEntityScaleAlignment()),
					(r, l) => l.SetValue(nameof(ScaleAlignment), ref l._scaleAlignment, r.ScaleAlignment.Value.ToScaleAlignment(), (o, n) => l.OnScaleAlignmentChanged(o, n, false))
				)
				.Bind(
					l => l.WhenPropertyChanges(nameof(ScaleBehavior)),
					r => Observable.Merge(
						r.ScaleBehavior.WhenValueChanges.ToUnit(),
						r.IsBlurred.WhenValueChanges.ToUnit()
					),
					(l, r) =>
					{
						// One local ScaleBehavior value maps to two entity fields, ScaleBehavior
						// and IsBlurred. For that reason the right stream merges both fields, and
						// the reverse writer rebuilds the value from the pair.
						r.ScaleBehavior.Set(l.ScaleBehavior.ToEntityScaleBehavior(out var isBlurred));
						r.IsBlurred.Set(isBlurred);
					},
					(r, l) => l.SetValue(nameof(ScaleBehavior), ref l._scaleBehavior, r.ScaleBehavior.Value.ToScaleBehavior(r.IsBlurred.Value), (o, n) => l.OnScaleBehaviorChanged(o, n, false))
				)
				.Bind(
					l => l.WhenPropertyChanges(nameof(CropEnable)),
					r => r.CropEnable.WhenValueChanges,
					(l, r) => r.CropEnable.Set(l.CropEnable),
					(r, l) => l.ApplyRemoteChange(() => l.SetValue(nameof(CropEnable), ref l._cropEnable, r.CropEnable.Value, (o, n) => l.OnCropEnableChanged(o, n, false)))
				)
				.Bind(
					l => Observable.Merge(
						l.WhenPropertyChanges(nameof(CropReferenceSize)).ToUnit(),
						l.WhenPropertyChanges(nameof(CropPosition)).ToUnit(),
						l.WhenPropertyChanges(nameof(CropSize)).ToUnit()
					),
					r => r.CropInsets.WhenAnyValueChanges,
					(l, r) =>
					{
						// The crop travels as edge insets, so a change to any of
						// CropReferenceSize, CropPosition or CropSize rewrites them. If the entity
						// has no insets object yet, one is made from the factory and filled here,
						// then assigned below. An existing object is edited field by field.
						var insets = r.CropInsets.Value ?? entityFactory.Create<E.IGraphics.Types.IEdgeInsets>();
						// The insets are derived from EffectiveSize. For example, a size of
						// 1920×1080 with position (100,50) and crop size 1600×900 gives left 100,
						// top 50, right 220 and bottom 130.
						var dev = l.CropInsets;
						SetIfChanged(insets.Left, dev.Left);
						SetIfChanged(insets.Top, dev.Top);
						SetIfChanged(insets.Right, dev.Right);
						SetIfChanged(insets.Bottom, dev.Bottom);
						// Only assign the insets to the entity when they were created above.
						if (r.CropInsets.Value is null)
						{
							r.CropInsets.Set(insets);
						}
					},
					(r, l) => l.ApplyRemoteChange(() => l.ApplyCropInsets(r.CropInsets.Value))
				)
				.Bind(
					l => l.WhenPropertyChanges(nameof(NativeRotation)),
					r => r.NativeRotation.WhenValueChanges,
					(l, r) => r.NativeRotation.Set(l.NativeRotation.ToEntityNativeRotationType()),
					(r, l) => l.ApplyRemoteChange(() =>
					{
						// Applies the entity's rotation without rotating the crop or committing
						// undo. The entity's insets are then reapplied, because EffectiveSize may
						// now have its axes swapped and the rectangle must be rebuilt against it.
						l.SetNativeRotation(r.NativeRotation.Value.ToNativeRotation(), false);
						l.ApplyCropInsets(r.CropInsets.Value);
					})
				)
				.Bind(
					l => l.WhenPropertyChanges(nameof(AlphaType)),
					r => r.AlphaType.WhenValueChanges,
					(l, r) => r.AlphaType.Set(l.AlphaType.ToEntityAlphaType()),
					(r, l) => l.ApplyRemoteChange(() => l.SetValue(nameof(AlphaType), ref l._alphaType, r.AlphaType.Value.ToAlphaType(), (o, n) => l.OnAlphaTypeChanged(o, n, false)))
				)
				.DoBeforeInitializeLeftFromRight(() =>
				{
					// On load the preset id is read first, then the effects, and
					// CheckEffectsPresetHasChanges runs only once both are in place.
					selectedEffectsPresetBinder.InitializeLeftFromRight();
					effectsBinder.InitializeLeftFromRight();
					MediaBinHelper.CheckEffectsPresetHasChanges(Effects);
				})
				.DoBeforeInitializeRightFromLeft(() =>
				{
					// Before this object's values are written to the entity, the preset id and the
					// effects are pushed through their own binders.
					selectedEffectsPresetBinder.InitializeRightFromLeft();
					effectsBinder.InitializeRightFromLeft();
				})
				.RegisterChildDisposable(() => [effectsBinder, selectedEffectsPresetBinder]);

			return binder;
		}

		// NOTE: Assigns a value only when it differs, so the backing property's own
		// NOTE: modified flag tracks real changes.
		private static void SetIfChanged(E.Properties.IObservableProperty<double> property, double value)
		{
			if (property.Value != value)
			{
				property.Set(value);
			}
		}

		/// <summary>
		/// Rebuilds CropPosition and CropSize from insets measured against the current
		/// EffectiveSize, so NaturalSize and NativeRotation must already be set. Null insets select
		/// the whole picture. For example, with a size of 1920×1080 and insets of 100, 50, 220 and
		/// 130, the position becomes (100,50) and the size 1600×900. The public setters are used,
		/// so CropSize is clamped and DataModified fires.
		/// </summary>
		private void ApplyCropInsets(E.IGraphics.Types.IEdgeInsets? insets)
		{
			if (insets is null)
			{
				CropPosition = Vector2<double>.Zero;
				CropSize = EffectiveSize;
			}
			else
			{
				CropPosition = new Vector2<double>(insets.Left.Value, insets.Top.Value);
				CropSize = EffectiveSize - (CropPosition + new Vector2<double>(insets.Right.Value, insets.Bottom.Value));
			}
		}

		/// <summary>
		/// Writes every field in one pass. It always assigns a freshly created insets object filled
		/// from the CropInsets projection, and it leaves the effects list to the collection's own
		/// serializer at the end.
		/// </summary>
		public void SerializeToEntity(IEntityFactory? entityFactory, IEntityProperties drawing)
		{
			drawing.FlippedVertically.Set(FlipVertically);
			drawing.FlippedHorizontally.Set(FlipHorizontally);
			drawing.NaturalSize.Set(NaturalSize.Cast<double>().ToSize());
			drawing.ScaleAlignment.Set(ScaleAlignment.ToEntityScaleAlignment());
			drawing.ScaleBehavior.Set(ScaleBehavior.ToEntityScaleBehavior(out var isBlurred));
			drawing.IsBlurred.Set(isBlurred);
			drawing.CropEnable.Set(CropEnable);
			drawing.SelectedEffectPresetUuid.Set(Effects.ID.NullIfEmpty());

			var insets = entityFactory.Create<E.IGraphics.Types.IEdgeInsets>();
			insets.Left.Set(CropInsets.Left);
			insets.Top.Set(CropInsets.Top);
			insets.Right.Set(CropInsets.Right);
			insets.Bottom.Set(CropInsets.Bottom);
			drawing.CropInsets.Set(insets);

			drawing.NativeRotation.Set(NativeRotation.ToEntityNativeRotationType());
			drawing.AlphaType.Set(AlphaType.ToEntityAlphaType());
			Effects.SerializeToEntity(entityFactory, drawing.Effects);
		}

		/// <summary>
		/// Runs inside ApplyRemoteChange so the thumbnail refreshes it causes are not cached.
		/// Flips, size and rotation are set before ApplyCropInsets for two reasons: the flip
		/// handlers rewrite the crop, and EffectiveSize depends on size and rotation. Applying the
		/// insets last lets the entity's crop win. CropEnable and rotation take the non-reversible
		/// paths; the other fields go through the public setters.
		/// </summary>
		public void DeserializeEntity(IEntityProperties drawing)
		{
			ApplyRemoteChange(() =>
			{
				FlipVertically = drawing.FlippedVertically.Value;
				FlipHorizontally = drawing.FlippedHorizontally.Value;
				NaturalSize = drawing.NaturalSize.Value.ToVector2d().Cast<int>();
				ScaleAlignment = drawing.ScaleAlignment.Value.ToScaleAlignment();
				ScaleBehavior = drawing.ScaleBehavior.Value.ToScaleBehavior(drawing.IsBlurred.Value);
				SetValue(nameof(CropEnable), ref _cropEnable, drawing.CropEnable.Value, (o, n) => OnCropEnableChanged(o, n, false));
				SetNativeRotation(drawing.NativeRotation.Value.ToNativeRotation(), false);
				ApplyCropInsets(drawing.CropInsets.Value);
				AlphaType = drawing.AlphaType.Value.ToAlphaType();
				Effects.ID = drawing.SelectedEffectPresetUuid.ToGuidOrEmpty();
				Effects.DeserializeEntity(drawing.Effects, _availableEffects);
				MediaBinHelper.CheckEffectsPresetHasChanges(Effects);
			});
		}
		#endregion Factory
		#region Thumbnail State

		private Guid? _thumbnailId;
		public Guid? ThumbnailId
		{
			get => _thumbnailId;
			// Changing the id raises PreviewImage and PreviewImageUpdated, since the preview is
			// looked up from this id.
			set => SetValue(nameof(ThumbnailId), ref _thumbnailId, value, OnPreviewImageUpdated);
		}

		/// <summary>
		/// Looked up again on every read from the current id, including when the id is null.
		/// </summary>
		public BitmapSource? PreviewImage =>
			MediaThumbnailImages.Get(_thumbnailId);
		#endregion
		#region Scaling and Flipping

		private ScaleBehavior _scaleBehavior;
		public ScaleBehavior ScaleBehavior
		{
			get => _scaleBehavior;
			// User-facing setter: passes isReversible true, so the handler commits an undo step
			// when an UndoStack is present.
			set => SetValue(nameof(ScaleBehavior), ref _scaleBehavior, value, (o, n) => OnScaleBehaviorChanged(o, n, true));
		}

		/// <summary>
		/// Defaults to MiddleCenter, which flipping leaves unchanged.
		/// </summary>
		private ScaleAlignment _scaleAlignment = ScaleAlignment.MiddleCenter;
		public ScaleAlignment ScaleAlignment
		{
			get => _scaleAlignment;
			set
			{
				SetValue(nameof(ScaleAlignment), ref _scaleAlignment, value, (o, n) => OnScaleAlignmentChanged(o, n, true));
			}
		}

		/// <summary>
		/// The alignment as it appears after flipping. A horizontal flip swaps left and right, a
		/// vertical flip swaps top and bottom, and positions centred on the flipped axis stay put.
		/// Both flips apply in turn, so TopLeft with both flags set becomes TopRight and then
		/// BottomRight. It is recomputed on every read, and its change notice is raised by the
		/// alignment and flip handlers.
		/// </summary>
		public ScaleAlignment EffectiveScaleAlignment
		{
			get
			{
				var scaleAlignment = ScaleAlignment;
				if (FlipHorizontally)
				{
					if (scaleAlignment == ScaleAlignment.TopLeft)
					{
						scaleAlignment = ScaleAlignment.TopRight;
					}
					else if (scaleAlignment == ScaleAlignment.MiddleLeft)
					{
						scaleAlignment = ScaleAlignment.MiddleRight;
					}
					else if (scaleAlignment == ScaleAlignment.BottomLeft)
					{
						scaleAlignment = ScaleAlignment.BottomRight;
					}
					else if (scaleAlignment == ScaleAlignment.TopRight)
					{
						scaleAlignment = ScaleAlignment.TopLeft;
					}
					else if (scaleAlignment == ScaleAlignment.MiddleRight)
					{
						scaleAlignment = ScaleAlignment.MiddleLeft;
					}
					else if (scaleAlignment == ScaleAlignment.BottomRight)
					{
						scaleAlignment = ScaleAlignment.BottomLeft;
					}
				}
				if (FlipVertically)
				{
					if (scaleAlignment == ScaleAlignment.TopLeft)
					{
						scaleAlignment = ScaleAlignment.BottomLeft;
					}
					else if (scaleAlignment == ScaleAlignment.TopCenter)
					{
						scaleAlignment = ScaleAlignment.BottomCenter;
					}
					else if (scaleAlignment == ScaleAlignment.TopRight)
					{
						scaleAlignment = ScaleAlignment.BottomRight;
					}
					else if (scaleAlignment == ScaleAlignment.BottomLeft)
					{
						scaleAlignment = ScaleAlignment.TopLeft;
					}
					else if (scaleAlignment == ScaleAlignment.BottomCenter)
					{
						scaleAlignment = ScaleAlignment.TopCenter;
					}
					else if (scaleAlignment == ScaleAlignment.BottomRight)
					{
						scaleAlignment = ScaleAlignment.TopRight;
					}
				}
				return scaleAlignment;
			}
		}

		private bool _flipHorizontally;
		public bool FlipHorizontally
		{
			get => _flipHorizontally;
			// Besides recording undo, the handler mirrors the crop rectangle so the same part of
			// the picture stays cropped.
			set => SetValue(nameof(FlipHorizontally), ref _flipHorizontally, value, (o, n) => OnFlipHorizontallyChanged(o, n, true));
		}

		private bool _flipVertically;
		public bool FlipVertically
		{
			get => _flipVertically;
			set => SetValue(nameof(FlipVertically), ref _flipVertically, value, (o, n) => OnFlipVerticallyChanged(o, n, true));
		}
		#endregion Scaling and Flipping
		#region Natural Size & Rotation

		private Vector2<int> _naturalSize;
		public Vector2<int> NaturalSize
		{
			get => _naturalSize;
			// The public setter raises CropReferenceSize as well, which retriggers the crop
			// binding.
			set => SetNaturalSize(value, false);
		}

		/// <summary>
		/// The dimension space the crop insets are expressed in: <see cref="EffectiveSize"/>.
		/// </summary>
		public Vector2<double> CropReferenceSize => EffectiveSize;

		/// <summary>
		/// Applies a natural size arriving from the entity without raising a change of <see cref="CropReferenceSize"/>.
		/// </summary>
		internal void ApplyNaturalSizeFromEntity(Vector2<int> value)
		{
			SetNaturalSize(value, true);
		}

		private void SetNaturalSize(Vector2<int> value, bool fromEntitySync)
		{
			// The incoming size goes through Vector2Extensions.Max against zero before it is
			// stored.
			var newValue = Vector2Extensions.Max(value, 0);
			SetValue(nameof(NaturalSize), ref _naturalSize, newValue, () =>
			{
				// Every stored size change raises DataModified and EffectiveSize. Only a change
				// that did not come from the entity also raises CropReferenceSize.
				OnDataModified();
				OnPropertyChanged(nameof(EffectiveSize));
				if (!fromEntitySync)
				{
					OnPropertyChanged(nameof(CropReferenceSize));
				}
			});
		}

		/// <summary>
		/// Copies another drawing's settings through the public setters, so each one may commit an
		/// undo step and raise DataModified. The crop is copied after the flips and rotation
		/// because those setters rewrite the crop, and setting it last leaves the other drawing's
		/// rectangle in place. A null argument does nothing.
		/// </summary>
		internal void TransposeProperties(DrawingProperties? drawing)
		{
			if (drawing != default)
			{
				ScaleBehavior = drawing.ScaleBehavior;
				ScaleAlignment = drawing.ScaleAlignment;
				NaturalSize = drawing.NaturalSize;
				NativeRotation = drawing.NativeRotation;
				FlipHorizontally = drawing.FlipHorizontally;
				FlipVertically = drawing.FlipVertically;
				CropSize = drawing.CropSize;
				CropPosition = drawing.CropPosition;
				CropEnable = drawing.CropEnable;
				// The other drawing's collection is shared by reference, not cloned. The old
				// collection loses its CollectionChanged handler. Its other handlers stay attached
				// but are ignored by the ReferenceEquals checks in AttachEffects.
				if (!ReferenceEquals(Effects, drawing.Effects))
				{
					Effects.CollectionChanged -= Effects_CollectionChanged;
					Effects = drawing.Effects;
					AttachEffects(Effects);
				}
			}
		}

		/// <summary>
		/// The natural size with native rotation applied. When the rotation value divided by 90 is
		/// odd the axes are swapped, so 1920×1080 at 90 becomes 1080×1920, while at 180 it stays
		/// 1920×1080. All crop coordinates are measured in this space.
		/// </summary>
		public Vector2<double> EffectiveSize => ((NativeRotation.GetValue() / 90.0).IsOdd() ? NaturalSize.Reflect() : NaturalSize).Cast<double>();

		private NativeRotation _nativeRotation;
		public NativeRotation NativeRotation
		{
			get => _nativeRotation;
			set => SetNativeRotation(value, true);
		}
		#endregion
		#region Effects

		/// <summary>
		/// Replaced only by TransposeProperties; every other path edits the collection in place.
		/// </summary>
		public EffectsCollection Effects { get; private set; }

		/// <summary>
		/// Handed to the effects binder, to both deserializers and to clones, so they share one
		/// list of descriptions.
		/// </summary>
		private readonly IReadOnlyList<EffectDescription> _availableEffects;
		#endregion Effects
		#region Cropping

		private bool _cropEnable;
		public bool CropEnable
		{
			get => _cropEnable;
			set => SetValue(nameof(CropEnable), ref _cropEnable, value, (o, n) => OnCropEnableChanged(o, n, true));
		}

		/// <summary>
		/// Top-left corner of the crop in EffectiveSize coordinates, which is also the left and top
		/// inset.
		/// </summary>
		private Vector2<double> _cropPosition = Vector2<double>.Zero;
		public Vector2<double> CropPosition
		{
			get => _cropPosition;
			set => SetValue(nameof(CropPosition), ref _cropPosition, value, () =>
			{
				OnDataModified();
				OnRefreshThumbnail();
			});
		}

		private Vector2<double> _cropSize = Vector2<double>.Zero;
		public Vector2<double> CropSize
		{
			get => _cropSize;
			set
			{
				// The size goes through Vector2Extensions.Max against zero before it is stored.
				var newValue = Vector2Extensions.Max(value, 0d);
				SetValue(nameof(CropSize), ref _cropSize, newValue, () =>
				{
					OnDataModified();
					OnRefreshThumbnail();
				});
			}
		}

		// NOTE: Read-only projection of CropPosition/CropSize/EffectiveSize. Callers wanting to change the crop
		// NOTE: set CropPosition/CropSize directly.
		public CropInsets CropInsets => new(CropPosition.X,
											CropPosition.Y,
											EffectiveSize.X - (CropPosition.X + CropSize.X),
											EffectiveSize.Y - (CropPosition.Y + CropSize.Y));
		#endregion Cropping
		#region Alpha

		/// <summary>
		/// Defaults to Straight.
		/// </summary>
		private AlphaType _alphaType = AlphaType.Straight;
		public AlphaType AlphaType
		{
			get => _alphaType;
			set => SetValue(nameof(AlphaType), ref _alphaType, value, (o, n) => OnAlphaTypeChanged(o, n, true));
		}

		private bool _alphaInverted;
		public bool AlphaInverted
		{
			get => _alphaInverted;
			set => SetValue(nameof(AlphaInverted), ref _alphaInverted, value);
		}
		#endregion Alpha

		#region Undo/Redo

		/// <summary>
		/// Optional. While it is null, every UndoStack?.Commit below does nothing and edits are not
		/// recorded.
		/// </summary>
		public UndoStack? UndoStack { get; set; }
		#endregion Undo/Redo
		#region Constructors / Destructor

		/// <summary>
		/// Starts with an empty-named effects collection.
		/// </summary>
		public DrawingProperties(IReadOnlyList<EffectDescription> availableEffects)
			: this(new EffectsCollection(""), availableEffects)
		{
		}

		/// <summary>
		/// A null collection falls back to a new empty one. Whichever collection is used is then
		/// hooked up to this instance's events.
		/// </summary>
		private DrawingProperties(EffectsCollection? effects, IReadOnlyList<EffectDescription> availableEffects)
		{
			_availableEffects = availableEffects;
			Effects = effects ?? new EffectsCollection("");
			AttachEffects(Effects);
		}

		/// <summary>
		/// Subscribes this instance to a collection's events. The closures capture the collection
		/// and compare it with the current Effects, so a collection swapped out by
		/// TransposeProperties can no longer raise this instance's events. Parameter edits also
		/// refresh the thumbnail; plain data edits only raise DataModified.
		/// </summary>
		private void AttachEffects(EffectsCollection effects)
		{
			effects.CollectionChanged += Effects_CollectionChanged;
			effects.ParametersDataModified += (e, p) =>
			{
				if (ReferenceEquals(effects, Effects))
				{
					OnDataModified();
					OnRefreshThumbnail();
				}
			};
			effects.DataModified += p =>
			{
				if (ReferenceEquals(effects, Effects))
				{
					OnDataModified();
				}
			};
		}
		#endregion
		#region Event Handlers

		public event Action? DataModified;
		public event Action? PreviewImageUpdated;
		public event Action<bool>? RefreshThumbnail; // NOTE: Controls the caching behavior of the new thumbnail image.

		/// <summary>
		/// The handlers below share one shape. isReversible is true only from the public setters,
		/// which then commit an undo step holding the old and new values, while entity and remote
		/// paths pass false. A scale behaviour change updates the preview but requests no thumbnail
		/// refresh.
		/// </summary>
		internal void OnScaleBehaviorChanged(ScaleBehavior oldValue, ScaleBehavior newValue, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.MediaScaleBehavior.ToAction(), this, nameof(ScaleBehavior), oldValue, newValue);
			}
			OnPreviewImageUpdated();
			OnDataModified();
		}

		internal void OnScaleAlignmentChanged(ScaleAlignment oldValue, ScaleAlignment newValue, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.MediaScreenPosition.ToAction(), this, nameof(ScaleAlignment), oldValue, newValue);
			}
			OnPreviewImageUpdated();
			OnDataModified();
			// The effective alignment is derived from this value, so its notice is raised here
			// too.
			OnPropertyChanged(nameof(EffectiveScaleAlignment));
		}

		internal void OnFlipHorizontallyChanged(bool oldValue, bool newValue, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.MediaFlipHorizontally.ToAction(), this, nameof(FlipHorizontally), oldValue, newValue);
			}
			// The crop is mirrored before DataModified fires, so listeners see the new flip and
			// the matching crop together. Flips do not change EffectiveSize, so the mirror uses
			// the same size it reads from.
			FlipCropHorizontally();
			OnDataModified();
			OnRefreshThumbnail();
			OnPropertyChanged(nameof(EffectiveScaleAlignment));
		}

		internal void OnFlipVerticallyChanged(bool oldValue, bool newValue, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.MediaFlipVertically.ToAction(), this, nameof(FlipVertically), oldValue, newValue);
			}
			FlipCropVertically();
			OnDataModified();
			OnRefreshThumbnail();
			OnPropertyChanged(nameof(EffectiveScaleAlignment));
		}

		internal void OnCropEnableChanged(bool oldValue, bool newValue, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.MediaCropEnable.ToAction(), this, nameof(CropEnable), oldValue, newValue);
			}
			OnDataModified();
			OnRefreshThumbnail();
		}

		internal void OnAlphaTypeChanged(AlphaType oldValue, AlphaType newValue, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.MediaAlphaType.ToAction(), this, nameof(AlphaType), oldValue, newValue);
			}
			OnDataModified();
			OnRefreshThumbnail();
		}

		/// <summary>
		/// Copies backing fields directly into a new instance built around a cloned effects
		/// collection. Because no setters run, no change handlers, undo commits or events fire
		/// during the copy.
		/// </summary>
		public DrawingProperties Clone()
		{
			return new(Effects.Clone(), _availableEffects)
			{
				_thumbnailId = ThumbnailId,
				_scaleBehavior = _scaleBehavior,
				_scaleAlignment = _scaleAlignment,
				_flipHorizontally = _flipHorizontally,
				_flipVertically = _flipVertically,
				_naturalSize = _naturalSize,
				_nativeRotation = _nativeRotation,
				_cropEnable = _cropEnable,
				_cropPosition = _cropPosition,
				_cropSize = _cropSize,
				_alphaType = _alphaType
			};
		}

		/// <summary>
		/// Adopts a new media size and rotation. The rotation is applied without rotating the crop
		/// or committing undo; instead, if EffectiveSize changed, the crop is scaled per axis. For
		/// example, going from 1920×1080 to 960×540 gives a scale of 0.5, and position (100,50)
		/// becomes (50,25). An old size with a zero axis skips scaling, which avoids a division by
		/// zero. Returns true only when the crop was scaled.
		/// </summary>
		public bool UpdateWithNewMediaSizeAndRotation(Vector2<int> newNaturalSize, NativeRotation newNativeRotation)
		{
			var cropChanged = false;
			var oldEffectiveSize = EffectiveSize;
			var oldCropPosition = CropPosition;
			var oldCropSize = CropSize;

			NaturalSize = newNaturalSize;
			SetNativeRotation(newNativeRotation, false);

			if (EffectiveSize != oldEffectiveSize && oldEffectiveSize is { X: > 0, Y: > 0 })
			{
				var scale = EffectiveSize.ComponentwiseQuotient(oldEffectiveSize);
				CropPosition = oldCropPosition.ComponentwiseProduct(scale);
				CropSize = oldCropSize.ComponentwiseProduct(scale);
				// NOTE: Report true only when cropping participates in the rendered result.
				cropChanged = CropEnable;
			}

			return cropChanged;
		}

		/// <summary>
		/// The size is captured before the change so the current insets are read in the old
		/// orientation, then rotated and laid against the new EffectiveSize. Only the public setter
		/// passes true, which commits undo and rotates the crop. The other callers set the crop
		/// themselves afterwards.
		/// </summary>
		private void SetNativeRotation(NativeRotation newNativeRotation, bool rotateCropInsets)
		{
			var size = EffectiveSize;

			SetValue(nameof(NativeRotation), ref _nativeRotation, newNativeRotation, (o, n) =>
			{
				if (rotateCropInsets)
				{
					UndoStack?.Commit(UndoActionTypes.MediaNativeRotation.ToAction(), this, nameof(NativeRotation), o, n);
					RotateCropInsets(QuarterTurns(o, n), size);
				}
				OnDataModified();
				OnRefreshThumbnail();
				// EffectiveSize can change (e.g. a quarter-turn swaps naturalSize).
				OnPropertyChanged(nameof(EffectiveSize));
			});
		}

		/// <summary>
		/// Signed count of quarter turns between two rotations. For example, going from 90 to 270
		/// gives 2 and going from 270 to 0 gives −3. The cast truncates any fraction.
		/// </summary>
		private static int QuarterTurns(NativeRotation from, NativeRotation to) =>
			(int)((to.GetValue() - from.GetValue()) / 90.0);

		private void OnDataModified()
		{
			DataModified?.Invoke();
		}

		internal void OnPreviewImageUpdated()
		{
			OnPropertyChanged(nameof(PreviewImage));
			PreviewImageUpdated?.Invoke();
		}

		/// <summary>
		/// Set during Deserialize and ApplyRemoteChange; OnRefreshThumbnail reads both flags to
		/// decide whether the new thumbnail may be cached.
		/// </summary>
		private bool _isDeserializing;
		private bool _isApplyingRemoteChange;

		private void OnRefreshThumbnail()
		{
			// NOTE: Don't cache changes from deserialization or from remote changes, here or in the effects.
			RefreshThumbnail?.Invoke(!_isDeserializing && !_isApplyingRemoteChange && !Effects.IsApplyingRemoteChange);
		}

		/// <summary>
		/// Saves and restores the previous flag so nested calls keep it set until the outermost
		/// call ends. The finally block clears it even when apply throws.
		/// </summary>
		internal void ApplyRemoteChange(Action apply)
		{
			var previous = _isApplyingRemoteChange;
			_isApplyingRemoteChange = true;
			try
			{
				apply();
			}
			finally
			{
				_isApplyingRemoteChange = previous;
			}
		}

		/// <summary>
		/// The crop is written as insets computed from EffectiveSize. Rebuilding it therefore needs
		/// size and rotation to be set first, as Deserialize does.
		/// </summary>
		public ProtoData.Media.Types.DrawingProperties Serialize()
		{
			var drawing = new ProtoData.Media.Types.DrawingProperties
			{
				FlippedHorizontally = FlipHorizontally,
				FlippedVertically = FlipVertically,
				NaturalSize = NaturalSize.ToProtoSize(),
				ScaleAlignment = ScaleAlignment.ToProtoScaleAlignment(),
				ScaleBehavior = ScaleBehavior.ToProtoScaleBehavior(out var isBlurred),
				IsBlurred = isBlurred,
				SelectedEffectPresetUuid = Effects.ID.ToUUID(),
				CropEnable = CropEnable,
				CropInsets = SerializeCropInsets(),
				NativeRotation = _nativeRotation.ToProtoNativeRotationType(),
				AlphaType = AlphaType.ToProtoAlphaType(),
				AlphaInverted = AlphaInverted,
			};
			drawing.Effects.AddRange(Effects.SerializeEffects());
			return drawing;
		}

		/// <summary>
		/// A null message leaves everything unchanged. _isDeserializing keeps the thumbnail
		/// refreshes caused here from being cached, and the finally block clears it even on
		/// failure.
		/// </summary>
		public void Deserialize(ProtoData.Media.Types.DrawingProperties? drawing)
		{
			if (drawing is null)
			{
				return;
			}
			_isDeserializing = true;
			try
			{
				FlipHorizontally = drawing.FlippedHorizontally;
				FlipVertically = drawing.FlippedVertically;
				NaturalSize = drawing.NaturalSize?.ToVector().Cast<int>() ?? Vector2<int>.Zero;
				ScaleAlignment = drawing.ScaleAlignment.ToScaleAlignment();
				ScaleBehavior = drawing.ScaleBehavior.ToScaleBehavior(drawing.IsBlurred);
				AlphaType = drawing.AlphaType.ToAlphaType();
				AlphaInverted = drawing.AlphaInverted;
				// CollectionChanged is detached while the effects are rebuilt, so each added or
				// removed effect does not raise its own DataModified and thumbnail refresh.
				Effects.CollectionChanged -= Effects_CollectionChanged;
				Effects.DeserializeEffects(drawing.SelectedEffectPresetUuid?.ToGuid() ?? Guid.Empty,
										   drawing.Effects,
										   _availableEffects);
				Effects.CollectionChanged += Effects_CollectionChanged;
				MediaBinHelper.CheckEffectsPresetHasChanges(Effects);
				CropEnable = drawing.CropEnable;
				// The public rotation setter rotates the current crop and may commit undo. The
				// crop read next overwrites that result, so it has to come after this line, and it
				// also depends on the new EffectiveSize.
				NativeRotation = drawing.NativeRotation.ToNativeRotation();
				CropPosition = new(drawing.CropInsets?.Left ?? 0, drawing.CropInsets?.Top ?? 0);
				var cropSizeInset = new Vector2<double>(drawing.CropInsets?.Right ?? 0, drawing.CropInsets?.Bottom ?? 0);
				// For example, a size of 1920×1080 with insets of 100, 50, 220 and 130 gives
				// position (100,50) and size 1600×900. Missing insets read as zero, which selects
				// the whole picture.
				CropSize = EffectiveSize - (CropPosition + cropSizeInset);
			}
			finally
			{
				_isDeserializing = false;
			}
		}

		internal ProtoData.Graphics.Types.EdgeInsets SerializeCropInsets()
		{
			// Takes one snapshot, because CropInsets builds a new value on every read.
			var cropInsets = CropInsets;
			return new()
			{
				Top = cropInsets.Top,
				Left = cropInsets.Left,
				Right = cropInsets.Right,
				Bottom = cropInsets.Bottom
			};
		}

		private void Effects_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			// Any add, remove or reorder of effects counts as a data change and requests a
			// cacheable thumbnail unless a flag is set.
			OnDataModified();
			OnRefreshThumbnail();
		}

		// NOTE: Mirror operations

		private void FlipCropHorizontally()
		{
			// Swaps the left and right insets. UpdateCropFromInsets takes its arguments as top,
			// left, bottom, right, so passing right in the left slot does the swap. For example,
			// at width 1920 with x 100 and width 1600, the left inset is 100 and the right 220, so
			// the new x is 220.
			GetCropInsets(out var left, out var top, out var right, out var bottom, EffectiveSize);
			UpdateCropFromInsets(top, right, bottom, left, EffectiveSize);
		}

		private void FlipCropVertically()
		{
			// Swaps the top and bottom insets the same way, keeping left and right.
			GetCropInsets(out var left, out var top, out var right, out var bottom, EffectiveSize);
			UpdateCropFromInsets(bottom, left, top, right, EffectiveSize);
		}

		/// <summary>
		/// Whole turns leave the crop unchanged. The insets are read using size, the EffectiveSize
		/// before the rotation, and rebuilt against the new EffectiveSize.
		/// </summary>
		private void RotateCropInsets(int cardinalShifts, Vector2<double> size)
		{
			if (MathHelper.Mod(cardinalShifts, 4) == 0)
			{
				return;
			}
			GetCropInsets(out var left, out var top, out var right, out var bottom, size);
			var rotatedCrop = RotateInsets(new(left, top, right, bottom), cardinalShifts);
			UpdateCropFromInsets(rotatedCrop.Top, rotatedCrop.Left, rotatedCrop.Bottom, rotatedCrop.Right, EffectiveSize);
		}

		// Core helpers
		private CropInsets RotateInsets(CropInsets insets, int cardinalShifts)
		{
			// Rotates the insets by quarter turns. The array is ordered top, right, bottom, left,
			// and each positive step moves every entry one place along, with the last wrapping to
			// the front. For example, one step turns left 10, top 20, right 30, bottom 40 into
			// left 40, top 10, right 20, bottom 30, so the top inset becomes the right one.
			cardinalShifts = MathHelper.Mod(cardinalShifts, 4);
			if (cardinalShifts == 0)
			{
				return insets;
			}

			var dir = MathHelper.Sign(cardinalShifts);

			// A flip reverses the turning direction seen in the picture, so an odd step count is
			// moved two further in its own direction. With FlipVertically set, 1 becomes 3, one
			// turn the other way. With both flips set, 1 becomes 5, which nets out to 1.
			if (FlipVertically && cardinalShifts.IsOdd())
			{
				cardinalShifts += 2 * dir;
			}

			if (FlipHorizontally && cardinalShifts.IsOdd())
			{
				cardinalShifts += 2 * dir;
			}

			var insetArray = new[]
			{
				insets.Top,
				insets.Right,
				insets.Bottom,
				insets.Left
			};

			if (cardinalShifts > 0)
			{
				for (var i = 0; i < cardinalShifts; i++)
				{
					var last = insetArray[^1];
					for (var j = insetArray.Length - 1; j > 0; j--)
					{
						insetArray[j] = insetArray[j - 1];
					}
					insetArray[0] = last;
				}
			}
			else
			{
				// A negative count rotates the other way, with the first entry wrapping to the
				// end.
				for (var i = 0; i < MathHelper.Abs(cardinalShifts); i++)
				{
					var first = insetArray[0];
					for (var j = 0; j < insetArray.Length - 1; j++)
					{
						insetArray[j] = insetArray[j + 1];
					}
					insetArray[^1] = first;
				}
			}

			return new(insetArray[3], insetArray[0], insetArray[1], insetArray[2]);
		}

		/// <summary>
		/// Takes the size as a parameter so callers can measure against an EffectiveSize captured
		/// before a rotation.
		/// </summary>
		private void GetCropInsets(out double left, out double top, out double right, out double bottom, Vector2<double> size)
		{
			left = CropPosition.X;
			top = CropPosition.Y;
			right = size.X - (left + CropSize.X);
			bottom = size.Y - (top + CropSize.Y);
		}

		/// <summary>
		/// Writes the backing fields directly and raises only PropertyChanged. It skips the
		/// CropSize clamp, DataModified and the thumbnail refresh, which the flip and rotation
		/// handlers that call it raise themselves.
		/// </summary>
		private void UpdateCropFromInsets(double top, double left, double bottom, double right, Vector2<double> size)
		{
			_cropPosition = new(left, top);
			_cropSize = new(size.X - left - right, size.Y - top - bottom);

			OnPropertyChanged(nameof(CropPosition));
			OnPropertyChanged(nameof(CropSize));
		}
		#endregion Event Handlers
		#region Renderability NOTE: check to see if we're in a non-renderable state.

		/// <summary>
		/// Null never matches. Effects must pass ContentsMatchExactly with a comparer that requires
		/// both equal IsEnabled and equality.
		/// </summary>
		public bool RenderEquals(DrawingProperties? otherDrawing)
		{
			if (otherDrawing is null)
			{
				return false;
			}

			return (ScaleBehavior == otherDrawing.ScaleBehavior &&
					ScaleAlignment == otherDrawing.ScaleAlignment &&
					FlipHorizontally == otherDrawing.FlipHorizontally &&
					FlipVertically == otherDrawing.FlipVertically &&
					NativeRotation == otherDrawing.NativeRotation &&
					CropEnable == otherDrawing.CropEnable &&
					CropPosition == otherDrawing.CropPosition &&
					CropSize == otherDrawing.CropSize &&
					Effects.ContentsMatchExactly(otherDrawing.Effects,
												 (lhs, rhs) => lhs.IsEnabled == rhs.IsEnabled && lhs == rhs) &&
					ThumbnailId == otherDrawing.ThumbnailId);
		}
		#endregion Renderability
		#region Undo Replay

		/// <summary>
		/// Sets the crop and records an undo step that replays the old and new insets in the
		/// native-rotation coordinate space current at replay time.
		/// </summary>
		public void UpdateCrop(Vector2<double> cropPosition, Vector2<double> cropSize)
		{
			// The insets and rotation are captured before the change so undo can restore this crop
			// even after a later rotation. No step is recorded when SetCrop reports no change.
			var oldInsets = CropInsets;
			var rotation = NativeRotation;
			if (SetCrop(cropPosition, cropSize))
			{
				var newInsets = CropInsets;
				UndoStack?.Commit(UndoActionTypes.MediaCropInsets.ToAction(),
								  new CallbackStep(() => ReplayCrop(oldInsets, rotation), () => ReplayCrop(newInsets, rotation), this));
			}
		}

		private void ReplayCrop(CropInsets insets, NativeRotation recordedRotation)
		{
			// The stored insets are turned by the quarter turns between the recorded and current
			// rotation, for example one turn if recorded at 0 and replayed at 90. Position and
			// size are then rebuilt against the current EffectiveSize.
			var rotated = RotateInsets(insets, QuarterTurns(recordedRotation, NativeRotation));
			SetCrop(new(rotated.Left, rotated.Top),
					EffectiveSize - new Vector2<double>(rotated.Left + rotated.Right, rotated.Top + rotated.Bottom));
		}

		private bool SetCrop(Vector2<double> cropPosition, Vector2<double> cropSize)
		{
			// Compares and writes the backing fields, bypassing the clamp and undo commit of the
			// public setters. The return value tells UpdateCrop whether to record a step.
			if (_cropPosition == cropPosition && _cropSize == cropSize)
				return false;
			_cropPosition = cropPosition;
			_cropSize = cropSize;
			OnPropertyChanged(nameof(CropPosition));
			OnPropertyChanged(nameof(CropSize));
			OnDataModified();
			OnRefreshThumbnail();
			return true;
		}
		#endregion
	}
}
