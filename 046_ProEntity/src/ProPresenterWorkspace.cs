/*
 * Keeps workspace state as typed child properties and collections, each bound to its own key in
 * one shared LoroMap. The constructor builds every child against that map and makes this object
 * their change sink. A child change therefore reaches OnChildChanged, which notifies the sink
 * attached to this object and publishes the field name on WhenFieldChanges. UpdateMap,
 * UpdateMapOnInternalMapUpdate and WriteInto rebind all children to a replacement map, while
 * OnDiff and Connect pass their arguments to every child.
 */
using System;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
namespace Pro.Entity;

internal sealed partial class ProPresenterWorkspace : IDisposable {
	public LoroMap LoroMap => _map;
	/// <summary>
	/// Replaces the backing map. The field is set first so each child is handed the new map, and
	/// the old map is disposed only after all children have moved off it. If the same instance is
	/// passed back in, the children are still rebound but disposal is skipped, because that would
	/// dispose the map still in use.
	/// </summary>
	public void UpdateMap(LoroMap value) {
		var previousMap = _map;
		_map = value;
		AudienceLooks_.UpdateMap(_map);
		Masks_.UpdateMap(_map);
		RecordSettings_.UpdateMap(_map);
		AudioInputTransitionTime_.UpdateMap(_map);
		CloudOutputScreens_.UpdateMap(_map);
		CloudVideoInputs_.UpdateMap(_map);
		CloudAudioInputs_.UpdateMap(_map);
		AudioChannelCount_.UpdateMap(_map);
		MediaIdentitySchemaVersion_.UpdateMap(_map);
		BundledThemeRolloutSequence_.UpdateMap(_map);
		if (!ReferenceEquals(previousMap, value)) previousMap.Dispose();
	}
	/// <summary>
	/// Follows the same swap-then-dispose sequence as UpdateMap, but calls each child's
	/// UpdateMapOnInternalMapUpdate instead.
	/// </summary>
	public void UpdateMapOnInternalMapUpdate(LoroMap value) {
		var previousMap = _map;
		_map = value;
		AudienceLooks_.UpdateMapOnInternalMapUpdate(_map);
		Masks_.UpdateMapOnInternalMapUpdate(_map);
		RecordSettings_.UpdateMapOnInternalMapUpdate(_map);
		AudioInputTransitionTime_.UpdateMapOnInternalMapUpdate(_map);
		CloudOutputScreens_.UpdateMapOnInternalMapUpdate(_map);
		CloudVideoInputs_.UpdateMapOnInternalMapUpdate(_map);
		CloudAudioInputs_.UpdateMapOnInternalMapUpdate(_map);
		AudioChannelCount_.UpdateMapOnInternalMapUpdate(_map);
		MediaIdentitySchemaVersion_.UpdateMapOnInternalMapUpdate(_map);
		BundledThemeRolloutSequence_.UpdateMapOnInternalMapUpdate(_map);
		if (!ReferenceEquals(previousMap, value)) previousMap.Dispose();
	}
	/// <summary>
	/// Rebinds to the target map like UpdateMap but calls each child's WriteInto, then disposes the
	/// previous map unless it is the same instance.
	/// </summary>
	public void WriteInto(LoroMap value) {
		var previousMap = _map;
		_map = value;
		AudienceLooks_.WriteInto(_map);
		Masks_.WriteInto(_map);
		RecordSettings_.WriteInto(_map);
		AudioInputTransitionTime_.WriteInto(_map);
		CloudOutputScreens_.WriteInto(_map);
		CloudVideoInputs_.WriteInto(_map);
		CloudAudioInputs_.WriteInto(_map);
		AudioChannelCount_.WriteInto(_map);
		MediaIdentitySchemaVersion_.WriteInto(_map);
		BundledThemeRolloutSequence_.WriteInto(_map);
		if (!ReferenceEquals(previousMap, value)) previousMap.Dispose();
	}
	/// <summary>
	/// Starts from a newly constructed LoroMap with no parent.
	/// </summary>
	public ProPresenterWorkspace(ValuesFactory valuesFactory, IEntityScheduler scheduler)
		: this(valuesFactory, scheduler, new LoroMap()) { }

	public ProPresenterWorkspace(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null) {
		this._valuesFactory = valuesFactory;
		this._scheduler = scheduler;
		// Must be assigned before the children are built, because each child reads the LoroMap
		// property, which returns _map.
		this._map = values; 
		// Each string is the key the child occupies in the map; for example AudioChannelCount is a
		// uint stored under "audio_channel_count".
		AudienceLooks_ = new MapCollection<IProAudienceLook>(LoroMap, "audience_looks", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		Masks_ = new MapCollection<IProMask>(LoroMap, "masks", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		RecordSettings_ = new OptionalComplexObservableProperty<IRecording.Types.ISettingsDocument>("record_settings", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		AudioInputTransitionTime_ = new DoubleObservableProperty("audio_input_transition_time", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
		CloudOutputScreens_ = new MapCollection<ICloudProPresenterScreen>(LoroMap, "cloud_output_screens", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		CloudVideoInputs_ = new MapCollection<ICloudVideoInput>(LoroMap, "cloud_video_inputs", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		CloudAudioInputs_ = new MapCollection<ICloudAudioInput>(LoroMap, "cloud_audio_inputs", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
		AudioChannelCount_ = new UintObservableProperty("audio_channel_count", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
		MediaIdentitySchemaVersion_ = new StringObservableProperty("media_identity_schema_version", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
		BundledThemeRolloutSequence_ = new UintObservableProperty("bundled_theme_rollout_sequence", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
		_linkedDisposables = new CompositeDisposable();
		// Sinks are attached only after every child exists. Each child reports under its public
		// property name, so a change to the mask collection emits "Masks" on WhenFieldChanges.
		AudienceLooks_.AttachChangeSink(this, nameof(AudienceLooks));
		Masks_.AttachChangeSink(this, nameof(Masks));
		RecordSettings_.AttachChangeSink(this, nameof(RecordSettings));
		AudioInputTransitionTime_.AttachChangeSink(this, nameof(AudioInputTransitionTime));
		CloudOutputScreens_.AttachChangeSink(this, nameof(CloudOutputScreens));
		CloudVideoInputs_.AttachChangeSink(this, nameof(CloudVideoInputs));
		CloudAudioInputs_.AttachChangeSink(this, nameof(CloudAudioInputs));
		AudioChannelCount_.AttachChangeSink(this, nameof(AudioChannelCount));
		MediaIdentitySchemaVersion_.AttachChangeSink(this, nameof(MediaIdentitySchemaVersion));
		BundledThemeRolloutSequence_.AttachChangeSink(this, nameof(BundledThemeRolloutSequence));
	}
	public void Connect(IParent parent) {
		AudienceLooks_.Connect(parent);
		Masks_.Connect(parent);
		RecordSettings_.Connect(parent);
		AudioInputTransitionTime_.Connect(parent);
		CloudOutputScreens_.Connect(parent);
		CloudVideoInputs_.Connect(parent);
		CloudAudioInputs_.Connect(parent);
		AudioChannelCount_.Connect(parent);
		MediaIdentitySchemaVersion_.Connect(parent);
		BundledThemeRolloutSequence_.Connect(parent);
	}
	/// <summary>
	/// Linked disposables go first, then every child, then the map the children were bound to. The
	/// field-change stream is completed last, after teardown.
	/// </summary>
	public void Dispose() {
		_linkedDisposables.Dispose();
		AudienceLooks_.Dispose();
		Masks_.Dispose();
		RecordSettings_.Dispose();
		AudioInputTransitionTime_.Dispose();
		CloudOutputScreens_.Dispose();
		CloudVideoInputs_.Dispose();
		CloudAudioInputs_.Dispose();
		AudioChannelCount_.Dispose();
		MediaIdentitySchemaVersion_.Dispose();
		BundledThemeRolloutSequence_.Dispose();
		LoroMap.Dispose();
		FieldChanges.Complete(ref __fieldChanges);
	}
	/// <summary>
	/// Passes the same path and diff to every child in declaration order, with no filtering at this
	/// level.
	/// </summary>
	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {  
		AudienceLooks_.OnDiff(path, diff);
		Masks_.OnDiff(path, diff);
		RecordSettings_.OnDiff(path, diff);
		AudioInputTransitionTime_.OnDiff(path, diff);
		CloudOutputScreens_.OnDiff(path, diff);
		CloudVideoInputs_.OnDiff(path, diff);
		CloudAudioInputs_.OnDiff(path, diff);
		AudioChannelCount_.OnDiff(path, diff);
		MediaIdentitySchemaVersion_.OnDiff(path, diff);
		BundledThemeRolloutSequence_.OnDiff(path, diff);
	} 
	 
   
	/// <summary>
	/// Registers the disposable through LinkedDisposableEntry against this entity's composite,
	/// which is the one ReleaseLinkedDisposables and Dispose act on.
	/// </summary>
	public IDisposable RegisterLinkedDisposable(IDisposable disposable) {   
		return LinkedDisposableEntry.Register(_linkedDisposables, disposable);   
	}
	/// <summary>
	/// When reusable is true, the composite is cleared: its current entries are disposed and it
	/// still accepts new ones. When false, it is disposed, so anything added later is disposed at
	/// once. The flag reaches only the collection and complex-object children; the four scalar
	/// properties are not called.
	/// </summary>
	public void ReleaseLinkedDisposables(bool reusable) {
		if (reusable) {
			_linkedDisposables.Clear();
		} else { 
			_linkedDisposables.Dispose();
		}
		AudienceLooks_.ReleaseLinkedDisposables(reusable);
		Masks_.ReleaseLinkedDisposables(reusable);
		RecordSettings_.ReleaseLinkedDisposables(reusable);
		CloudOutputScreens_.ReleaseLinkedDisposables(reusable);
		CloudVideoInputs_.ReleaseLinkedDisposables(reusable);
		CloudAudioInputs_.ReleaseLinkedDisposables(reusable);
	}
	
	/// <summary>
	/// Stores the parent sink and the name this entity is known by there, for use in
	/// OnChildChanged.
	/// </summary>
	public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

	/// <summary>
	/// The parent sink is notified first, then the child's name is published. Volatile.Read fetches
	/// the current stream field across threads, and if that field is null nothing is published.
	/// </summary>
	public void OnChildChanged(string name) {
		__changeSink.Notify();
		Volatile.Read(ref __fieldChanges)?.OnNext(name);
	}

	public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

	/// <summary>
	/// Collapses field names into Unit for callers that only need to know that something changed.
	/// </summary>
	public IObservable<System.Reactive.Unit> WhenChangeHappens
		=> WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

	public IComplexCollection<IProAudienceLook> AudienceLooks => AudienceLooks_;
	public IComplexCollection<IProMask> Masks => Masks_;
	public IComplexObservableProperty<IRecording.Types.ISettingsDocument> RecordSettings => RecordSettings_;
	public IObservableProperty<double> AudioInputTransitionTime => AudioInputTransitionTime_;
	public IComplexCollection<ICloudProPresenterScreen> CloudOutputScreens => CloudOutputScreens_;
	public IComplexCollection<ICloudVideoInput> CloudVideoInputs => CloudVideoInputs_;
	public IComplexCollection<ICloudAudioInput> CloudAudioInputs => CloudAudioInputs_;
	public IObservableProperty<uint> AudioChannelCount => AudioChannelCount_;
	public IObservableProperty<string> MediaIdentitySchemaVersion => MediaIdentitySchemaVersion_;
	public IObservableProperty<uint> BundledThemeRolloutSequence => BundledThemeRolloutSequence_;
}
