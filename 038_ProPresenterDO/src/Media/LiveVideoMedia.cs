/*
 * Represents a live video input as media by combining three property groups: live video, audio and
 * drawing. Any DataModified from one of them is passed on as a visual invalidation followed by a
 * data modification. The media serializes two ways. The entity form holds identity, drawing, audio
 * and only the live video index. The protobuf form holds identity and all three groups in full.
 * Clone and undo-stack changes reach all three groups.
 */
using System.Collections.Generic;
using Pro.Common.Components.Reversibility;
using Pro.DO.Audio;
using Pro.DO.Effects.Descriptions;
using Pro.Entity;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media.Properties;
using static Pro.Entity.IMedia.Types;

namespace ProPresenter.DO.Media;

using Media = Pro.SerializationInterop.RVProtoData.Media;

/// <summary>
/// A live video input (camera, capture card) shown as media, with its drawing and audio settings.
/// </summary>
public class LiveVideoMedia : MediaBase, IDrawMedia, IAudioMedia, ILiveVideoMedia
{
    public LiveVideoMedia(ILiveVideoInputCollection liveVideoInputs, IAudioSetup audioSetup, IReadOnlyList<EffectDescription> availableEffects)
        : this(new LiveVideoProperties(liveVideoInputs), new AudioProperties(audioSetup), new DrawingProperties(availableEffects))
    {
    }

    /// <summary>
    /// Both the public constructor and Clone come through here, so every instance subscribes to its
    /// own three groups.
    /// </summary>
    private LiveVideoMedia(LiveVideoProperties liveVideo, AudioProperties audio, DrawingProperties drawing)
    {
        LiveVideo = liveVideo;
        Audio = audio;
        Drawing = drawing;
        LiveVideo.DataModified += Properties_DataModified;
        Audio.DataModified += Properties_DataModified;
        Drawing.DataModified += Properties_DataModified;
    }

    public override MediaType MediaType => MediaType.LiveVideo;

    public LiveVideoProperties LiveVideo { get; }

    public AudioProperties Audio { get; }

    public DrawingProperties Drawing { get; }

    public bool SupportsScaleAndBlur => true;

    public bool SupportsCustomScale => true;

    /// <summary>
    /// Takes the live video input again after <see cref="DetachInput"/>.
    /// </summary>
    public void AttachInput() => LiveVideo.Attach();

    /// <summary>
    /// Lets go of the live video input (its device list is no longer followed).
    /// </summary>
    public void DetachInput() => LiveVideo.Detach();

    /// <summary>
    /// Each group is cloned, so the copy's events and undo stack stay separate from the original's.
    /// </summary>
    public override MediaBase Clone() => CopyProperties(new LiveVideoMedia(LiveVideo.Clone(), Audio.Clone(), Drawing.Clone()));

    public override void SerializeToEntity(IEntityFactory entityFactory, IMedia media)
    {
        SerializeIdentityToEntity(media);
        // If the entity holds no type properties or another type, new live video properties
        // replace them.
        if (media.TypeProperties.Value is not ITypeProperties.ILiveVideo data)
        {
            data = entityFactory.Create<ITypeProperties.ILiveVideo>();
            media.TypeProperties.Set(data);
        }

        Drawing.SerializeToEntity(entityFactory, data.Value.Drawing.Value);
        Audio.SerializeToEntity(entityFactory, data.Value.Audio.Value);
        // Only the live video index is written for the live video group.
        data.Value.LiveVideo.Value.LiveVideoIndex.Set(LiveVideo.Serialize().LiveVideoIndex);
    }

    public override void DeserializeEntity(IMedia media)
    {
        DeserializeIdentityFromEntity(media);
        // An entity of another type keeps the current groups and takes only the identity.
        if (media.TypeProperties.Value is not ITypeProperties.ILiveVideo data)
            return;

        Drawing.DeserializeEntity(data.Value.Drawing.Value);
        Audio.DeserializeEntity(data.Value.Audio.Value);
        // The index is wrapped in a protobuf message so that the group's own Deserialize can read
        // it.
        LiveVideo.Deserialize(new Media.Types.LiveVideoProperties { LiveVideoIndex = data.Value.LiveVideo.Value.LiveVideoIndex.Value });
    }

    protected internal override Media ProtoSerialize() => SerializeIdentity(new Media
    {
        LiveVideo = new Media.Types.LiveVideoTypeProperties
        {
            LiveVideo = LiveVideo.Serialize(),
            Audio = Audio.Serialize(),
            Drawing = Drawing.Serialize()
        }
    });

    protected internal override void ProtoDeserialize(Media protoMedia)
    {
        // Suppression keeps the group events from reporting a load as an edit. The finally block
        // clears it even after the early return.
        SuppressDataModifications = true;
        try
        {
            DeserializeIdentity(protoMedia);
            if (protoMedia.LiveVideo is not { } liveVideo)
                return;
            // A missing live video or audio section keeps the current values, but the drawing
            // section is always passed on.
            if (liveVideo.LiveVideo != null)
                LiveVideo.Deserialize(liveVideo.LiveVideo);
            if (liveVideo.Audio != null)
                Audio.Deserialize(liveVideo.Audio);
            Drawing.Deserialize(liveVideo.Drawing);
            // One invalidation follows once all groups are loaded, because the per-group events
            // were suppressed.
            OnVisualInvalidated();
        }
        finally
        {
            SuppressDataModifications = false;
        }
    }

    /// <summary>
    /// Only drawing and audio are carried over, so the chosen input stays. Media of any other type
    /// changes nothing.
    /// </summary>
    public override void TransposeProperties(MediaBase media)
    {
        if (media is LiveVideoMedia liveVideo)
        {
            Drawing.TransposeProperties(liveVideo.Drawing);
            Audio.TransposeProperties(liveVideo.Audio);
        }
    }

    protected override void UndoStackChanged(UndoStack undoStack)
    {
        // All three groups record their edits on the media's current undo stack.
        LiveVideo.UndoStack = undoStack;
        Audio.UndoStack = undoStack;
        Drawing.UndoStack = undoStack;
    }

    private void Properties_DataModified()
    {
        // The visual is invalidated before the data modification is reported.
        OnVisualInvalidated();
        OnDataModified();
    }
}
