using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// Merges a capture stream of the shared recording settings and its device-local half. Id and
/// Destinations are restated because both bases declare them; the destinations are merged from both.
/// </summary>
public interface IMergedCaptureStream : IRecording.Types.IStream, IRecording.Types.ILocalStream,
    IMergedEntity<IRecording.Types.ILocalStream, IRecording.Types.IStream>, IRebindableMergedEntity<IRecording.Types.IStream, IRecording.Types.ILocalStream>
{
    new IObservableProperty<Guid> Id { get; }

    new Pro.Entity.Merged.Collections.IMergedCollection<IMergedCaptureDestination> Destinations { get; }
}
