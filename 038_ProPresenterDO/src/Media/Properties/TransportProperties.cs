/*
 * Holds the transport settings of one media item (play rate, in and out points, fades, end point,
 * playback behaviour, loop time and count, retrigger) and converts them to and from an entity-side
 * ITransportProperties and a protobuf message. Public setters go through SetValue with a callback
 * that commits an undo entry when UndoStack is set and then raises DataModified. Paths that must
 * not create undo history, such as the binder's entity-to-object direction and
 * DeserializeMissingStreamTransport, pass isReversible false to the same change handlers. Times
 * are kept as TimeSlice and exchanged as seconds in a double.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;

using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI;

using static Pro.Common.Utility.ObservableHelpers;
using static Pro.Entity.IMedia.Types;

namespace ProPresenter.DO.Media.Properties;

/// <summary>
/// A new instance starts at play rate 1.0, Loop behaviour, loop count 1 and Automatic retrigger,
/// with every time value at zero.
/// </summary>
public class TransportProperties: NotifyPropertyChangedBase, ICloneable<TransportProperties>
{
    /// <summary>
    /// Each Bind gets four delegates: the left change stream, the right change stream, a push from
    /// left to right, and a pull from right to left. Pushes turn TimeSlice values into seconds.
    /// Pulls mostly write the backing field through SetValue with isReversible false, so values
    /// arriving from the entity raise DataModified but record no undo entry.
    /// </summary>
    public static ObjectBinder<TransportProperties, ITransportProperties> CreateBinder(TransportProperties left, ITransportProperties right)
    {
        return new ObjectBinder<TransportProperties, ITransportProperties>(left, right)
               .Bind(left =>
               {
                   // The left stream is keyed by property name, so only a change notification
                   // raised under that exact name triggers the push to the entity.
                   var property = nameof(left.PlayRate);

                   return left.WhenPropertyChanges(property);
               },
                     right => right.PlayRate.WhenValueChanges,
                     (left, right) => right.PlayRate.Set(left.PlayRate),
                     (right, left) => left.SetValue(nameof(left.PlayRate), ref left._playRate, right.PlayRate.Value, (o, n) => left.OnPlayRateChanged(o, n, false)))
               .Bind(left =>
               {
                   var property = nameof(left.InPoint);

                   return left.WhenPropertyChanges(property);
               },
                     right => right.InPoint.WhenValueChanges,
                     (left, right) => right.InPoint.Set(left.InPoint.TotalSeconds),
                     (right, left) => left.SetValue(nameof(left.InPoint), ref left._inPoint, TimeSlice.FromSeconds(right.InPoint.Value), (o, n) => left.OnInPointChanged(o, n, false)))
               .Bind(left =>
               {
                   var property = nameof(left.OutPoint);

                   return left.WhenPropertyChanges(property);
               },
                     right => right.OutPoint.WhenValueChanges,
                     (left, right) => right.OutPoint.Set(left.OutPoint.TotalSeconds),
                     (right, left) => left.SetValue(nameof(left.OutPoint), ref left._outPoint, TimeSlice.FromSeconds(right.OutPoint.Value), (o, n) => left.OnOutPointChanged(o, n, false)))
               .Bind(left =>
               {
                   // FadeIn and FadeOut are pulled through their public setters, which never
                   // commit undo entries, so no non-reversible variant is needed for them.
                   var property = nameof(left.FadeIn);

                   return left.WhenPropertyChanges(property);
               },
                     right => right.FadeInDuration.WhenValueChanges,
                     (left, right) => right.FadeInDuration.Set(left.FadeIn.TotalSeconds),
                     (right, left) => left.FadeIn = TimeSlice.FromSeconds(right.FadeInDuration.Value))
               .Bind(left =>
               {
                   var property = nameof(left.FadeOut);

                   return left.WhenPropertyChanges(property);
               },
                     right => right.FadeOutDuration.WhenValueChanges,
                     (left, right) => right.FadeOutDuration.Set(left.FadeOut.TotalSeconds),
                     (right, left) => left.FadeOut = TimeSlice.FromSeconds(right.FadeOutDuration.Value))
               .Bind(left =>
               {
                   // The pull writes _endPoint directly and only raises DataModified, so unlike
                   // the public EndPoint setter it does not copy the end point into a zero
                   // OutPoint.
                   var property = nameof(left.EndPoint);

                   return left.WhenPropertyChanges(property);
               },
                     right => right.EndPoint.WhenValueChanges,
                     (left, right) => right.EndPoint.Set(left.EndPoint.TotalSeconds),
                     (right, left) => left.SetValue(nameof(left.EndPoint), ref left._endPoint, TimeSlice.FromSeconds(right.EndPoint.Value), () => left.OnDataModified()))
               .Bind(left =>
               {
                   var property = nameof(left.PlaybackBehaviorType);

                   return left.WhenPropertyChanges(property);
               },
                     right => right.PlaybackBehavior.WhenValueChanges,
                     (left, right) => right.PlaybackBehavior.Set(left.PlaybackBehaviorType.ToEntityPlaybackBehavior()),
                     (right, left) => left.SetValue(nameof(left.PlaybackBehaviorType), ref left._playbackBehaviorType, right.PlaybackBehavior.Value.ToPlaybackBehaviorType(), (o, n) => left.OnPlaybackBehaviorTypeChanged(o, n, false)))
               .Bind(left =>
               {
                   var property = nameof(left.LoopTime);

                   return left.WhenPropertyChanges(property);
               },
                     right => right.LoopTime.WhenValueChanges,
                     (left, right) => right.LoopTime.Set(left.LoopTime.TotalSeconds),
                     (right, left) => left.SetValue(nameof(left.LoopTime), ref left._loopTime, TimeSlice.FromSeconds(right.LoopTime.Value), (o, n) => left.OnLoopTimeChanged(o, n, false)))
               .Bind(left =>
               {
                   // The pull goes through SetLoopCount, so an entity value above MAX_LOOP_COUNT
                   // is clamped (for example 20000 becomes 10000) without an undo entry.
                   var property = nameof(left.LoopCount);

                   return left.WhenPropertyChanges(property);
               },
                     right => right.TimesToLoop.WhenValueChanges,
                     (left, right) => right.TimesToLoop.Set((uint)left.LoopCount),
                     (right, left) => left.SetLoopCount((int)right.TimesToLoop.Value, false))
            .Bind(left =>
            {
				// The retrigger enum is mapped each way by extension methods, as the playback
				// behaviour is above.
				var property = nameof(left.RetriggerBehavior);

				return left.WhenPropertyChanges(property);
			},
			right => right.Retrigger.WhenValueChanges,
                     (left, right) => right.Retrigger.Set(left.RetriggerBehavior.ToEntityRetriggerBehavior()),
                     (right, left) => left.SetValue(nameof(left.RetriggerBehavior), ref left._retriggerBehavior, right.Retrigger.Value.ToRetriggerBehavior(), (o, n) => left.OnRetriggerBehaviorChanged(o, n, false)));
    }

    /// <summary>
    /// LoopCount is cast to uint. The setters clamp it to 0..MAX_LOOP_COUNT, so the cast sees a
    /// non-negative value.
    /// </summary>
    public void SerializeToEntity(IEntityFactory entityFactory, ITransportProperties transport)
    {
        transport.PlayRate.Set(PlayRate);
        transport.InPoint.Set(InPoint.TotalSeconds);
        transport.OutPoint.Set(OutPoint.TotalSeconds);
        transport.FadeInDuration.Set(FadeIn.TotalSeconds);
        transport.FadeOutDuration.Set(FadeOut.TotalSeconds);
        transport.EndPoint.Set(EndPoint.TotalSeconds);
        transport.PlaybackBehavior.Set(PlaybackBehaviorType.ToEntityPlaybackBehavior());
        transport.LoopTime.Set(LoopTime.TotalSeconds);
        transport.TimesToLoop.Set((uint)LoopCount);
        transport.Retrigger.Set(RetriggerBehavior.ToEntityRetriggerBehavior());
    }

    /// <summary>
    /// Assignments use the public setters, so they reach the same callbacks as user edits,
    /// including undo commits when UndoStack is set. EndPoint is assigned after OutPoint, so an
    /// entity out point of zero is replaced. For example, out 0 and end 12 s leaves OutPoint at 12
    /// s.
    /// </summary>
    public void DeserializeEntity(ITransportProperties transport)
    {
        PlayRate = transport.PlayRate.Value;
        InPoint = TimeSlice.FromSeconds(transport.InPoint.Value);
        OutPoint = TimeSlice.FromSeconds(transport.OutPoint.Value);
        FadeIn = TimeSlice.FromSeconds(transport.FadeInDuration.Value);
        FadeOut = TimeSlice.FromSeconds(transport.FadeOutDuration.Value);
        EndPoint = TimeSlice.FromSeconds(transport.EndPoint.Value);
        PlaybackBehaviorType = transport.PlaybackBehavior.Value.ToPlaybackBehaviorType();
        LoopTime = TimeSlice.FromSeconds(transport.LoopTime.Value);
        LoopCount = (int)transport.TimesToLoop.Value;
        RetriggerBehavior = transport.Retrigger.Value.ToRetriggerBehavior();
    }

	#region Properties
	/// <summary>
	/// A reversible change is recorded under the VideoMediaPlayRate undo tag.
	/// </summary>
	public double PlayRate
    {
        get => _playRate;
        set => SetValue(nameof(PlayRate), ref _playRate, value,
                        (o, n) =>
                        {
                            OnPlayRateChanged(o, n, true);
                        });
    }

    public TimeSlice InPoint
    {
        get => _inPoint;
        set => SetValue(nameof(InPoint), ref _inPoint, value,
                        (o, n) =>
                        {
                            OnInPointChanged(o, n, true);
                        });
    }

    public TimeSlice OutPoint
    {
        get => _outPoint;
        set => SetValue(nameof(OutPoint), ref _outPoint, value,
                        (o, n) =>
                        {
                            OnOutPointChanged(o, n, true);
                        });
    }

    /// <summary>
    /// This value is derived, not stored; the in and out handlers raise its change notification.
    /// For example, in 5 s and out 20 s gives 15 s. No setter keeps InPoint at or below OutPoint,
    /// so the result can be negative.
    /// </summary>
    public TimeSlice InOutDuration => OutPoint - InPoint;

    /// <summary>
    /// Fade setters only raise DataModified and never commit an undo entry.
    /// </summary>
    public TimeSlice FadeIn
    {
        get => _fadeIn;
        set => SetValue(nameof(FadeIn), ref _fadeIn, value, () => OnDataModified());
    }

    public TimeSlice FadeOut
    {
        get => _fadeOut;
        set => SetValue(nameof(FadeOut), ref _fadeOut, value, () => OnDataModified());
    }

    /// <summary>
    /// A zero OutPoint is treated as unset. Setting EndPoint then also sets OutPoint to the same
    /// value without an undo entry; for example, out 0 with end set to 30 s leaves out at 30 s.
    /// OutPoint's own handler still raises InOutDuration and DataModified.
    /// </summary>
    public TimeSlice EndPoint
    {
        get => _endPoint;
        set =>
            SetValue(nameof(EndPoint), ref _endPoint, value,
                     (o, n) =>
                     {
                         if (_outPoint == TimeSlice.Zero)
                         {
                             SetValue(nameof(OutPoint), ref _outPoint, n,
                                      (oldOut, newOut) =>
                                      {
                                          OnOutPointChanged(oldOut, newOut, false);
                                      });
                         }

                         OnDataModified();
                     });
    }

    public PlaybackBehaviorType PlaybackBehaviorType
    {
        get => _playbackBehaviorType;
        set => SetValue(nameof(PlaybackBehaviorType), ref _playbackBehaviorType, value,
                        (o, n) =>
                        {
                            OnPlaybackBehaviorTypeChanged(o, n, true);
                        });
    }

    public TimeSlice LoopTime
    {
        get => _loopTime;
        set => SetValue(nameof(LoopTime), ref _loopTime, value,
                        (o, n) =>
                        {
                            OnLoopTimeChanged(o, n, true);
                        });
    }

    /// <summary>
    /// Out-of-range input is clamped before it is stored: -3 becomes 0 and 20000 becomes
    /// MAX_LOOP_COUNT.
    /// </summary>
    public int LoopCount
    {
        get => loopCount;
        set
        {
            var newValue = MathHelper.Clamp(value, 0, MAX_LOOP_COUNT);

            SetValue(nameof(LoopCount), ref loopCount, newValue,
                     (o, n) =>
                     {
                         OnLoopCountChanged(o, n, true);
                     });
        }
    }

    public RetriggerBehavior RetriggerBehavior
    {
        get => _retriggerBehavior;
        set => SetValue(nameof(RetriggerBehavior), ref _retriggerBehavior, value,
                        (o, n) =>
                        {
                            OnRetriggerBehaviorChanged(o, n, true);
                        });
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Forces Stop (play once) without an undo entry. It still raises PropertyChanged and DataModified.
    /// </summary>
    internal void DeserializeMissingStreamTransport()
    {
        SetValue(nameof(PlaybackBehaviorType), ref _playbackBehaviorType, PlaybackBehaviorType.Stop,
                 (o, n) =>
                 {
                     OnPlaybackBehaviorTypeChanged(o, n, false);
                 });
    }

    #endregion

    /// <summary>
    /// Copies another instance's values by writing fields directly, so no PropertyChanged, undo
    /// entry or DataModified is raised. In point, out point, fades and end point are clamped to
    /// 0..duration; with duration 10 s, a source in point of 12 s becomes 10 s. A null source
    /// leaves this instance unchanged.
    /// </summary>
    internal void TransposeProperties(TransportProperties transport, TimeSlice duration)
    {
        if (transport != null)
        {
            _playRate = transport.PlayRate;
            _inPoint = MathHelper.Clamp(transport.InPoint, TimeSlice.Zero, duration);

            // When the source's out point equals its end point, this instance keeps its own
            // OutPoint. For example, a source with out and end both at 60 s copies no out point.
            if (transport.OutPoint != transport.EndPoint)
            {
                _outPoint = MathHelper.Clamp(transport.OutPoint, TimeSlice.Zero, duration);
            }

            _fadeIn = MathHelper.Clamp(transport.FadeIn, TimeSlice.Zero, duration);
            _fadeOut = MathHelper.Clamp(transport.FadeOut, TimeSlice.Zero, duration);
            _endPoint = MathHelper.Clamp(transport.EndPoint, TimeSlice.Zero, duration);
            _playbackBehaviorType = transport.PlaybackBehaviorType;
            // Loop time and loop count are copied without clamping to the duration.
            _loopTime = transport.LoopTime;
            loopCount = transport.loopCount;
            _retriggerBehavior = transport.RetriggerBehavior;
        }
    }

    #region ICloneable Implementation
    /// <summary>
    /// Only the ten backing fields are copied. The clone has no UndoStack and no DataModified
    /// subscribers, so its edits never reach this instance's undo history or listeners.
    /// </summary>
    public TransportProperties Clone() =>
        new() { _playRate = _playRate,
                _inPoint = _inPoint,
                _outPoint = _outPoint,
                _fadeIn = _fadeIn,
                _fadeOut = _fadeOut,
                _endPoint = _endPoint,
                _playbackBehaviorType = _playbackBehaviorType,
                _loopTime = _loopTime,
                loopCount = loopCount,
                _retriggerBehavior = _retriggerBehavior };
    #endregion

    /// <summary>
    /// Raised at the end of every change path; with no subscribers the null check makes it a no-op.
    /// </summary>
    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    /// <summary>
    /// When this is null, the handlers skip their undo commits but still raise DataModified.
    /// </summary>
    public UndoStack UndoStack { get; set; }

    #region Proto Serialization
    /// <summary>
    /// ShouldFadeIn and ShouldFadeOut are always written as true, and a missing fade is sent as a
    /// zero duration.
    /// </summary>
    public RVProtoData.Media.Types.TransportProperties Serialize() =>
        new()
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
            TimesToLoop = (uint)LoopCount,
            Retrigger = RetriggerBehavior.GetProtoRetriggerBehavior()
        };

    /// <summary>
    /// A null message returns at once and leaves every value as it was.
    /// </summary>
    public void Deserialize(RVProtoData.Media.Types.TransportProperties transport)
    {
        if (transport == null)
        {
            return;
        }

        PlayRate = transport.PlayRate;
        // EndPoint is set while _outPoint still holds its previous value, so the setter may copy
        // the end point into it. The next two lines then overwrite _inPoint and _outPoint directly
        // from the message, with no undo entry and no InOutDuration notification.
        EndPoint = TimeSlice.FromSeconds(transport.EndPoint);
        _inPoint = TimeSlice.FromSeconds(transport.InPoint);
        _outPoint = TimeSlice.FromSeconds(transport.OutPoint);
        // A fade whose Should flag is false loads as zero, whatever duration the message carries.
        FadeIn = transport.ShouldFadeIn ? TimeSlice.FromSeconds(transport.FadeInDuration) : TimeSlice.Zero;
        FadeOut = transport.ShouldFadeOut ? TimeSlice.FromSeconds(transport.FadeOutDuration) : TimeSlice.Zero;
        PlaybackBehaviorType = MediaHelper.GetPlaybackBehaviorType(transport.PlaybackBehavior);
        // The setter clamps the converted count to 0..MAX_LOOP_COUNT.
        LoopCount = (int)transport.TimesToLoop;
        LoopTime = TimeSlice.FromSeconds(transport.LoopTime);
        RetriggerBehavior = transport.Retrigger.GetRetriggerBehavior();
    }
    #endregion

    /// <summary>
    /// Adjusts the in and out points after the media length changes, through the public setters, so
    /// the changes can be undone. For example, with old 60 s, new 40 s, in 50 s and out 60 s, the
    /// in point resets to 0 and the out point becomes 40 s.
    /// </summary>
    public void UpdateDuration(TimeSlice newDuration, TimeSlice oldDuration)
    {
        if (InPoint >= newDuration)
        {
            InPoint = TimeSlice.FromSeconds(0);
        }

        // An out point at or past the old length is taken to mean the end of the media, so it
        // follows the new length; with old 60 s, new 90 s and out 60 s, it becomes 90 s. With an
        // old length of zero, the out point is only capped at the new length.
        if (oldDuration > TimeSlice.Zero && OutPoint >= oldDuration)
        {
            OutPoint = newDuration;
        }
        else
        {
            OutPoint = OutPoint > newDuration ? newDuration : OutPoint;
        }
    }

    #region Private Fields
    /// <summary>
    /// These are the field defaults that a new or cloned instance starts from.
    /// </summary>
    private double _playRate = 1.0;
    private TimeSlice _inPoint = TimeSlice.Zero;
    private TimeSlice _outPoint = TimeSlice.Zero;
    private TimeSlice _fadeIn = TimeSlice.Zero;
    private TimeSlice _fadeOut = TimeSlice.Zero;
    private TimeSlice _endPoint = TimeSlice.Zero;
    private PlaybackBehaviorType _playbackBehaviorType = PlaybackBehaviorType.Loop;
    private TimeSlice _loopTime = TimeSlice.Zero;
    private int loopCount = 1;
    private RetriggerBehavior _retriggerBehavior = RetriggerBehavior.Automatic;

    /// <summary>
    /// This is the upper bound shared by the LoopCount setter and SetLoopCount; the lower bound is
    /// 0.
    /// </summary>
    public static readonly int MAX_LOOP_COUNT = 10000;
    #endregion

    #region Implementation of events
    /// <summary>
    /// Raised after every value change, reversible or not, and after direct writes made through
    /// SetValue callbacks.
    /// </summary>
    public event Action DataModified;
    #endregion

    #region Private Methods
    /// <summary>
    /// Each change handler follows the same order: commit an undo entry only when isReversible is
    /// true and an UndoStack is set, then raise DataModified.
    /// </summary>
    internal void OnPlayRateChanged(double oldValue, double newValue, bool isReversible)
    {
        if (isReversible)
        {
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.VideoMediaPlayRate),
                              this, nameof(PlayRate), oldValue, newValue);
        }

        OnDataModified();
    }

    internal void OnInPointChanged(TimeSlice oldValue, TimeSlice newValue, bool isReversible)
    {
        if (isReversible)
        {
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MediaInPoint),
                              this, nameof(InPoint), oldValue, newValue);
        }

        // InOutDuration has no setter, so its change is announced here whenever InPoint changes.
        OnPropertyChanged(nameof(InOutDuration));

        OnDataModified();
    }

    internal void OnOutPointChanged(TimeSlice oldValue, TimeSlice newValue, bool isReversible)
    {
        if (isReversible)
        {
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MediaOutPoint),
                              this, nameof(OutPoint), oldValue, newValue);
        }

        // This announces InOutDuration for OutPoint changes, including the copy made by the
        // EndPoint setter.
        OnPropertyChanged(nameof(InOutDuration));

        OnDataModified();
    }

    internal void OnPlaybackBehaviorTypeChanged(PlaybackBehaviorType oldValue, PlaybackBehaviorType newValue,
                                                bool isReversible)
    {
        if (isReversible)
        {
            // Unlike the play rate, in point and out point commits, this commit passes
            // ignoreSimilarMove true, as do the loop time, loop count and retrigger commits below.
            UndoStack
               ?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.VideoMediaPlaybackBehavior),
                        this, nameof(PlaybackBehaviorType), oldValue, newValue, ignoreSimilarMove: true);
        }

        OnDataModified();
    }

    internal void OnLoopTimeChanged(TimeSlice oldValue, TimeSlice newValue, bool isReversible)
    {
        if (isReversible)
        {
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.VideoMediaLoopDuration),
                              this, nameof(LoopTime), oldValue, newValue, ignoreSimilarMove: true);
        }

        OnDataModified();
    }

    internal void OnLoopCountChanged(int oldValue, int newValue, bool isReversible)
    {
        if (isReversible)
        {
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.VideoMediaLoopCount),
                              this, nameof(LoopCount), oldValue, newValue, ignoreSimilarMove: true);
        }

        OnDataModified();
    }

    /// <summary>
    /// This lets the caller choose whether the change is undoable; the binder passes false.
    /// Clamping matches the LoopCount setter.
    /// </summary>
    internal void SetLoopCount(int value, bool isReversible)
    {
        int newValue = MathHelper.Clamp(value, 0, MAX_LOOP_COUNT);

        SetValue(nameof(LoopCount), ref loopCount, newValue, (o, n) => OnLoopCountChanged(o, n, isReversible));
    }

    /// <summary>
    /// A reversible change is recorded under the Retrigger undo tag and then raises DataModified.
    /// </summary>
    internal void OnRetriggerBehaviorChanged(RetriggerBehavior oldValue, RetriggerBehavior newValue,
                                             bool isReversible)
    {
        if (isReversible)
        {
        	UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.Retrigger), this,
                              nameof(RetriggerBehavior), oldValue, newValue, ignoreSimilarMove: true);
        }

        OnDataModified();
    }
    #endregion
}
