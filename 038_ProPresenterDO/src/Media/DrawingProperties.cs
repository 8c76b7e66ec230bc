/*
 * Holds how a media item is drawn: scale behavior and alignment, horizontal and vertical flips,
 * natural size and native rotation, a crop rectangle, an effects collection and a lazily loaded
 * preview image. Setters go through SetValue, and their callbacks commit undo entries for scale,
 * alignment and flip edits, then raise DataModified, PreviewImageUpdated or RefreshThumbnail for
 * owners to react to. The crop is stored as position and size in effective (rotated) coordinates,
 * so flips and rotation changes remap it through edge insets, and serialization writes it as
 * insets. Effects collections are swapped in with a generation counter so handlers left on a
 * replaced collection stop forwarding.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Media.Imaging;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.DO.Effects;
using Pro.DO.Utility;
using Pro.Serialization.Utility;
using static Pro.SerializationInterop.RVProtoData.Media.Types;
using Pro.ssAPI;
using ProPresenter.DO.Playlists;
using ScaleAlignment = Pro.ssAPI.ScaleAlignment;
using ScaleBehavior = Pro.ssAPI.ScaleBehavior;

namespace ProPresenter.DO.Media
{
	public class DrawingProperties : NotifyPropertyChangedBase, ICloneable<DrawingProperties>
	{
		private BitmapSource _previewImage;
		private string _thumbnailFilename;
		private ScaleBehavior _scaleBehavior;
		private ScaleAlignment _scaleAlignment = ScaleAlignment.Center;
        private bool _flipHorizontally;
        private bool _flipVertically;
        private Vector2<int> _naturalSize;
        private NativeRotation _nativeRotation;
		private bool _cropEnable;
		/// <summary>
		/// Crop rectangle in effective (rotated) coordinates, starting at zero; CropInsets derives
		/// the four edge distances from it and EffectiveSize.
		/// </summary>
		private Vector2<double> _cropPosition = Vector2<double>.Zero;
		private Vector2<double> _cropSize = Vector2<double>.Zero;

		public string ThumbnailFilename
		{
			get { return _thumbnailFilename; }
			set
			{
				SetValue(nameof(ThumbnailFilename), ref _thumbnailFilename, value, OnPreviewImageUpdated);
			}
		}
		
		/// <summary>
		/// This buffered version of ThumbnailFilename gets cleared when the thumbnail image is changed, that way this class
		/// doesn't need to manage its persisted state.
		/// </summary>
		public BitmapSource PreviewImage
		{
			get
			{
				// Load from the filename if it's not already set by the cached value. This should only be used for legacy
				// scenarios where we don't update the cached value when we change the thumbnail filename.
				if (_previewImage is null && !string.IsNullOrEmpty(ThumbnailFilename))
				{
					// A missing file leaves the cache null, so every later read checks the disk
					// again until the file exists or the filename changes.
					_previewImage = System.IO.File.Exists(ThumbnailFilename) ? ImageHelper.LoadImage(ThumbnailFilename) : null;
				}
				return _previewImage;
			}
			internal set
			{
				SetValue(nameof(PreviewImage), ref _previewImage, value, OnPreviewImageUpdated);
			}
		}


		public ScaleBehavior ScaleBehavior
		{
            get { return _scaleBehavior; }
            set
            {
                // The callback gets the old and new value; both go into the undo entry before the
                // preview and data listeners are told.
                SetValue(nameof(ScaleBehavior), ref _scaleBehavior, value, (o, n) =>
                {
                    UndoStack?.Commit(UndoActionTypes.MediaScaleBehavior.ToAction(), this, nameof(ScaleBehavior), o, n);
                    OnPreviewImageUpdated();
                    OnDataModified();
                });
            }
		}

		public ScaleAlignment ScaleAlignment
		{
			get { return _scaleAlignment; }
			set
			{
				SetValue(nameof(ScaleAlignment), ref _scaleAlignment, value, (o, n) =>
				{
					UndoStack?.Commit(UndoActionTypes.MediaScreenPosition.ToAction(), this, nameof(ScaleAlignment), o, n);
					OnPreviewImageUpdated();
					OnDataModified();
					// EffectiveScaleAlignment is derived from this value, so bindings to it are
					// notified as well.
					OnPropertyChanged(nameof(EffectiveScaleAlignment));
				});
			}
		}

        /// <summary>
        /// Mirrors the stored alignment across each flipped axis so the media stays anchored to the
        /// same visual edge; positions centered on a flipped axis stay as they are. Example:
        /// TopLeft with both flips becomes TopRight in the horizontal pass, then BottomRight in the
        /// vertical pass.
        /// </summary>
        public ScaleAlignment EffectiveScaleAlignment
        {
            get
            {
                var alignment = ScaleAlignment;
				if (FlipHorizontally)
				{
					if (alignment == ScaleAlignment.TopLeft) { alignment = ScaleAlignment.TopRight; }
					else if (alignment == ScaleAlignment.MiddleLeft) { alignment = ScaleAlignment.MiddleRight; }
					else if (alignment == ScaleAlignment.BottomLeft) { alignment = ScaleAlignment.BottomRight; }
					else if (alignment == ScaleAlignment.TopRight) { alignment = ScaleAlignment.TopLeft; }
					else if (alignment == ScaleAlignment.MiddleRight) { alignment = ScaleAlignment.MiddleLeft; }
					else if (alignment == ScaleAlignment.BottomRight) { alignment = ScaleAlignment.BottomLeft; }
				}
				if (FlipVertically)
				{
					if (alignment == ScaleAlignment.TopLeft) { alignment = ScaleAlignment.BottomLeft; }
					else if (alignment == ScaleAlignment.TopCenter) { alignment = ScaleAlignment.BottomCenter; }
					else if (alignment == ScaleAlignment.TopRight) { alignment = ScaleAlignment.BottomRight; }
					else if (alignment == ScaleAlignment.BottomLeft) { alignment = ScaleAlignment.TopLeft; }
					else if (alignment == ScaleAlignment.BottomCenter) { alignment = ScaleAlignment.TopCenter; }
					else if (alignment == ScaleAlignment.BottomRight) { alignment = ScaleAlignment.TopRight; }
				}
				return alignment;
            }
        }

        public bool FlipHorizontally
		{
			get { return _flipHorizontally; }
			set
			{
				SetValue(nameof(FlipHorizontally), ref _flipHorizontally, value, (o, n) =>
				{
					// The crop is mirrored right after the undo commit; a flip swaps the left and
					// right insets, so setting the value back swaps them again and restores the
					// crop.
					UndoStack?.Commit(UndoActionTypes.MediaFlipHorizontally.ToAction(), this, nameof(FlipHorizontally), o, n);
					FlipCropHorizontally();
					OnDataModified();
					OnRefreshThumbnail(false);
					
					// re-fire event to unbreak ScaleAlignment
					OnPropertyChanged(nameof(EffectiveScaleAlignment));
				});
			}
		}

		public bool FlipVertically
        {
            get { return _flipVertically; }
			set
			{
				SetValue(nameof(FlipVertically), ref _flipVertically, value, (o, n) =>
				{
					// Same sequence as FlipHorizontally, but swapping the top and bottom crop
					// insets.
					UndoStack?.Commit(UndoActionTypes.MediaFlipVertically.ToAction(), this, nameof(FlipVertically), o, n);
					FlipCropVertically();
					OnDataModified();
					OnRefreshThumbnail(false);
					
					// re-fire event to unbreak ScaleAlignment
					OnPropertyChanged(nameof(EffectiveScaleAlignment));
				});
			}
		}

		public Vector2<int> NaturalSize
		{
			get { return _naturalSize; }
			set
			{
				// Size changes commit no undo entry; EffectiveSize is announced too because it is
				// derived from NaturalSize.
				SetValue(nameof(NaturalSize), ref _naturalSize, value, () =>
				{
					OnDataModified();
					OnPropertyChanged(nameof(EffectiveSize));
				});
			}
		}

		/// <summary>
		/// Copies another drawing's settings through the public setters, so undo entries and change
		/// events fire as for user edits. The crop values are assigned after NativeRotation and the
		/// flips because those setters remap the current crop; writing them last leaves the copied
		/// crop as in the source. A null argument does nothing.
		/// </summary>
		internal void TransposeProperties(DrawingProperties drawing)
		{
			if (drawing != null)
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
				// The effects collection is shared with the source, not copied; CollectionChanged
				// is removed from the old collection here, and AttachEffects bumps the generation
				// so the old collection's lambda handlers stop forwarding.
				if (!ReferenceEquals(Effects, drawing.Effects))
				{
					Effects.CollectionChanged -= Effects_CollectionChanged;
					Effects = drawing.Effects;
					AttachEffects(Effects);
				}
			}
		}

		/// <summary>
		/// Size after native rotation: when the rotation divided by 90 is odd (90 or 270) the
		/// reflected NaturalSize is used. Example: at 180 the quotient 2 is even, so NaturalSize is
		/// used as is; at 270 the quotient 3 is odd.
		/// </summary>
		public Vector2<double> EffectiveSize => (NativeRotation.GetValue() / 90d).IsOdd() ? NaturalSize.Reflect().Cast<double>() : NaturalSize.Cast<double>();

		public NativeRotation NativeRotation
		{
            get { return _nativeRotation; }
			set
			{
                // The public setter rotates the crop insets along with the rotation;
                // UpdateWithNewMediaSizeAndRotation calls SetNativeRotation with false to skip
                // that.
                SetNativeRotation(value, true);
			}
		}

		public EffectsCollection Effects { get; private set; }

		/// <summary>
		/// Incremented by each AttachEffects call; every attachment's lambdas capture the value
		/// current when attached and do nothing once a newer collection is attached, since no
		/// reference to them is kept for removal.
		/// </summary>
		private int _effectsGeneration;

		private void AttachEffects(EffectsCollection effects)
		{
			int generation = ++_effectsGeneration;
			effects.CollectionChanged += Effects_CollectionChanged;
			effects.ParametersDataModified += (e, p) => { if (generation == _effectsGeneration) { OnDataModified(); } };
			effects.DataModified += (p) => { if (generation == _effectsGeneration) { OnDataModified(); } };
		}

		public bool CropEnable
		{
			get { return _cropEnable; }
			set
			{
				SetValue(nameof(CropEnable), ref _cropEnable, value, () =>
				{
					OnDataModified();
					OnRefreshThumbnail(false);
				});
			}
		}

		public Vector2<double> CropPosition
		{
			get { return _cropPosition; }
			set
			{
				SetValue(nameof(CropPosition), ref _cropPosition, value, () =>
				{
					OnDataModified();
					// Position and size edits pass true to RefreshThumbnail, while flip, rotation
					// and enable changes pass false.
					OnRefreshThumbnail(true);
				});
			}
		}

		public Vector2<double> CropSize
		{
			get { return _cropSize; }
			set
			{
				SetValue(nameof(CropSize), ref _cropSize, value, () =>
				{
					OnDataModified();
					OnRefreshThumbnail(true);
				});
			}
		}

		public CropInsets CropInsets
		{
			// Distances from each edge of EffectiveSize to the crop rectangle. Example: width
			// 1920, CropPosition.X 100 and CropSize.X 1600 give Left 100 and Right 1920 - 1700 =
			// 220.
			get { return new CropInsets(CropPosition.X, CropPosition.Y, EffectiveSize.X - (CropPosition.X + CropSize.X), EffectiveSize.Y - (CropPosition.Y + CropSize.Y)); }
		}

		public UndoStack UndoStack { get; set; }

		public event Action DataModified;

		public event Action PreviewImageUpdated;

		public event Action<bool> RefreshThumbnail;

        /// <summary>
        /// The public constructor starts with an empty-named effects collection; the private one
        /// lets Clone pass in a cloned collection, and a null there also falls back to a new one.
        /// </summary>
        public DrawingProperties() : this(new EffectsCollection("")) {}

        private DrawingProperties(EffectsCollection effects = null)
        {
            Effects = effects ?? new EffectsCollection("");
			AttachEffects(Effects);
        }

		/// <summary>
		/// Return a deep copy of this media.
		/// </summary>
		public DrawingProperties Clone() => new(Effects.Clone())
		{
			_previewImage = PreviewImage,
			_scaleBehavior = _scaleBehavior,
			_scaleAlignment = _scaleAlignment,
			_flipHorizontally = _flipHorizontally,
			_flipVertically = _flipVertically,
			_naturalSize = _naturalSize,
			_nativeRotation = _nativeRotation,
			_cropEnable = _cropEnable,
			_cropPosition = _cropPosition,
			_cropSize = _cropSize,
		};

		#region Event Handlers

		private void OnDataModified()
		{
			DataModified?.Invoke();
		}

		private void OnPreviewImageUpdated()
		{
			PreviewImageUpdated?.Invoke();
		}

		private void OnRefreshThumbnail(bool delay)
		{
			RefreshThumbnail?.Invoke(delay);
		}

		#endregion

        #region Serialization
        /// <summary>
        /// The crop is written as edge insets rather than position and size; an effects collection
        /// without an ID yields a null preset UUID.
        /// </summary>
        internal global::Pro.SerializationInterop.RVProtoData.Media.Types.DrawingProperties Serialize() => new()
        {
            FlippedHorizontally = FlipHorizontally,
            FlippedVertically = FlipVertically,
            NaturalSize = NaturalSize.ToProtoSize(),
            ScaleAlignment = ScaleAlignment.ToProtoScaleAlignment(),
            ScaleBehavior = ScaleBehavior.ToProtoScaleBehavior(),
            SelectedEffectPresetUuid = Effects.ID?.ToUUID(),
            CropEnable = CropEnable,
            CropInsets = SerializeCropInsets(),
            NativeRotation = _nativeRotation.ToProtoNativeRotationType(),
            Effects = { Effects.SerializeEffects() },
        };

        /// <summary>
        /// Assigns through the setters, so each value raises its change events. The flips come
        /// first and remap the existing crop, which is overwritten at the end; the rotation is set
        /// before the crop so CropSize is rebuilt against the rotated EffectiveSize.
        /// </summary>
        internal void Deserialize(global::Pro.SerializationInterop.RVProtoData.Media.Types.DrawingProperties drawing)
        {
            if(drawing is null)
            {
                return;
            }

            FlipHorizontally = drawing.FlippedHorizontally;
            FlipVertically = drawing.FlippedVertically;
            // A missing size becomes zero, which later stops UpdateWithNewMediaSizeAndRotation
            // from rescaling the crop.
            NaturalSize = drawing.NaturalSize?.ToVector().Cast<int>() ?? Vector2<int>.Zero;
            ScaleAlignment = drawing.ScaleAlignment.ToScaleAlignment();
            ScaleBehavior = drawing.ScaleBehavior.ToScaleBehavior();
            // Effects_CollectionChanged is detached while the effects are rebuilt so the
            // repopulation does not raise DataModified through it.
            Effects.CollectionChanged -= Effects_CollectionChanged;
            Effects.DeserializeEffects(drawing.SelectedEffectPresetUuid?.ToGuid() ?? Guid.Empty, drawing.Effects, OutputVault.AvailableEffects);
            Effects.CollectionChanged += Effects_CollectionChanged;
            MediaBinHelper.CheckEffectsPresetHasChanges(Effects);
            CropEnable = drawing.CropEnable;
            NativeRotation = drawing.NativeRotation.ToNativeRotation();
            CropPosition = new Vector2<double>(drawing.CropInsets?.Left ?? 0, drawing.CropInsets?.Top ?? 0);
            Vector2<double> right = new Vector2<double>(drawing.CropInsets?.Right ?? 0, drawing.CropInsets?.Bottom ?? 0);
            // The size is what remains after both inset pairs. Example: EffectiveSize 1920x1080
            // with left 100, top 50, right 220, bottom 30 gives position (100, 50) and size (1600,
            // 1000); with no insets the crop covers the full size.
            CropSize = EffectiveSize - (CropPosition + right);
        }

        internal global::Pro.SerializationInterop.RVProtoData.Graphics.Types.EdgeInsets SerializeCropInsets()
        {
            var insets = CropInsets;
            return new()
            {
                Top = insets.Top,
                Left = insets.Left,
                Right = insets.Right,
                Bottom = insets.Bottom
            };
        }

        private void Effects_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnDataModified();
        }

        #endregion Serialization

        #region Crop Offset Math
        /// <summary>
        /// Mirrors the crop left to right by swapping the left and right insets. Example: width
        /// 100, crop X 10 and width 60 give left 10 and right 30, which become left 30 and right
        /// 10, so X becomes 30.
        /// </summary>
        private void FlipCropHorizontally()
        {
            double left, top, right, bottom;
            GetCropInsets(out left, out top, out right, out bottom, EffectiveSize);
            UpdateCropFromInsets(top, right, bottom, left, EffectiveSize);
        }

        private void FlipCropVertically()
        {
            double left, top, right, bottom;
            GetCropInsets(out left, out top, out right, out bottom, EffectiveSize);
            UpdateCropFromInsets(bottom, left, top, right, EffectiveSize);
        }

        /// <summary>
        /// Turns the four insets by cardinalShifts quarter turns, reduced modulo 4. Each flip that
        /// is set turns an odd count the other way by adding two (1 becomes 3), since a mirrored
        /// image turns in the opposite direction; with both flips 1 becomes 5, which equals 1
        /// modulo 4.
        /// </summary>
        private void RotateCropInsets(int cardinalShifts, Vector2<double> size)
        {
            cardinalShifts = cardinalShifts.Mod(4);
            if (cardinalShifts == 0) { return; }
            int effective_updown_shifts = cardinalShifts;
            if (FlipVertically && effective_updown_shifts.IsOdd()) { effective_updown_shifts += 2 * effective_updown_shifts.Sign(); }
            if (FlipHorizontally && effective_updown_shifts.IsOdd()) { effective_updown_shifts += 2 * effective_updown_shifts.Sign(); }
            double left, top, right, bottom;
            GetCropInsets(out left, out top, out right, out bottom, size);
            // Insets run clockwise from the top; each positive step moves the last entry to the
            // front, so the new top is the old left. Example: top 10, right 20, bottom 30, left 40
            // become top 40, right 10, bottom 20, left 30.
            double[] insets = new double[] { top, right, bottom, left };
            if (effective_updown_shifts > 0)
            {
                for (int i = 0; i < effective_updown_shifts; i++)
                {
                    double last = insets[insets.Length - 1];
                    for (int index = insets.Length - 1; index > 0; index--) { insets[index] = insets[index - 1]; }
                    insets[0] = last;
                }
            }
            else
            {
                for (int i = 0; i < effective_updown_shifts.Abs(); i++)
                {
                    double first = insets[0];
                    for (int index = 0; index < insets.Length - 1; index++) { insets[index] = insets[index + 1]; }
                    insets[insets.Length - 1] = first;
                }
            }
            top = insets[0];
            right = insets[1];
            bottom = insets[2];
            left = insets[3];
            // Insets are read against the size passed in, which SetNativeRotation captures before
            // the rotation, and rebuilt against the current EffectiveSize, so the edge distances
            // carry over into the new orientation.
            UpdateCropFromInsets(top, left, bottom, right, EffectiveSize);
        }

        private void GetCropInsets(out double left, out double top, out double right, out double bottom, Vector2<double> size)
        {
            left = CropPosition.X;
            top = CropPosition.Y;
            right = size.X - (left + CropSize.X);
            bottom = size.Y - (top + CropSize.Y);
        }

        /// <summary>
        /// Writes the fields directly and bypasses the setters, so only PropertyChanged is raised:
        /// no undo entry, DataModified or RefreshThumbnail, which the calling setters raise
        /// themselves.
        /// </summary>
        private void UpdateCropFromInsets(double top, double left, double bottom, double right, Vector2<double> size)
        {
            _cropPosition = new Vector2<double>(left, top);
            _cropSize = new Vector2<double>(size.X - left - right, size.Y - top - bottom);
            OnPropertyChanged(nameof(CropPosition));
            OnPropertyChanged(nameof(CropSize));
        }
		#endregion

		/// <summary>
		/// Stores a new size and rotation without rotating the crop, then scales crop position and
		/// size by the ratio of new to old effective size. Example: 1920x1080 to 3840x2160 gives
		/// ratio (2, 2), so a crop at (100, 50) sized 800x600 becomes (200, 100) sized 1600x1200.
		/// Returns true only when rescaling happened with cropping enabled.
		/// </summary>
		public bool UpdateWithNewMediaSizeAndRotation(Vector2<int> newNaturalSize, NativeRotation newNativeRotation)
		{
            bool cropUpdate = false;
			Vector2<double> oldNaturalSize = EffectiveSize;
            Vector2<double> oldCropPosition = CropPosition;
			Vector2<double> oldCropSize = CropSize;
            NaturalSize = newNaturalSize;
			SetNativeRotation(newNativeRotation, false);
			// A zero old size would put a zero divisor into the ratio, so the crop is left alone
			// in that case.
			if (EffectiveSize != oldNaturalSize && oldNaturalSize.X > 0 && oldNaturalSize.Y > 0)
			{
				Vector2<double> changeRatio = EffectiveSize.ComponentwiseQuotient(oldNaturalSize);
				cropUpdate = CropEnable;
                CropPosition = oldCropPosition.ComponentwiseProduct(changeRatio);
				CropSize = oldCropSize.ComponentwiseProduct(changeRatio);
			}
			return cropUpdate;
		}

		private void SetNativeRotation(NativeRotation newNativeRotation, bool rotateCropInsets)
		{
            // Captured before SetValue so the callback still has the pre-rotation size for
            // remapping the insets.
            Vector2<double> effectiveSize = EffectiveSize;
            SetValue(nameof(NativeRotation), ref _nativeRotation, newNativeRotation, (o, n) =>
            {
                if (rotateCropInsets)
                {
                    // Quarter turns from the old to the new rotation. Example: 90 to 270 gives 2;
                    // 270 to 0 gives -3, which RotateCropInsets reduces modulo 4.
                    RotateCropInsets((int)((n.GetValue() - o.GetValue()) / 90d), effectiveSize);
                }
                OnDataModified();
                OnRefreshThumbnail(false);
                OnPropertyChanged(nameof(EffectiveSize));
            });
		}

		public bool RenderEquals(DrawingProperties otherDrawing)
		{
            // True only for a non-null drawing that renders alike: NaturalSize is not compared,
            // effects must match entry by entry including their enabled state, and preview images
            // must be the same instance. Reading PreviewImage on either side may load it from
            // disk.
            if (otherDrawing != null &&
                ScaleBehavior == otherDrawing.ScaleBehavior &&
                ScaleAlignment == otherDrawing.ScaleAlignment &&
                FlipHorizontally == otherDrawing.FlipHorizontally &&
                FlipVertically == otherDrawing.FlipVertically &&
                NativeRotation == otherDrawing.NativeRotation &&
                CropEnable == otherDrawing.CropEnable &&
                CropPosition == otherDrawing.CropPosition &&
            	CropSize == otherDrawing.CropSize &&
                Effects.ContentsMatchExactly(otherDrawing.Effects, (lhs, rhs) => lhs.IsEnabled == rhs.IsEnabled && lhs == rhs) &&
                ReferenceEquals(PreviewImage, otherDrawing.PreviewImage)
            ) { return true; }
            return false;
		}
	}
}
