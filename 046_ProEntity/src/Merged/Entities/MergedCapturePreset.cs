using Pro.Common.Components;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// A capture preset of the shared record settings and its device-local half: id and name come from
/// the shared preset, the streams are merged from both halves. The merged streams are disposed with
/// the preset.
/// </summary>
public sealed class MergedCapturePreset : IMergedCapturePreset
{
	public MergedCapturePreset(IRecording.Types.IPreset remote, IRecording.Types.ILocalPreset local, MergedCollection<IRecording.Types.IStream, IRecording.Types.ILocalStream, IMergedCaptureStream> streams)
	{
		Remote = remote;
		Local = local;
		_streams = streams;
		_disposables.Add(streams);
	}

	public IRecording.Types.IPreset Remote { get; private set; }

	public IRecording.Types.ILocalPreset Local { get; private set; }

	/// <summary>Points the preset and its merged streams at another pair.</summary>
	public void Rebind(IRecording.Types.IPreset remote, IRecording.Types.ILocalPreset local)
	{
		Remote = remote;
		Local = local;
		_streams.Rebind(remote.Streams, local.Streams);
	}

	public IObservableProperty<Guid> Id => Remote.Id;

	public IObservableProperty<string> Name => Remote.Name;

	public IMergedCollection<IMergedCaptureStream> Streams => _streams;

	Pro.Entity.Collections.IComplexCollection<IRecording.Types.IStream> IRecording.Types.IPreset.Streams => Remote.Streams;
	Pro.Entity.Collections.IComplexCollection<IRecording.Types.ILocalStream> IRecording.Types.ILocalPreset.Streams => Local.Streams;

	public void Dispose() => _disposables.Dispose();

	public IDisposable RegisterLinkedDisposable(IDisposable disposable)
		=> LinkedDisposableEntry.Register(_disposables, disposable);

	private readonly MergedCollection<IRecording.Types.IStream, IRecording.Types.ILocalStream, IMergedCaptureStream> _streams;
	private readonly ReverseCompositeDisposable _disposables = new();
}
