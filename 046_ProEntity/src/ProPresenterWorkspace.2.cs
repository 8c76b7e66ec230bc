/*
 * Presents a workspace record stored in a Loro map as typed properties and keyed collections of
 * child entities, all bound to keys of the same map. The constructor creates each member, passing
 * an `EntityFactory` wherever child entities must be built, and merges their change streams into
 * `WhenChangeHappens`. The two update methods repoint every member when the map is replaced, and
 * `OnDiff` passes each diff to all ten members. `Dispose` releases the members, then the map, then
 * linked disposables.
 */
using System.Collections.Concurrent;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;

namespace Pro.Entity;

internal sealed class ProPresenterWorkspace : IProPresenterWorkspace, IEntity, IDisposable, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
{
    /// <summary>
    /// Map shared by all ten members. The update methods replace it and pass the new map to each
    /// member.
    /// </summary>
    private Pro.Loro.LoroMap _map;
    /// <summary>
    /// Outside resources tied to this workspace's lifetime; they are disposed last.
    /// </summary>
    private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private Pro.Entity.Collections.MapCollection<Pro.Entity.IProAudienceLook> AudienceLooks_;
    private Pro.Entity.Collections.MapCollection<Pro.Entity.IProMask> Masks_;
    private Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.IAudio.Types.ISettingsDocument> AudioSettings_;
    private Pro.Entity.Properties.StringObservableProperty SelectedLibraryName_;
    private Pro.Entity.Properties.OptionalComplexObservableProperty<Pro.Entity.IRecording.Types.ISettingsDocument> RecordSettings_;
    private Pro.Entity.Properties.DoubleObservableProperty AudioInputTransitionTime_;
    private Pro.Entity.Collections.MapCollection<Pro.Entity.ICloudProPresenterScreen> CloudOutputScreens_;
    private Pro.Entity.Collections.MapCollection<Pro.Entity.ICloudVideoInput> CloudVideoInputs_;
    private Pro.Entity.Collections.MapCollection<Pro.Entity.ICloudAudioInput> CloudAudioInputs_;
    private Pro.Entity.Properties.UintObservableProperty AudioChannelCount_;

    public Pro.Loro.LoroMap LoroMap { get => this._map; }

    /// <summary>
    /// Assigns the field, then forwards the new map to every collection and property in declaration
    /// order. Any member left out would stay bound to the old map.
    /// </summary>
    public void UpdateMap(Pro.Loro.LoroMap value)
    {
        this._map = value;
        this.AudienceLooks_.UpdateMap(this._map);
        this.Masks_.UpdateMap(this._map);
        this.AudioSettings_.UpdateMap(this._map);
        this.SelectedLibraryName_.UpdateMap(this._map);
        this.RecordSettings_.UpdateMap(this._map);
        this.AudioInputTransitionTime_.UpdateMap(this._map);
        this.CloudOutputScreens_.UpdateMap(this._map);
        this.CloudVideoInputs_.UpdateMap(this._map);
        this.CloudAudioInputs_.UpdateMap(this._map);
        this.AudioChannelCount_.UpdateMap(this._map);
    }

    /// <summary>
    /// Mirrors `UpdateMap` but calls each member's internal-update variant. The two lists must hold
    /// the same members.
    /// </summary>
    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
    {
        this._map = value;
        this.AudienceLooks_.UpdateMapOnInternalMapUpdate(this._map);
        this.Masks_.UpdateMapOnInternalMapUpdate(this._map);
        this.AudioSettings_.UpdateMapOnInternalMapUpdate(this._map);
        this.SelectedLibraryName_.UpdateMapOnInternalMapUpdate(this._map);
        this.RecordSettings_.UpdateMapOnInternalMapUpdate(this._map);
        this.AudioInputTransitionTime_.UpdateMapOnInternalMapUpdate(this._map);
        this.CloudOutputScreens_.UpdateMapOnInternalMapUpdate(this._map);
        this.CloudVideoInputs_.UpdateMapOnInternalMapUpdate(this._map);
        this.CloudAudioInputs_.UpdateMapOnInternalMapUpdate(this._map);
        this.AudioChannelCount_.UpdateMapOnInternalMapUpdate(this._map);
    }

    public ProPresenterWorkspace() : this(new Pro.Loro.LoroMap())
    {
    }

    /// <summary>
    /// `_map` is set first because every member below is constructed over `this.LoroMap`. The key
    /// strings locate stored data and must not change once data exists under them.
    /// </summary>
    public ProPresenterWorkspace(Pro.Loro.LoroMap values)
    {
        this._map = values;
        // Each `MapCollection` keeps keyed child entities under a single key and uses its own
        // `EntityFactory` to create them.
        this.AudienceLooks_ = new Pro.Entity.Collections.MapCollection<Pro.Entity.IProAudienceLook>(this.LoroMap, "audience_looks__2", new EntityFactory());
        this.Masks_ = new Pro.Entity.Collections.MapCollection<Pro.Entity.IProMask>(this.LoroMap, "masks__4", new EntityFactory());
        // `AudioSettings` is a required nested entity, while `RecordSettings` below is an
        // `OptionalComplexObservableProperty`, although both are exposed through the same
        // interface type.
        this.AudioSettings_ = new Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.IAudio.Types.ISettingsDocument>("audio_settings__7", this.LoroMap, new EntityFactory());
        this.SelectedLibraryName_ = new Pro.Entity.Properties.StringObservableProperty("selected_library_name__8", this.LoroMap);
        this.RecordSettings_ = new Pro.Entity.Properties.OptionalComplexObservableProperty<Pro.Entity.IRecording.Types.ISettingsDocument>("record_settings__9", this.LoroMap, new EntityFactory());
        this.AudioInputTransitionTime_ = new Pro.Entity.Properties.DoubleObservableProperty("audio_input_transition_time__12", this.LoroMap);
        this.CloudOutputScreens_ = new Pro.Entity.Collections.MapCollection<Pro.Entity.ICloudProPresenterScreen>(this.LoroMap, "cloud_output_screens__13", new EntityFactory());
        this.CloudVideoInputs_ = new Pro.Entity.Collections.MapCollection<Pro.Entity.ICloudVideoInput>(this.LoroMap, "cloud_video_inputs__14", new EntityFactory());
        this.CloudAudioInputs_ = new Pro.Entity.Collections.MapCollection<Pro.Entity.ICloudAudioInput>(this.LoroMap, "cloud_audio_inputs__15", new EntityFactory());
        this.AudioChannelCount_ = new Pro.Entity.Properties.UintObservableProperty("audio_channel_count__16", this.LoroMap);
        this._linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        // Merges the change streams of all ten members, so one subscription observes the whole
        // workspace. New members must be added here as well as in the update, diff and dispose
        // lists.
        this.WhenChangeHappens =
            System.Reactive.Linq.Observable.Merge(
                this.AudienceLooks_.WhenChangeHappens
                , this.Masks_.WhenChangeHappens
                , this.AudioSettings_.WhenChangeHappens
                , this.SelectedLibraryName_.WhenChangeHappens
                , this.RecordSettings_.WhenChangeHappens
                , this.AudioInputTransitionTime_.WhenChangeHappens
                , this.CloudOutputScreens_.WhenChangeHappens
                , this.CloudVideoInputs_.WhenChangeHappens
                , this.CloudAudioInputs_.WhenChangeHappens
                , this.AudioChannelCount_.WhenChangeHappens
            );
    }

    /// <summary>
    /// Members are disposed before the map they use, and the linked disposables last.
    /// </summary>
    public void Dispose()
    {
        this.AudienceLooks_.Dispose();
        this.Masks_.Dispose();
        this.AudioSettings_.Dispose();
        this.SelectedLibraryName_.Dispose();
        this.RecordSettings_.Dispose();
        this.AudioInputTransitionTime_.Dispose();
        this.CloudOutputScreens_.Dispose();
        this.CloudVideoInputs_.Dispose();
        this.CloudAudioInputs_.Dispose();
        this.AudioChannelCount_.Dispose();
        this.LoroMap.Dispose();
        this._linkedDisposables.Dispose();
    }

    /// <summary>
    /// Passes the same path and diff to every collection and property, in declaration order. Any
    /// matching on the path is left to the members themselves.
    /// </summary>
    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
    {
        this.AudienceLooks_.OnDiff(path, diff);
        this.Masks_.OnDiff(path, diff);
        this.AudioSettings_.OnDiff(path, diff);
        this.SelectedLibraryName_.OnDiff(path, diff);
        this.RecordSettings_.OnDiff(path, diff);
        this.AudioInputTransitionTime_.OnDiff(path, diff);
        this.CloudOutputScreens_.OnDiff(path, diff);
        this.CloudVideoInputs_.OnDiff(path, diff);
        this.CloudAudioInputs_.OnDiff(path, diff);
        this.AudioChannelCount_.OnDiff(path, diff);
    }

    /// <summary>
    /// Adds the resource to `_linkedDisposables`, so it is disposed when this workspace is.
    /// </summary>
    public void RegisterLinkedDisposable(IDisposable disposable)
    {
        this._linkedDisposables.Add(disposable);
    }

    public System.IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
    /// <summary>
    /// The public members only re-expose the private fields through interface types, so callers
    /// share the same instances that receive diffs and map updates.
    /// </summary>
    public IComplexCollection<IProAudienceLook> AudienceLooks { get => this.AudienceLooks_; }
    public IComplexCollection<IProMask> Masks { get => this.Masks_; }
    public IComplexObservableProperty<Pro.Entity.IAudio.Types.ISettingsDocument> AudioSettings { get => this.AudioSettings_; }
    public IObservableProperty<string> SelectedLibraryName { get => this.SelectedLibraryName_; }
    public IComplexObservableProperty<Pro.Entity.IRecording.Types.ISettingsDocument> RecordSettings { get => this.RecordSettings_; }
    public IObservableProperty<double> AudioInputTransitionTime { get => this.AudioInputTransitionTime_; }
    public IComplexCollection<ICloudProPresenterScreen> CloudOutputScreens { get => this.CloudOutputScreens_; }
    public IComplexCollection<ICloudVideoInput> CloudVideoInputs { get => this.CloudVideoInputs_; }
    public IComplexCollection<ICloudAudioInput> CloudAudioInputs { get => this.CloudAudioInputs_; }
    public IObservableProperty<uint> AudioChannelCount { get => this.AudioChannelCount_; }
}
