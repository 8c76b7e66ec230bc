/*
 * Makes a ProPresenterWorkspace the root entity of a LoroDoc, built over the document's root map
 * with this document as its parent. Diffs, linked-disposable registration and release, and the
 * field-change stream all go straight to that entity, and the typed accessors expose its children.
 */
using System;

using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
namespace Pro.Entity;

internal sealed partial class ProPresenterWorkspaceDoc : EntityDocumentBase, IDisposable, IAsyncDisposable {
	public ProPresenterWorkspaceDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId) : base(scheduler, doc, peerId, valuesFactory.ErrorReporter) {
		_entity = new (valuesFactory, scheduler, GetEntityRootMap(), this);
	}
	/// <summary>
	/// Creates a new LoroDoc and lets the chained constructor build the entity.
	/// CreateRootContainers is then given that entity and a factory that builds a
	/// ProPresenterWorkspace over a given map with this document as parent.
	/// </summary>
	public ProPresenterWorkspaceDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId) : this(valuesFactory, scheduler, new LoroDoc(), peerId) {
		CreateRootContainers(map => new ProPresenterWorkspace(valuesFactory, scheduler, map, this), _entity);
	}

	/// <summary>
	/// Disposing the entity also disposes its children and its map.
	/// </summary>
	internal protected override void DisposeOwnedState() {
		_entity.Dispose();
	}

	public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;
	/// <summary>
	/// Always passes false, so the entity's linked disposables are disposed rather than cleared.
	/// </summary>
	public override void ReleaseLinkedDisposables() => _entity.ReleaseLinkedDisposables(false);
	public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _entity.OnDiff(path, diff);
	public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
		=> _entity.RegisterLinkedDisposable(disposable);
	public IComplexCollection<IProAudienceLook> AudienceLooks => _entity.AudienceLooks;
	public IComplexCollection<IProMask> Masks => _entity.Masks;
	public IComplexObservableProperty<IRecording.Types.ISettingsDocument> RecordSettings => _entity.RecordSettings;
	public IObservableProperty<double> AudioInputTransitionTime => _entity.AudioInputTransitionTime;
	public IComplexCollection<ICloudProPresenterScreen> CloudOutputScreens => _entity.CloudOutputScreens;
	public IComplexCollection<ICloudVideoInput> CloudVideoInputs => _entity.CloudVideoInputs;
	public IComplexCollection<ICloudAudioInput> CloudAudioInputs => _entity.CloudAudioInputs;
	public IObservableProperty<uint> AudioChannelCount => _entity.AudioChannelCount;
	public IObservableProperty<string> MediaIdentitySchemaVersion => _entity.MediaIdentitySchemaVersion;
	public IObservableProperty<uint> BundledThemeRolloutSequence => _entity.BundledThemeRolloutSequence;
}
