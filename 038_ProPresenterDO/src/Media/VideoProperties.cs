/*
 * Holds the video-specific settings of a media item: frame rate, field type, thumbnail position,
 * end behaviour and soft looping. Every setter goes through SetValue and raises DataModified, and
 * only EndBehavior and SoftLoop also commit undo entries. Serialize and Deserialize map these
 * settings to the protobuf video message, converting the field type and end behaviour with
 * extension helpers and the soft loop duration to seconds. TransposeProperties copies them from
 * another instance of different length.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.ssAPI;
using Types = Pro.SerializationInterop.RVProtoData.Media.Types;
using System;

namespace ProPresenter.DO.Media
{
    public class VideoProperties : LinkedNotifyPropertyChangedBase, ICloneable<VideoProperties>
    {
        /// <summary>
        /// Initial thumbnail position of every new instance.
        /// </summary>
        public const double DefaultPosition = -1;

        #region Properties

        /// <summary>
        /// FrameRate, FieldType and ThumbnailPosition only raise DataModified and record no undo
        /// entry.
        /// </summary>
        public double FrameRate
        {
            get => _frameRate;
            set
            {
                SetValue(nameof(FrameRate), ref _frameRate, value, () => OnDataModified());
            }
        }

        public FieldType FieldType
        {
            get => _fieldType;
            set
            {
                SetValue(nameof(FieldType), ref _fieldType, value, () => OnDataModified());
            }
        }

        public double ThumbnailPosition
        {
            get => _thumbnailPosition;
            set
            {
                SetValue(nameof(ThumbnailPosition), ref _thumbnailPosition, value, () => OnDataModified());
            }
        }

        public EndBehaviorType EndBehavior
        {
            get => _endBehaviorType;
            set
            {
                SetValue(nameof(EndBehavior), ref _endBehaviorType, value, (o, n) =>
                {
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.EndBehaviorType), this, nameof(EndBehavior), o, n, null, null, true);
                    OnDataModified();
                });
            }
        }

        public bool SoftLoop
        {
            get => _softLoop;
            set
            {
                SetValue(nameof(SoftLoop), ref _softLoop, value, (o, n) =>
                {
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.VideoMediaSoftLoop), this, nameof(SoftLoop), o, n, null, null, true);
                    OnDataModified();
                });
            }
        }

        /// <summary>
        /// Like the other plain setters, changing the soft loop length records no undo entry.
        /// </summary>
        public TimeSlice SoftLoopDuration
        {
            get => _softLoopDuration;
            set
            {
                SetValue(nameof(SoftLoopDuration), ref _softLoopDuration, value, () => OnDataModified());
            }
        }

        /// <summary>
        /// Optional; when it is null, EndBehavior and SoftLoop changes are still notified but not
        /// recorded.
        /// </summary>
        public UndoStack UndoStack { get; set; }

        public event Action DataModified;

        #endregion Properties

        #region Declarations
        
        /// <summary>
        /// Frame rate starts at 1, while the field type and end behaviour start at their enum
        /// defaults.
        /// </summary>
        double _frameRate = 1;
        FieldType _fieldType;
        double _thumbnailPosition = DefaultPosition;
        EndBehaviorType _endBehaviorType;
        bool _softLoop;
        TimeSlice _softLoopDuration = TimeSlice.Zero;

        #endregion Declarations


        #region Methods

        /// <summary>
        /// Copies values only; the clone starts with no UndoStack and no DataModified subscribers.
        /// </summary>
        public VideoProperties Clone()
        {
            return new VideoProperties
            {
                _frameRate = _frameRate,
                _fieldType = _fieldType,
                _thumbnailPosition = _thumbnailPosition,
                _endBehaviorType = _endBehaviorType,
                _softLoop = _softLoop,
                _softLoopDuration = _softLoopDuration
            };
        }

        void OnDataModified()
        {
            DataModified?.Invoke();
        }

        #endregion Methods

        #region Serialization / Deserialization

        internal Types.VideoProperties Serialize()
        {
            return new Types.VideoProperties
            {
                FrameRate = FrameRate,
                FieldType = _fieldType.ToProtoFieldType(),
                ThumbnailPosition = ThumbnailPosition,
                EndBehavior = EndBehavior.GetProtoEndBehavior(),
                SoftLoop = SoftLoop,
                SoftLoopDuration = SoftLoopDuration.TotalSeconds
            };
        }

        /// <summary>
        /// Loads every value through its setter, so each one raises DataModified. When an UndoStack
        /// is attached, the end behaviour and soft loop changes are also committed as undo entries.
        /// A null message leaves the instance untouched.
        /// </summary>
        internal void Deserialize(Types.VideoProperties video)
        {
            if (video == null) return;
            FrameRate = video.FrameRate;
            FieldType = FieldTypeExtensions.ToFieldType(video.FieldType);
            ThumbnailPosition = video.ThumbnailPosition;
            EndBehavior = video.EndBehavior.GetEndBehaviorType();
            SoftLoop = video.SoftLoop;
            SoftLoopDuration = TimeSlice.FromSeconds(video.SoftLoopDuration);
        }

        /// <summary>
        /// Writes fields directly, so no notification or undo entry results, and nothing happens
        /// when video is null. Only the soft loop duration is clamped into 0..duration; for
        /// example, 12 s against a 10 s duration becomes 10 s.
        /// </summary>
        internal void TransposeProperties(VideoProperties video, TimeSlice duration)
        {
            if(video != null)
            {
                _frameRate = video.FrameRate;
                _fieldType = video.FieldType;
                _thumbnailPosition = video.ThumbnailPosition;
                _endBehaviorType = video.EndBehavior;
                _softLoop = video.SoftLoop;
                _softLoopDuration = MathHelper.Clamp(video.SoftLoopDuration, TimeSlice.Zero, duration);
            }
        }

        #endregion Serialization / Deserialization
    }
}
