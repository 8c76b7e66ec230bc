/*
 * Holds a video's playback settings as observable properties and copies them to and from entity
 * objects and protobuf messages. A changed value raises DataModified as well as PropertyChanged.
 * EndBehavior and SoftLoop have hand-written setters that can also commit an undo action to
 * UndoStack. CreateBinder keeps an instance and an entity in sync in both directions. The
 * serialize, deserialize and transpose methods copy all seven values in one pass.
 */
using System;

using ProPresenter.DO.Media.Properties.Interface;
using static Pro.SerializationInterop.RVProtoData.Media.Types;
using static Pro.Entity.IMedia.Types;

using Pro.Entity;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.Common.Time;

using Pro.ssAPI;

namespace ProPresenter.DO.Media.Properties {
	public partial class VideoProperties : CommunityToolkit.Mvvm.ComponentModel.ObservableObject, ICloneable<VideoProperties> {

		#region ObjectBinding
		/// <summary>
		/// Builds a two-way binding with an entity. For each of the seven values, a change on
		/// either side is copied to the other, converting enums through the helper extensions and
		/// the soft loop duration between TimeSlice and seconds. Every binding passes undoable:
		/// false.
		/// </summary>
		public static ObjectBinder<VideoProperties, IVideoProperties> CreateBinder(VideoProperties left, IVideoProperties right) {
			ObjectBinder<VideoProperties, IVideoProperties> binder = new ObjectBinder<VideoProperties, IVideoProperties>(left, right);
			binder.Bind(
				left => left.WhenPropertyChanges(nameof(FrameRate)),
				right => right.FrameRate.WhenValueChanges,
				(left, right) => right.FrameRate.Set(left.FrameRate),
				(right, left) => left.FrameRate = right.FrameRate.Value,
				null,
				null,
				string.Empty,
				undoable: false);

			binder.Bind(
				left => left.WhenPropertyChanges(nameof(FieldType)),
				right => right.FieldType.WhenValueChanges,
				(left, right) => right.FieldType.Set(left.FieldType.ToEntityVideoFieldType()),
				(right, left) => left.FieldType = right.FieldType.Value.ToFieldType(),
				null,
				null,
				string.Empty,
				undoable: false);

			binder.Bind(
				left => left.WhenPropertyChanges(nameof(ThumbnailPosition)),
				right => right.ThumbnailPosition.WhenValueChanges,
				(left, right) => right.ThumbnailPosition.Set(left.ThumbnailPosition),
				(right, left) => left.ThumbnailPosition = right.ThumbnailPosition.Value,
				null,
				null,
				string.Empty,
				undoable: false);

			// Entity-to-object updates call SetEndBehavior with isReversible false, so a change
			// coming from the entity commits no undo action, unlike the public EndBehavior setter.
			binder.Bind(
				left => left.WhenPropertyChanges(nameof(EndBehavior)),
				right => right.EndBehavior.WhenValueChanges,
				(left, right) => right.EndBehavior.Set(MediaHelper.ToEntityEndBehavior(left.EndBehavior)),
				(right, left) => left.SetEndBehavior(MediaHelper.ToEndBehaviorType(right.EndBehavior.Value), false),
				null,
				null,
				string.Empty,
				undoable: false);

			// As above, entity changes to SoftLoop bypass the undo commit that the public setter
			// makes.
			binder.Bind(
				left => left.WhenPropertyChanges(nameof(SoftLoop)),
				right => right.SoftLoop.WhenValueChanges,
				(left, right) => right.SoftLoop.Set(left.SoftLoop),
				(right, left) => left.SetSoftLoop(right.SoftLoop.Value, false),
				null,
				null,
				string.Empty,
				undoable: false);

			// The entity stores the duration as a double number of seconds, so 2.5 becomes a
			// TimeSlice of 2.5 seconds and back.
			binder.Bind(
				left => left.WhenPropertyChanges(nameof(SoftLoopDuration)),
				right => right.SoftLoopDuration.WhenValueChanges,
				(left, right) => right.SoftLoopDuration.Set(left.SoftLoopDuration.TotalSeconds),
				(right, left) => left.SoftLoopDuration = TimeSlice.FromSeconds(right.SoftLoopDuration.Value),
				null,
				null,
				string.Empty,
				undoable: false);

			binder.Bind(
				left => left.WhenPropertyChanges(nameof(HardwareDecodingBehavior)),
				right => right.HardwareDecoding.WhenValueChanges,
				(left, right) => right.HardwareDecoding.Set(left.HardwareDecodingBehavior.ToEntityVideoHardwareDecodingBehavior()),
				(right, left) => left.HardwareDecodingBehavior = right.HardwareDecoding.Value.ToHardwareDecodingBehavior(),
				null,
				null,
				string.Empty,
				undoable: false);

			return binder;
		}

		public void SerializeToEntity(IEntityFactory entityFactory, IVideoProperties video) {
			video.FrameRate.Set(FrameRate);
			video.FieldType.Set(FieldType.ToEntityVideoFieldType());
			video.ThumbnailPosition.Set(ThumbnailPosition);
			video.EndBehavior.Set(MediaHelper.ToEntityEndBehavior(EndBehavior));
			video.SoftLoop.Set(SoftLoop);
			video.SoftLoopDuration.Set(SoftLoopDuration.TotalSeconds);
			video.HardwareDecoding.Set(HardwareDecodingBehavior.ToEntityVideoHardwareDecodingBehavior());
		}

		/// <summary>
		/// Unlike the binder, this assigns EndBehavior and SoftLoop through their public setters,
		/// so when UndoStack is set and a value differs, undo actions are committed.
		/// </summary>
		public void DeserializeEntity(IVideoProperties video) {
			FrameRate = video.FrameRate.Value;
			FieldType = video.FieldType.Value.ToFieldType();
			ThumbnailPosition = video.ThumbnailPosition.Value;
			EndBehavior = MediaHelper.ToEndBehaviorType(video.EndBehavior.Value);
			SoftLoop = video.SoftLoop.Value;
			SoftLoopDuration = TimeSlice.FromSeconds(video.SoftLoopDuration.Value);
			HardwareDecodingBehavior = video.HardwareDecoding.Value.ToHardwareDecodingBehavior();
		}
		#endregion

		#region Members
		public const double DefaultPosition = -1;

		/// <summary>
		/// The toolkit generates a public FrameRate property and the OnFrameRateChanged hook from
		/// this field. The default is 1.
		/// </summary>
		[CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
		private double _frameRate = 1;

		[CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
		private FieldType _fieldType;
		[CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
		private double _thumbnailPosition = DefaultPosition;
		/// <summary>
		/// This field and _softLoop back hand-written properties, so their setters can choose
		/// whether to record an undo action.
		/// </summary>
		private EndBehaviorType _endBehavior;
		private bool _softLoop = false;
		[CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
		private TimeSlice _softLoopDuration = TimeSlice.Zero;
		[CommunityToolkit.Mvvm.ComponentModel.ObservableProperty]
		private HardwareDecodingBehaviorType _hardwareDecodingBehavior;

		public EndBehaviorType EndBehavior {
			get => _endBehavior;
			set => SetEndBehavior(value, true);
		}

		/// <summary>
		/// SetProperty runs the callback only when the old and new values differ, so setting the
		/// current value again commits no undo action and raises no DataModified. The undo commit
		/// and DataModified both run before PropertyChanged is raised.
		/// </summary>
		private void SetEndBehavior(EndBehaviorType value, bool isReversible) {
			var oldValue = _endBehavior;
			base.SetProperty(oldValue, value, newValue => {
				_endBehavior = newValue;
				if (isReversible) {
					UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.EndBehaviorType), this, nameof(EndBehavior), oldValue, newValue);
				}
				OnDataModified();
			}, nameof(EndBehavior));
		}

		public bool SoftLoop {
			get => _softLoop;
			set => SetSoftLoop(value, true);
		}

		private void SetSoftLoop(bool value, bool isReversible) {
			var oldValue = _softLoop;
			base.SetProperty(oldValue, value, newValue => {
				_softLoop = newValue;
				if (isReversible) {
					UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.VideoMediaSoftLoop), this, nameof(SoftLoop), oldValue, newValue);
				}
				OnDataModified();
			}, nameof(SoftLoop));
		}

		/// <summary>
		/// May be left null, in which case the ?. calls skip undo recording.
		/// </summary>
		public UndoStack UndoStack { get; set; }
		public event Action? DataModified;
		#endregion

		#region Methods
		/// <summary>
		/// The initializer assigns through the public setters, but the new instance has no
		/// UndoStack yet, so nothing is committed. UndoStack and the DataModified subscribers are
		/// not copied.
		/// </summary>
		public VideoProperties Clone() => new VideoProperties {
			FrameRate = FrameRate,
			FieldType = FieldType,
			ThumbnailPosition = ThumbnailPosition,
			EndBehavior = EndBehavior,
			SoftLoop = SoftLoop,
			SoftLoopDuration = SoftLoopDuration,
			HardwareDecodingBehavior = HardwareDecodingBehavior,
		};

		private void OnDataModified() => DataModified?.Invoke();

		/// <summary>
		/// The generated setters call these hooks after storing a changed value, so each generated
		/// property also raises DataModified.
		/// </summary>
		partial void OnFrameRateChanged(double oldValue, double newValue) => OnDataModified();

		partial void OnFieldTypeChanged(FieldType oldValue, FieldType newValue) => OnDataModified();

		partial void OnThumbnailPositionChanged(double oldValue, double newValue) => OnDataModified();

		partial void OnSoftLoopDurationChanged(TimeSlice oldValue, TimeSlice newValue) => OnDataModified();

		partial void OnHardwareDecodingBehaviorChanged(HardwareDecodingBehaviorType oldValue, HardwareDecodingBehaviorType newValue) => OnDataModified();
		#endregion

		#region Serialization
		internal Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties Serialize() => new Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties {
			FrameRate = FrameRate,
			FieldType = FieldType.ToProtoVideoFieldType(),
			ThumbnailPosition = ThumbnailPosition,
			EndBehavior = EndBehavior.GetProtoEndBehavior(),
			SoftLoop = SoftLoop,
			SoftLoopDuration = SoftLoopDuration.TotalSeconds,
			HardwareDecoding = HardwareDecodingBehavior.ToProtoVideoHardwareDecodingBehavior(),
		};

		/// <summary>
		/// A null message leaves every value unchanged. Otherwise each value goes through its
		/// setter, which raises change events and, for EndBehavior and SoftLoop, may commit undo
		/// actions.
		/// </summary>
		public void Deserialize(Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties video) {
			if (video == null) {
				return;
			}
			FrameRate = video.FrameRate;
			FieldType = video.FieldType.ToFieldType();
			ThumbnailPosition = video.ThumbnailPosition;

			EndBehavior = video.EndBehavior.GetEndBehaviorType();
			SoftLoop = video.SoftLoop;
			SoftLoopDuration = TimeSlice.FromSeconds(video.SoftLoopDuration);
			HardwareDecodingBehavior = video.HardwareDecoding.ToHardwareDecodingBehavior();
		}

		internal void TransposeProperties(VideoProperties? video, TimeSlice duration) {
			if (video != null) {
				FrameRate = video.FrameRate;
				FieldType = video.FieldType;
				ThumbnailPosition = video.ThumbnailPosition;
				EndBehavior = video.EndBehavior;
				SoftLoop = video.SoftLoop;
				// Clamps the copied duration to the range from zero to the media duration. With a
				// 10 s duration, a 15 s source value becomes 10 s and a negative one becomes 0.
				SoftLoopDuration = Pro.Common.Mathematics.MathHelper.Clamp(video.SoftLoopDuration, TimeSlice.Zero, duration);
				HardwareDecodingBehavior = video.HardwareDecodingBehavior;
			}
		}
		#endregion
	}
}
