using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// Merges a capture stream of the shared recording settings and its device-local half. Id is
/// restated because both bases declare it.
/// </summary>
public interface IMergedCaptureStream : IRecording.Types.IStream, IRecording.Types.ILocalStream,
    IMergedEntity<IRecording.Types.ILocalStream, IRecording.Types.IStream>, IRebindableMergedEntity<IRecording.Types.IStream, IRecording.Types.ILocalStream>
{
    new IObservableProperty<Guid> Id { get; }
}
