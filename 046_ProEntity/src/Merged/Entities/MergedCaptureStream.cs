using Pro.Common.Components;
using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// A capture stream of the shared record settings and its device-local half: the id, encoder and
/// source come from the shared stream, the audio map from the local one, and the destinations are
/// merged from both. The merged destinations are disposed with the stream.
/// </summary>
public sealed class MergedCaptureStream : IMergedCaptureStream
{
	public MergedCaptureStream(IRecording.Types.IStream remote, IRecording.Types.ILocalStream local,
		Pro.Entity.Merged.Collections.MergedCollection<IRecording.Types.IStream.Types.IDestination, IRecording.Types.ILocalStream.Types.ILocalDestination, IMergedCaptureDestination> destinations)
	{
		Remote = remote;
		Local = local;
		_destinations = destinations;
		_disposables.Add(destinations);
	}

	public IRecording.Types.IStream Remote { get; private set; }

	public IRecording.Types.ILocalStream Local { get; private set; }

	/// <summary>Points the stream at another pair; every member reads through to the current pair.</summary>
	public void Rebind(IRecording.Types.IStream remote, IRecording.Types.ILocalStream local)
	{
		Remote = remote;
		Local = local;
		_destinations.Rebind(remote.Destinations, local.Destinations);
	}

	public Pro.Entity.Merged.Collections.IMergedCollection<IMergedCaptureDestination> Destinations => _destinations;

	public IObservableProperty<Guid> Id => Remote.Id;
	public IComplexObservableProperty<IRecording.Types.IStream.Types.IEncoder> Encoder => Remote.Encoder;
	public IComplexObservableProperty<IRecording.Types.IStream.Types.ISource> Source => Remote.Source;
	public IComplexCollection<IDigitalAudio.Types.IDevice.Types.IMap> AudioMap => Local.AudioMap;
	public IObservableProperty<bool> IsAudioCustomMapped => Local.IsAudioCustomMapped;

	IComplexCollection<IRecording.Types.IStream.Types.IDestination> IRecording.Types.IStream.Destinations => Remote.Destinations;
	IComplexCollection<IRecording.Types.ILocalStream.Types.ILocalDestination> IRecording.Types.ILocalStream.Destinations => Local.Destinations;

	public void Dispose() => _disposables.Dispose();

	public IDisposable RegisterLinkedDisposable(IDisposable disposable)
		=> LinkedDisposableEntry.Register(_disposables, disposable);

	private readonly Pro.Entity.Merged.Collections.MergedCollection<IRecording.Types.IStream.Types.IDestination, IRecording.Types.ILocalStream.Types.ILocalDestination, IMergedCaptureDestination> _destinations;
	private readonly ReverseCompositeDisposable _disposables = new();
}
