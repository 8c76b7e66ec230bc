/*
 * Holds the playback settings of a media item: play rate, in and out points, fades, end point and
 * loop behaviour. Most setters go through SetValue, commit an entry to the optional UndoStack and
 * then raise DataModified, so edits can be reversed and owners can react. Serialize and
 * Deserialize convert to and from the protobuf transport message, storing every time value as
 * seconds. TransposeProperties and UpdateDuration adapt the settings to media of a different
 * length, keeping times inside the new range.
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
    public class TransportProperties : NotifyPropertyChangedBase, ICloneable<TransportProperties>
    {
        #region Properties


        public double PlayRate
        {
            get => _playRate;
            set
            {
                // The callback receives the old and new value and records both in an undo entry,
                // so the rate change can be reversed.
                SetValue(nameof(PlayRate), ref _playRate, value, (o, n) =>
                {
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.VideoMediaPlayRate), this, nameof(PlayRate), o, n);
                    OnDataModified();
                });
            }
        }

        public TimeSlice InPoint
        {
            get => _inPoint;
            set
            {
                SetValue(nameof(InPoint), ref _inPoint, value, (o, n) =>
                {
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MediaInPoint), this, nameof(InPoint), o, n);
                    // InOutDuration has no backing field, so its change must be announced here or
                    // anything bound to it would show a stale length.
                    OnPropertyChanged(nameof(InOutDuration));
                    OnDataModified();
                });
            }
        }

        public TimeSlice OutPoint
        {
            get => _outPoint;
            set
            {
                SetValue(nameof(OutPoint), ref _outPoint, value, (oldValue, newValue) =>
                {
                    UndoStack?.Commit(
                        new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MediaOutPoint),
                        this,
                        nameof(OutPoint), oldValue, newValue
                    );

                    OnPropertyChanged(nameof(InOutDuration));
                    OnDataModified();
                });
            }
        }

        /// <summary>
        /// Length of the selected range, derived on every read; for example, an in point of 5 s and
        /// an out point of 20 s give 15 s.
        /// </summary>
        public TimeSlice InOutDuration => OutPoint - InPoint;

        /// <summary>
        /// Fade lengths only raise DataModified and, unlike most other setters, record no undo
        /// entry.
        /// </summary>
        public TimeSlice FadeIn
        {
            get => _fadeIn;
            set
            {
                SetValue(nameof(FadeIn), ref _fadeIn, value, () => OnDataModified());
            }
        }

        public TimeSlice FadeOut
        {
            get => _fadeOut;
            set
            {
                SetValue(nameof(FadeOut), ref _fadeOut, value, () => OnDataModified());
            }
        }

        public TimeSlice EndPoint
        {
            get => _endPoint;
            set
            {
                SetValue(nameof(EndPoint), ref _endPoint, value, (o, n) =>
                {
                    // A zero out point counts as unset, so the first end point also becomes the
                    // out point. On a fresh instance, setting EndPoint to 30 s makes OutPoint 30 s
                    // through its setter, so that change is also recorded and notified.
                    if (_outPoint == TimeSlice.Zero)
                    {
                        OutPoint = n;
                    }

                    OnDataModified();
                });
            }
        }

        public PlaybackBehaviorType PlaybackBehaviorType
        {
            get => _playbackBehaviorType;
            set
            {
                SetValue(nameof(PlaybackBehaviorType), ref _playbackBehaviorType, value, (o, n) =>
                {
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.VideoMediaPlaybackBehavior), this, nameof(PlaybackBehaviorType), o, n, null, null, true);
                    OnDataModified();
                });
            }
        }

        public TimeSlice LoopTime
        {
            get => _loopTime;
            set
            {
                SetValue(nameof(LoopTime), ref _loopTime, value, (o, n) =>
                {
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.VideoMediaLoopDuration), this, nameof(LoopTime), o, n, null, null, true);
                    OnDataModified();
                });
            }
        }

        /// <summary>
        /// Copies another instance's settings by writing fields directly, so no undo entry or
        /// notification results. Nothing happens when transport is null.
        /// </summary>
        internal void TransposeProperties(TransportProperties transport, TimeSlice duration)
        {
            if (transport != null)
            {
                _playRate = transport.PlayRate;
                // Times are clamped into 0..duration so a shorter target holds no point past its
                // end; for example, a 40 s in point with a 25 s duration becomes 25 s.
                _inPoint = MathHelper.Clamp(transport.InPoint, TimeSlice.Zero, duration);

                // An out point equal to the source end point marks a range that ran to the end, so
                // it is not copied and this instance keeps its own out point.
                if (transport.OutPoint != transport.EndPoint)
                {
                    _outPoint = MathHelper.Clamp(transport.OutPoint, TimeSlice.Zero, duration);
                }

                _fadeIn = MathHelper.Clamp(transport.FadeIn, TimeSlice.Zero, duration);
                _fadeOut = MathHelper.Clamp(transport.FadeOut, TimeSlice.Zero, duration);
                _endPoint = MathHelper.Clamp(transport.EndPoint, TimeSlice.Zero, duration);

                _playbackBehaviorType = transport.PlaybackBehaviorType;
                // Play behaviour, loop time and loop count are copied without clamping.
                _loopTime = transport.LoopTime;
                this.loopCount = transport.loopCount;
            }

        }

        public int LoopCount
        {
            get => loopCount;
            set
            {
                SetValue(nameof(LoopCount), ref loopCount, value, (o, n) =>
                {
                    UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.VideoMediaLoopCount), this, nameof(LoopCount), o, n, null, null, true);
                    OnDataModified();
                });
            }
        }

        /// <summary>
        /// Optional; when it is null, setters still raise DataModified but record nothing.
        /// </summary>
        public UndoStack UndoStack { get; set; }

        /// <summary>
        /// Raised by the property setters, but not by the direct field writes in
        /// TransposeProperties, Clone or the in and out point loads in Deserialize.
        /// </summary>
        public event Action DataModified;

        #endregion Properties

        #region Declarations

        double _playRate = 1;
        TimeSlice _inPoint = TimeSlice.Zero;
        TimeSlice _outPoint = TimeSlice.Zero;
        TimeSlice _fadeIn = TimeSlice.Zero;
        TimeSlice _fadeOut = TimeSlice.Zero;
        TimeSlice _endPoint = TimeSlice.Zero;
        PlaybackBehaviorType _playbackBehaviorType = PlaybackBehaviorType.LoopFixedAmount;
        TimeSlice _loopTime = TimeSlice.Zero;
        int loopCount = 1;

        #endregion Declarations

        #region Methods

        /// <summary>
        /// Copies values only; the new instance starts with no UndoStack and no DataModified
        /// subscribers.
        /// </summary>
        public TransportProperties Clone()
        {
            return new TransportProperties
            {
                _playRate = _playRate,
                _inPoint = _inPoint,
                _outPoint = _outPoint,
                _fadeIn = _fadeIn,
                _fadeOut = _fadeOut,
                _endPoint = _endPoint,
                _playbackBehaviorType = _playbackBehaviorType,
                _loopTime = _loopTime,
                loopCount = loopCount
            };
        }

        void OnDataModified()
        {
            DataModified?.Invoke();
        }
        #endregion Methods


        #region Serialization / Deserialization

        /// <summary>
        /// Times are written as seconds, and both fade flags are always written as true.
        /// </summary>
        internal Types.TransportProperties Serialize()
        {
            return new Types.TransportProperties
            {
                PlayRate = PlayRate,
                InPoint = InPoint.TotalSeconds,
                OutPoint = OutPoint.TotalSeconds,
                FadeInDuration = FadeIn.TotalSeconds,
                FadeOutDuration = FadeOut.TotalSeconds,
                ShouldFadeIn = true,
                ShouldFadeOut = true,
                EndPoint = EndPoint.TotalSeconds,
                PlaybackBehavior = MediaHelper.GetProtoPlaybackBehavior(PlaybackBehaviorType),
                LoopTime = LoopTime.TotalSeconds,
                TimesToLoop = (uint)LoopCount
            };
        }

        internal void Deserialize(Types.TransportProperties transport)
        {
            if (transport == null) return;
            PlayRate = transport.PlayRate;
            // EndPoint is set first and through its setter, which may copy it into OutPoint while
            // the out point is still zero. The next two lines then overwrite the in and out points
            // directly with the stored values, without undo entries or notifications.
            EndPoint = TimeSlice.FromSeconds(transport.EndPoint);
            _inPoint = TimeSlice.FromSeconds(transport.InPoint);
            _outPoint = TimeSlice.FromSeconds(transport.OutPoint);
            // A cleared fade flag loads as a zero-length fade.
            FadeIn = transport.ShouldFadeIn ? TimeSlice.FromSeconds(transport.FadeInDuration) : TimeSlice.Zero;
            FadeOut = transport.ShouldFadeOut ? TimeSlice.FromSeconds(transport.FadeOutDuration) : TimeSlice.Zero;
            // The remaining values go through their setters, so when an UndoStack is attached,
            // each loaded change is committed as an undo entry.
            PlaybackBehaviorType = MediaHelper.GetPlaybackBehavior(transport.PlaybackBehavior);
            LoopCount = (int)transport.TimesToLoop;
            LoopTime = TimeSlice.FromSeconds(transport.LoopTime);
        }

        #endregion Serialization / Deserialization

        /// <summary>
        /// Adapts the in and out points when the media length changes. It goes through the setters,
        /// so the changes are undoable and notified.
        /// </summary>
        public void UpdateDuration(TimeSlice newDuration, TimeSlice oldDuration)
        {
            // An in point at or past the new end cannot be reached, so it returns to the start.
            if(InPoint >= newDuration)
            {
                InPoint = TimeSlice.FromSeconds(0);
            }

            // An out point at or past the old length marked the end of the media, so it follows
            // the new end; for example, with an old length of 60 s and a new one of 90 s, an out
            // point of 60 s becomes 90 s.
            if(OutPoint >= oldDuration)
            {
                OutPoint = newDuration;
            }
            else
            {
                // Otherwise the out point is kept, or cut to the new length if it would pass it.
                // An out point of 40 s stays with a 90 s length but becomes 30 s with a 30 s
                // length.
                OutPoint = OutPoint > newDuration ? newDuration : OutPoint;
            }
        }

    }
}
