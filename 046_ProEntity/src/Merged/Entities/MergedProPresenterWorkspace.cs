/*
 * Combines a remote workspace with a local one behind one merged interface. The constructor only
 * stores the two documents and the merged screen, input and record-settings values it is given.
 * The forwarding properties read audience looks, masks and audio timing from the remote side, and
 * digital audio setup, live audience look and stage layout mappings from the local side. Disposal
 * releases only what was registered through RegisterLinkedDisposable, not the stored documents or
 * collections.
 */
using Pro.Common.Components;
using Pro.Entity.Collections;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// The merged workspace: remote's root properties and collections, the
/// local workspace's own properties, plus the merged screens, inputs and
/// record settings.
/// </summary>
internal sealed partial class MergedProPresenterWorkspace : System.IDisposable, IMergedProPresenterWorkspace
{
	internal MergedProPresenterWorkspace(
		IProPresenterWorkspace remote,
		IProPresenterLocalWorkspace local,
		IMergedCollection<IMergedScreen> screens,
		IMergedCollection<IMergedVideoInput> videoInputs,
		IMergedCollection<IMergedAudioInput> audioInputs,
		IObservableProperty<IMergedRecordSettings> recordSettings
	)
	{
		Remote = remote;
		Local = local;
		Screens = screens;
		VideoInputs = videoInputs;
		AudioInputs = audioInputs;
		RecordSettings = recordSettings;
	}

	/// <summary>
	/// These read through to the shared remote workspace.
	/// </summary>
	public IComplexCollection<IProAudienceLook> AudienceLooks => Remote.AudienceLooks;
	public IComplexCollection<IProMask> Masks => Remote.Masks;
	public IObservableProperty<double> AudioInputTransitionTime => Remote.AudioInputTransitionTime;
	public IObservableProperty<uint> AudioChannelCount => Remote.AudioChannelCount;

	/// <summary>
	/// These three read from the local workspace instead of the remote one.
	/// </summary>
	public IComplexObservableProperty<IDigitalAudio.Types.ISetup> DigitalAudioSetup => Local.DigitalAudioSetup;
	public IComplexObservableProperty<IProAudienceLook> LiveAudienceLook => Local.LiveAudienceLook;
	public IComplexCollection<IStage.Types.IScreenAssignment> StageLayoutMappings => Local.StageLayoutMappings;

	public void Dispose() => _disposables.Dispose();

	public IDisposable RegisterLinkedDisposable(IDisposable disposable)
		=> LinkedDisposableEntry.Register(_disposables, disposable);

	/// <summary>
	/// Explicit interface member that forwards to the public overload and discards the handle it
	/// returns.
	/// </summary>
	void IMergedProPresenterWorkspace.RegisterLinkedDisposable(IDisposable disposable) => RegisterLinkedDisposable(disposable);

	private readonly ReverseCompositeDisposable _disposables = new();
}
