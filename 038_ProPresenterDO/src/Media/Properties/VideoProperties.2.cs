/*
 * Holds a video's playback settings as observable properties and keeps them in step with an entity
 * model, a protobuf message and other instances. CreateBinder links each property in both
 * directions with the entity. SerializeToEntity and DeserializeEntity make the same copy once.
 * Each property change raises DataModified. Changes to end behavior and soft loop are also
 * committed to the optional UndoStack.
 */
using System.CodeDom.Compiler;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Downloads;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.ssAPI;
using IVideoProperties = Pro.Entity.IMedia.Types.IVideoProperties;
using ProtoVideoProperties = Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties;

namespace ProPresenter.DO.Media.Properties;

public partial class VideoProperties : ObservableObject, ICloneable<VideoProperties>
{
    /// <summary>
    /// Marks a thumbnail position that has not been chosen. ThumbnailPosition holds this value
    /// until it is set or loaded.
    /// </summary>
    public const double DefaultPosition = -1.0;

    [ObservableProperty]
    private double _frameRate = 1;

    [ObservableProperty]
    private FieldType _fieldType;

    [ObservableProperty]
    private double _thumbnailPosition = DefaultPosition;

    [ObservableProperty]
    private EndBehaviorType _endBehavior;

    [ObservableProperty]
    private bool _softLoop;

    /// <summary>
    /// Kept as a TimeSlice here but exchanged with the entity and protobuf forms as total seconds,
    /// and rebuilt with TimeSlice.FromSeconds. For example, a 2.5 second duration travels as 2.5.
    /// </summary>
    [ObservableProperty]
    private TimeSlice _softLoopDuration = TimeSlice.Zero;

    [ObservableProperty]
    private HardwareDecodingBehaviorType _hardwareDecodingBehavior;

    /// <summary>
    /// Creates a binder that syncs the property values of two objects.
    /// </summary>
    /// <param name="left">The left.</param>
    /// <param name="right">The right.</param>
    /// <returns></returns>
    public static ObjectBinder<VideoProperties, IVideoProperties> CreateBinder(VideoProperties left, IVideoProperties right)
    {
        // Each Bind pairs a change signal from each side with a copy in each direction. The first
        // lambda pushes this object's value to the entity, and the second pulls the entity's value
        // back. Enum values are converted between the local and entity types on every pass.
        return new ObjectBinder<VideoProperties, IVideoProperties>(left, right).Bind(l => l.WhenPropertyChanges(nameof(left.FrameRate)), r => r.FrameRate.WhenValueChanges,
                (l, r) => r.FrameRate.Set(l.FrameRate),
                (r, l) => l.FrameRate = r.FrameRate.Value)
            .Bind(l => l.WhenPropertyChanges(nameof(left.FieldType)), r => r.FieldType.WhenValueChanges,
                (l, r) => r.FieldType.Set(l.FieldType.ToEntityVideoFieldType()),
                (r, l) => l.FieldType = r.FieldType.Value.ToFieldType())
            .Bind(l => l.WhenPropertyChanges(nameof(left.ThumbnailPosition)), r => r.ThumbnailPosition.WhenValueChanges,
                (l, r) => r.ThumbnailPosition.Set(l.ThumbnailPosition),
                (r, l) => l.ThumbnailPosition = r.ThumbnailPosition.Value)
            .Bind(l => l.WhenPropertyChanges(nameof(left.EndBehavior)), r => r.EndBehavior.WhenValueChanges,
                (l, r) => r.EndBehavior.Set(MediaHelper.ToEntityEndBehavior(l.EndBehavior)),
                (r, l) =>
                {
                    // StartIgnoreContext is entered so that a value arriving from the bound entity
                    // does not add an undo step through OnEndBehaviorChanged. If there is no
                    // UndoStack, the using statement receives null, which C# allows, and the value
                    // is simply assigned.
                    using (l.UndoStack?.StartIgnoreContext())
                    {
                        l.EndBehavior = MediaHelper.ToEndBehaviorType(r.EndBehavior.Value);
                    }
                })
            .Bind(l => l.WhenPropertyChanges(nameof(left.SoftLoop)), r => r.SoftLoop.WhenValueChanges,
                (l, r) => r.SoftLoop.Set(l.SoftLoop),
                (r, l) =>
                {
                    // Soft loop is the other property that commits undo steps, so it gets the same
                    // ignore context when it is updated from the entity.
                    using (l.UndoStack?.StartIgnoreContext())
                    {
                        l.SoftLoop = r.SoftLoop.Value;
                    }
                })
            .Bind(l => l.WhenPropertyChanges(nameof(left.SoftLoopDuration)), r => r.SoftLoopDuration.WhenValueChanges,
                (l, r) => r.SoftLoopDuration.Set(l.SoftLoopDuration.TotalSeconds),
                (r, l) => l.SoftLoopDuration = TimeSlice.FromSeconds(r.SoftLoopDuration.Value))
            .Bind(l => l.WhenPropertyChanges(nameof(left.HardwareDecodingBehavior)), r => r.HardwareDecoding.WhenValueChanges,
                (l, r) => r.HardwareDecoding.Set(l.HardwareDecodingBehavior.ToEntityVideoHardwareDecodingBehavior()),
                (r, l) => l.HardwareDecodingBehavior = r.HardwareDecoding.Value.ToHardwareDecodingBehavior());
    }

    /// <summary>
    /// Writes each property in the same converted form the binder uses, so a one-time copy and a
    /// live binding leave the entity with the same values.
    /// </summary>
    public void SerializeToEntity(IEntityFactory entityFactory, IVideoProperties video)
    {
        video.FrameRate.Set(FrameRate);
        video.FieldType.Set(FieldType.ToEntityVideoFieldType());
        video.ThumbnailPosition.Set(ThumbnailPosition);
        video.EndBehavior.Set(MediaHelper.ToEntityEndBehavior(EndBehavior));
        video.SoftLoop.Set(SoftLoop);
        video.SoftLoopDuration.Set(SoftLoopDuration.TotalSeconds);
        video.HardwareDecoding.Set(HardwareDecodingBehavior.ToEntityVideoHardwareDecodingBehavior());
    }

    /// <summary>
    /// Assigning through the generated properties raises DataModified only for values that actually
    /// differ. If UndoStack is set, changes to end behavior or soft loop read this way are also
    /// committed as undo steps.
    /// </summary>
    public void DeserializeEntity(IVideoProperties video)
    {
        FrameRate = video.FrameRate.Value;
        FieldType = video.FieldType.Value.ToFieldType();
        ThumbnailPosition = video.ThumbnailPosition.Value;
        EndBehavior = MediaHelper.ToEndBehaviorType(video.EndBehavior.Value);
        SoftLoop = video.SoftLoop.Value;
        SoftLoopDuration = TimeSlice.FromSeconds(video.SoftLoopDuration.Value);
        HardwareDecodingBehavior = video.HardwareDecoding.Value.ToHardwareDecodingBehavior();
    }

    /// <summary>
    /// When this is null, property changes still raise DataModified but no undo steps are recorded.
    /// </summary>
    public UndoStack? UndoStack { get; set; }

    public event Action? DataModified;

    /// <summary>
    /// Creates a new object that is a copy of the current instance.
    /// </summary>
    /// <returns>
    /// A new object that is a copy of this instance.
    /// </returns>
    public VideoProperties Clone()
    {
        // The copy starts with no UndoStack and no DataModified subscribers, so later edits to it
        // are neither recorded on the source's undo stack nor reported to the source's listeners.
        return new VideoProperties
        {
            FrameRate = FrameRate,
            FieldType = FieldType,
            ThumbnailPosition = ThumbnailPosition,
            EndBehavior = EndBehavior,
            SoftLoop = SoftLoop,
            SoftLoopDuration = SoftLoopDuration,
            HardwareDecodingBehavior = HardwareDecodingBehavior
        };
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    partial void OnFrameRateChanged(double oldValue, double newValue)
    {
        OnDataModified();
    }

    partial void OnFieldTypeChanged(FieldType oldValue, FieldType newValue)
    {
        OnDataModified();
    }

    partial void OnThumbnailPositionChanged(double oldValue, double newValue)
    {
        OnDataModified();
    }

    partial void OnEndBehaviorChanged(EndBehaviorType oldValue, EndBehaviorType newValue)
    {
        // The property name and its old and new values are committed under a tag for this kind of
        // edit. The undo step is committed before DataModified fires.
        UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.EndBehaviorType, false), this, nameof(EndBehavior), oldValue, newValue, null, null, true);
        OnDataModified();
    }

    partial void OnSoftLoopChanged(bool oldValue, bool newValue)
    {
        // Committed with its own tag, separate from end behavior, so the two kinds of edit are
        // recorded as distinct undo actions.
        UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.VideoMediaSoftLoop, false), this, nameof(SoftLoop), oldValue, newValue, null, null, true);
        OnDataModified();
    }

    partial void OnSoftLoopDurationChanged(TimeSlice oldValue, TimeSlice newValue)
    {
        OnDataModified();
    }

    partial void OnHardwareDecodingBehaviorChanged(HardwareDecodingBehaviorType oldValue, HardwareDecodingBehaviorType newValue)
    {
        OnDataModified();
    }

    /// <summary>
    /// Serializes current video properties in Protobuf representation
    /// </summary>
    /// <returns>Protobuf representation</returns>
    internal ProtoVideoProperties Serialize()
    {
        // Enum values are converted with the protobuf helpers, which are separate from the entity
        // conversions used by CreateBinder and SerializeToEntity.
        return new ProtoVideoProperties
        {
            FrameRate = FrameRate,
            FieldType = FieldType.ToProtoVideoFieldType(),
            ThumbnailPosition = ThumbnailPosition,
            EndBehavior = MediaHelper.GetProtoEndBehavior(EndBehavior),
            SoftLoop = SoftLoop,
            SoftLoopDuration = SoftLoopDuration.TotalSeconds,
            HardwareDecoding = HardwareDecodingBehavior.ToProtoVideoHardwareDecodingBehavior()
        };
    }

    /// <summary>
    /// Deserializes from protobuf coded representation to current video properties 
    /// </summary>
    /// <param name="video">Protobuf representation of VideoProperties</param>
    public void Deserialize(ProtoVideoProperties? video)
    {
        // A missing message leaves every property as it is rather than resetting it to the
        // defaults.
        if (video == null)
        {
            return;
        }

        FrameRate = video.FrameRate;
        FieldType = video.FieldType.ToFieldType();
        ThumbnailPosition = video.ThumbnailPosition;
        EndBehavior = MediaHelper.GetEndBehaviorType(video.EndBehavior);
        SoftLoop = video.SoftLoop;
        SoftLoopDuration = TimeSlice.FromSeconds(video.SoftLoopDuration);
        HardwareDecodingBehavior = video.HardwareDecoding.ToHardwareDecodingBehavior();
    }

    /// <summary>
    /// Copies another instance's settings onto this one. A null source changes nothing.
    /// </summary>
    internal void TransposeProperties(VideoProperties video, TimeSlice duration)
    {
        if (video != null)
        {
            FrameRate = video.FrameRate;
            FieldType = video.FieldType;
            ThumbnailPosition = video.ThumbnailPosition;
            EndBehavior = video.EndBehavior;
            SoftLoop = video.SoftLoop;
            // The soft loop duration is clamped to the range from zero to the given media
            // duration. For example, a 12 second soft loop applied to 8 second media becomes 8
            // seconds, and a negative value becomes zero.
            SoftLoopDuration = MathHelper.Clamp(video.SoftLoopDuration, TimeSlice.Zero, duration);
            HardwareDecodingBehavior = video.HardwareDecodingBehavior;
        }
    }
}
