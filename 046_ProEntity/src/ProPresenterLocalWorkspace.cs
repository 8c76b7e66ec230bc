/*
 * Models a local workspace as one Loro map holding seven child values under fixed keys. Three are
 * single complex values: digital audio setup, live audience look and record settings. Four are
 * collections: screens, video inputs, audio inputs and stage layout mappings. Every map swap,
 * connect, diff, dispose and linked-disposable release is fanned out to all seven children in the
 * same fixed order, and child changes come back through OnChildChanged to the change sink and
 * WhenFieldChanges. ProPresenterLocalWorkspaceDoc owns one workspace built over its document's
 * root map and forwards calls and properties to it.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using PathItem = Pro.Loro.PathItem;

namespace Pro.Entity;

internal sealed partial class ProPresenterLocalWorkspace : IDisposable
{
	public LoroMap LoroMap => _map;

	/// <summary>
	/// Each child is moved to the new map before the old one is disposed. Disposal is skipped when
	/// value is the current map, so calling with the same map only re-points the children.
	/// </summary>
	public void UpdateMap(LoroMap value)
	{
		var oldMap = _map;
		_map = value;
		DigitalAudioSetup_.UpdateMap(_map);
		ProScreens_.UpdateMap(_map);
		VideoInputs_.UpdateMap(_map);
		AudioInputs_.UpdateMap(_map);
		LiveAudienceLook_.UpdateMap(_map);
		StageLayoutMappings_.UpdateMap(_map);
		RecordSettings_.UpdateMap(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}

	/// <summary>
	/// Same swap sequence as UpdateMap, but each child is told through UpdateMapOnInternalMapUpdate
	/// instead.
	/// </summary>
	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		var oldMap = _map;
		_map = value;
		DigitalAudioSetup_.UpdateMapOnInternalMapUpdate(_map);
		ProScreens_.UpdateMapOnInternalMapUpdate(_map);
		VideoInputs_.UpdateMapOnInternalMapUpdate(_map);
		AudioInputs_.UpdateMapOnInternalMapUpdate(_map);
		LiveAudienceLook_.UpdateMapOnInternalMapUpdate(_map);
		StageLayoutMappings_.UpdateMapOnInternalMapUpdate(_map);
		RecordSettings_.UpdateMapOnInternalMapUpdate(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}

	/// <summary>
	/// Same swap sequence again, but each child is handed the new map through WriteInto.
	/// </summary>
	public void WriteInto(LoroMap value)
	{
		var oldMap = _map;
		_map = value;
		DigitalAudioSetup_.WriteInto(_map);
		ProScreens_.WriteInto(_map);
		VideoInputs_.WriteInto(_map);
		AudioInputs_.WriteInto(_map);
		LiveAudienceLook_.WriteInto(_map);
		StageLayoutMappings_.WriteInto(_map);
		RecordSettings_.WriteInto(_map);
		if (oldMap != value)
			oldMap.Dispose();
	}

	public ProPresenterLocalWorkspace(ValuesFactory valuesFactory, IEntityScheduler scheduler)
		: this(valuesFactory, scheduler, values: new())
	{
	}

	public ProPresenterLocalWorkspace(
		ValuesFactory valuesFactory,
		IEntityScheduler scheduler,
		LoroMap values,
		IParent? parent = null)
	{
		_valuesFactory = valuesFactory;
		_scheduler = scheduler;
		// Assigned before any child is built, because each child constructor reads the map through
		// the LoroMap property.
		_map = values;
		// The single-value children take the key first and the map second, while the collections
		// below take the map first. The strings are the map keys the data lives under.
		DigitalAudioSetup_ = new("digital_audio_setup", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		ProScreens_ = new(LoroMap, "pro_screens", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		VideoInputs_ = new(LoroMap, "video_inputs", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		AudioInputs_ = new(LoroMap, "audio_inputs", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		LiveAudienceLook_ = new("live_audience_look", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		StageLayoutMappings_ = new(LoroMap, "stage_layout_mappings", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		RecordSettings_ = new("record_settings", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		_linkedDisposables = new();
		// Change sinks are attached only once all seven children exist. Each is labelled with the
		// nameof its public property, so the labels follow any rename of those properties.
		DigitalAudioSetup_.AttachChangeSink(this, name: nameof(DigitalAudioSetup));
		ProScreens_.AttachChangeSink(this, name: nameof(ProScreens));
		VideoInputs_.AttachChangeSink(this, name: nameof(VideoInputs));
		AudioInputs_.AttachChangeSink(this, name: nameof(AudioInputs));
		LiveAudienceLook_.AttachChangeSink(this, name: nameof(LiveAudienceLook));
		StageLayoutMappings_.AttachChangeSink(this, name: nameof(StageLayoutMappings));
		RecordSettings_.AttachChangeSink(this, name: nameof(RecordSettings));
	}

	public void Connect(IParent parent)
	{
		DigitalAudioSetup_.Connect(parent);
		ProScreens_.Connect(parent);
		VideoInputs_.Connect(parent);
		AudioInputs_.Connect(parent);
		LiveAudienceLook_.Connect(parent);
		StageLayoutMappings_.Connect(parent);
		RecordSettings_.Connect(parent);
	}

	public void Dispose()
	{
		// Teardown runs in a fixed order: linked disposables first, then the seven children, then
		// the map they were built over, and last the field-change stream is completed.
		_linkedDisposables.Dispose();
		DigitalAudioSetup_.Dispose();
		ProScreens_.Dispose();
		VideoInputs_.Dispose();
		AudioInputs_.Dispose();
		LiveAudienceLook_.Dispose();
		StageLayoutMappings_.Dispose();
		RecordSettings_.Dispose();
		LoroMap.Dispose();
		FieldChanges.Complete(ref __fieldChanges);
	}

	/// <summary>
	/// Every child receives every diff with the full path; no routing by path happens at this
	/// level.
	/// </summary>
	public void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
	{
		DigitalAudioSetup_.OnDiff(path, diff);
		ProScreens_.OnDiff(path, diff);
		VideoInputs_.OnDiff(path, diff);
		AudioInputs_.OnDiff(path, diff);
		LiveAudienceLook_.OnDiff(path, diff);
		StageLayoutMappings_.OnDiff(path, diff);
		RecordSettings_.OnDiff(path, diff);
	}

	public IDisposable RegisterLinkedDisposable(IDisposable disposable)
	{
		return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
	}

	public void ReleaseLinkedDisposables(bool reusable)
	{
		// True clears the set for reuse and false disposes it; the same flag then goes to every
		// child.
		if (reusable)
			_linkedDisposables.Clear();
		else
			_linkedDisposables.Dispose();
		DigitalAudioSetup_.ReleaseLinkedDisposables(reusable);
		ProScreens_.ReleaseLinkedDisposables(reusable);
		VideoInputs_.ReleaseLinkedDisposables(reusable);
		AudioInputs_.ReleaseLinkedDisposables(reusable);
		LiveAudienceLook_.ReleaseLinkedDisposables(reusable);
		StageLayoutMappings_.ReleaseLinkedDisposables(reusable);
		RecordSettings_.ReleaseLinkedDisposables(reusable);
	}

	public void AttachChangeSink(IChangeSink sink, string name)
	{
		__changeSink.Attach(sink, name);
	}

	public void OnChildChanged(string name)
	{
		__changeSink.Notify();
		// Publishes only when the field-change subject is non-null. The volatile read takes it
		// once, so the check and the call see the same instance.
		System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
	}

	public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

	/// <summary>
	/// Drops the field name, so each emitted name, e.g. "ProScreens", becomes one Unit.Default.
	/// </summary>
	public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(static _ => System.Reactive.Unit.Default);

	public IComplexObservableProperty<IDigitalAudio.Types.ISetup> DigitalAudioSetup => DigitalAudioSetup_;

	public IComplexCollection<IProPresenterScreen> ProScreens => ProScreens_;

	public IComplexCollection<IVideoInput> VideoInputs => VideoInputs_;

	public IComplexCollection<IAudioInput> AudioInputs => AudioInputs_;

	public IComplexObservableProperty<IProAudienceLook> LiveAudienceLook => LiveAudienceLook_;

	public IComplexCollection<IStage.Types.IScreenAssignment> StageLayoutMappings => StageLayoutMappings_;

	public IComplexObservableProperty<IRecording.Types.ISettingsLocalDocument> RecordSettings => RecordSettings_;


}

internal sealed partial class ProPresenterLocalWorkspaceDoc : EntityDocumentBase
{
	public ProPresenterLocalWorkspaceDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroDoc doc, ulong peerId)
		: base(scheduler, doc, peerId, valuesFactory.ErrorReporter)
	{
		_entity = new(valuesFactory, scheduler, GetEntityRootMap(), this);
	}

	public ProPresenterLocalWorkspaceDoc(ValuesFactory valuesFactory, IEntityScheduler scheduler, ulong peerId)
		: this(valuesFactory, scheduler, doc: new(), peerId)
	{
		// The chained constructor has already created _entity over the new document's root map.
		// CreateRootContainers then receives it together with a factory that builds a workspace
		// over a given map, with this document as parent.
		CreateRootContainers(
			map => new ProPresenterLocalWorkspace(valuesFactory, scheduler, map, this),
			_entity);
	}

	protected internal override void DisposeOwnedState()
	{
		_entity.Dispose();
	}

	public override IObservable<string> WhenFieldChanges => _entity.WhenFieldChanges;

	public override void ReleaseLinkedDisposables()
	{
		// Document-level release always passes reusable: false, so the entity's own set is
		// disposed rather than cleared, and false is passed on to every child.
		_entity.ReleaseLinkedDisposables(reusable: false);
	}

	public override void OnDiff(ReadOnlySpan<PathItem> path, Loro.Diff diff)
	{
		_entity.OnDiff(path, diff);
	}

	public override IDisposable RegisterLinkedDisposable(IDisposable disposable)
	{
		return _entity.RegisterLinkedDisposable(disposable);
	}

	public IComplexObservableProperty<IDigitalAudio.Types.ISetup> DigitalAudioSetup => _entity.DigitalAudioSetup;

	public IComplexCollection<IProPresenterScreen> ProScreens => _entity.ProScreens;

	public IComplexCollection<IVideoInput> VideoInputs => _entity.VideoInputs;

	public IComplexCollection<IAudioInput> AudioInputs => _entity.AudioInputs;

	public IComplexObservableProperty<IProAudienceLook> LiveAudienceLook => _entity.LiveAudienceLook;

	public IComplexCollection<IStage.Types.IScreenAssignment> StageLayoutMappings => _entity.StageLayoutMappings;

	public IComplexObservableProperty<IRecording.Types.ISettingsLocalDocument> RecordSettings => _entity.RecordSettings;
}
