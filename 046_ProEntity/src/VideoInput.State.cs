/*
 * Declares VideoInput's fields: the LoroMap, the change-sink link, a nullable Subject<string> and
 * one property object per field. AltAudioSource_ holds an optional union of IAltAudioSource cases,
 * and VideoInputDevice_ holds an optional complex device value. Unlike most entities here, it
 * keeps no scheduler, values factory or CompositeDisposable.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="VideoInput"/>.</summary>
partial class VideoInput : global::Pro.Entity.IVideoInput, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    /// <summary>
    /// Declared nullable, so any code that emits on it or subscribes to it has to handle it being
    /// null.
    /// </summary>
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.AlphaType> AlphaType_;
    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IVideoInput.Types.IAltAudioSource> AltAudioSource_;
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IVideoInput.Types.AudioDeviceType> AudioType_;
    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> DisplayColor_;
    private global::Pro.Entity.Properties.OptionalStringObservableProperty UserDescription_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IMedia.Types.IVideoDevice> VideoInputDevice_;
}
