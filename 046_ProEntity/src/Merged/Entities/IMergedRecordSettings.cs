using Pro.Entity.Merged.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>Recording settings merged from the shared and the device-local settings documents.</summary>
public interface IMergedRecordSettings : IEntity
{
    IMergedCollection<IMergedCapturePreset> Presets { get; }

    ICorrectableObservableProperty<IMergedCapturePreset> ActivePreset { get; }
}

/// <summary>A capture preset merged from its shared and its device-local record.</summary>
public interface IMergedCapturePreset : IEntity, IRecording.Types.IPreset, IRecording.Types.ILocalPreset,
    IMergedEntity<IRecording.Types.ILocalPreset, IRecording.Types.IPreset>, IRebindableMergedEntity<IRecording.Types.IPreset, IRecording.Types.ILocalPreset>
{
    new IObservableProperty<Guid> Id { get; }

    new IObservableProperty<string> Name { get; }

    new IMergedCollection<IMergedCaptureStream> Streams { get; }
}

/// <summary>A disk destination of a capture preset, merged from its shared and device-local parts.</summary>
public interface IMergedDiskDestination : IEntity, IReleasesBinders
{
    IObservableProperty<Url> Location { get; }

    IObservableProperty<IRecording.Types.IStream.Types.Container> Container { get; }
}
