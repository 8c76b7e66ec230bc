/*
 * Pairs a remote recording settings document with its local counterpart and implements both
 * document interfaces, so either view can be handed out from the same object. The merged presets
 * and active preset are stored as given by the constructor. The explicit interface members forward
 * the raw preset collections and active-preset properties to the matching side. Disposal releases
 * only registered linked disposables, not the two documents.
 */
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.Entity.Collections;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

/// <summary>
/// A remote <see cref="IRecording.Types.ISettingsDocument"/> paired with its
/// local <see cref="IRecording.Types.ISettingsLocalDocument"/>, exposing the
/// merged presets and the active preset.
/// </summary>
public sealed partial class MergedRecordSettings : System.IDisposable
	, IRecording.Types.ISettingsDocument
	, IRecording.Types.ISettingsLocalDocument
{
	public MergedRecordSettings(
		IRecording.Types.ISettingsDocument remote,
		IRecording.Types.ISettingsLocalDocument local,
		IMergedCollection<IMergedCapturePreset> presets,
		ICorrectableObservableProperty<IMergedCapturePreset> activePreset
	)
	{
		_remote = remote;
		_local = local;
		Presets = presets;
		ActivePreset = activePreset;
	}

	public IRecording.Types.ISettingsDocument Remote => _remote;
	public IRecording.Types.ISettingsLocalDocument Local => _local;

	public void Dispose() => _disposables.Dispose();

	public IDisposable RegisterLinkedDisposable(IDisposable disposable)
		=> LinkedDisposableEntry.Register(_disposables, disposable);

	IComplexCollection<IRecording.Types.IPreset> IRecording.Types.ISettingsDocument.Presets
	{
		get
		{
			// Only this member guards its field before reading it; the local-side members below
			// forward without a check.
			_remote.ThrowWhenNull();
			return _remote.Presets;
		}
	}

	/// <summary>
	/// These expose the local document's raw presets and active-preset properties, separate from
	/// the merged Presets and ActivePreset passed to the constructor.
	/// </summary>
	IComplexCollection<IRecording.Types.ILocalPreset> IRecording.Types.ISettingsLocalDocument.Presets => _local.Presets;
	IComplexObservableProperty<IRecording.Types.IPreset> IRecording.Types.ISettingsLocalDocument.ActivePreset => _local.ActivePreset;
	IComplexObservableProperty<IRecording.Types.ILocalPreset> IRecording.Types.ISettingsLocalDocument.ActiveLocalPreset => _local.ActiveLocalPreset;

	private readonly IRecording.Types.ISettingsDocument _remote;
	private readonly IRecording.Types.ISettingsLocalDocument _local;
	private readonly ReverseCompositeDisposable _disposables = new();
}
