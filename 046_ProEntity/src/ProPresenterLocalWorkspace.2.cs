/*
 * Models a local workspace as one LoroMap whose named entries carry a digital audio setup, an
 * embedded audience look and four keyed collections: screens, video inputs, audio inputs and stage
 * layout mappings. Complex values and collection items are built through EntityFactory instances.
 * Every operation, whether map swap, diff or disposal, walks the six fields in one fixed order. A
 * merged stream reports a change in any of them.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Collections.Values;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.File;
using Pro.Entity.Principal;
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Loro.Converter;


namespace Pro.Entity;

sealed internal class ProPresenterLocalWorkspace : IProPresenterLocalWorkspace, IInternalEntity
{
	/// <summary>
	/// Shared by all six fields; after construction only the two update methods replace it, passing
	/// it on to each field.
	/// </summary>
	private LoroMap _map;
	/// <summary>
	/// Filled through RegisterLinkedDisposable and disposed last.
	/// </summary>
	private System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
	/// <summary>
	/// Uses the optional variant of the complex property, whereas LiveAudienceLook_ uses the plain
	/// one; both are exposed through the same interface.
	/// </summary>
	private readonly OptionalComplexObservableProperty<IDigitalAudio.Types.ISetup> DigitalAudioSetup_;
	private readonly MapCollection<IProPresenterScreen> ProScreens_;
	private readonly MapCollection<IVideoInput> VideoInputs_;
	private readonly MapCollection<IAudioInput> AudioInputs_;
	/// <summary>
	/// Its value is a whole IProAudienceLook entity, so the audience-look model is nested inside
	/// this workspace's map.
	/// </summary>
	private readonly ComplexObservableProperty<IProAudienceLook> LiveAudienceLook_;
	private readonly MapCollection<IStage.Types.IScreenAssignment> StageLayoutMappings_;

	public LoroMap LoroMap { get => _map; }
	public void UpdateMap(LoroMap value)
	{
		// _map changes before any field is updated, so the LoroMap getter returns the new map
		// throughout.
		_map = value;
		DigitalAudioSetup_.UpdateMap(_map);
		ProScreens_.UpdateMap(_map);
		VideoInputs_.UpdateMap(_map);
		AudioInputs_.UpdateMap(_map);
		LiveAudienceLook_.UpdateMap(_map);
		StageLayoutMappings_.UpdateMap(_map);
	}

	public void UpdateMapOnInternalMapUpdate(LoroMap value)
	{
		_map = value;
		// Same order as UpdateMap; each field gets its internal-update variant instead.
		DigitalAudioSetup_.UpdateMapOnInternalMapUpdate(_map);
		ProScreens_.UpdateMapOnInternalMapUpdate(_map);
		VideoInputs_.UpdateMapOnInternalMapUpdate(_map);
		AudioInputs_.UpdateMapOnInternalMapUpdate(_map);
		LiveAudienceLook_.UpdateMapOnInternalMapUpdate(_map);
		StageLayoutMappings_.UpdateMapOnInternalMapUpdate(_map);
	}

	public ProPresenterLocalWorkspace() : this(new LoroMap())
	{ }

	public ProPresenterLocalWorkspace(LoroMap values)
	{
		// Must precede the fields below, which are all constructed from the LoroMap getter.
		_map = values;
		// Each field gets its own new EntityFactory instance.
		DigitalAudioSetup_ = new OptionalComplexObservableProperty<IDigitalAudio.Types.ISetup>("digital_audio_setup__1", LoroMap, new EntityFactory());
		ProScreens_ = new MapCollection<IProPresenterScreen>(LoroMap, "pro_screens__2", new EntityFactory());
		VideoInputs_ = new MapCollection<IVideoInput>(LoroMap, "video_inputs__3", new EntityFactory());
		AudioInputs_ = new MapCollection<IAudioInput>(LoroMap, "audio_inputs__4", new EntityFactory());
		LiveAudienceLook_ = new ComplexObservableProperty<IProAudienceLook>("live_audience_look__5", LoroMap, new EntityFactory());
		StageLayoutMappings_ = new MapCollection<IStage.Types.IScreenAssignment>(LoroMap, "stage_layout_mappings__6", new EntityFactory());
		_linkedDisposables = new();
		// Emits a Unit when any of the six fields emits, with no sign of which one; completes only
		// after all six have completed.
		WhenChangeHappens =
			Observable.Merge(
				DigitalAudioSetup_.WhenChangeHappens,
				ProScreens_.WhenChangeHappens,
				VideoInputs_.WhenChangeHappens,
				AudioInputs_.WhenChangeHappens,
				LiveAudienceLook_.WhenChangeHappens,
				StageLayoutMappings_.WhenChangeHappens
			);
	}

	public void Dispose()
	{
		// All six fields are released before the map they were built on, and the map before the
		// linked disposables.
		DigitalAudioSetup_.Dispose();
		ProScreens_.Dispose();
		VideoInputs_.Dispose();
		AudioInputs_.Dispose();
		LiveAudienceLook_.Dispose();
		StageLayoutMappings_.Dispose();
		LoroMap.Dispose();
		_linkedDisposables.Dispose();
	}

	public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
	{
		// Each field gets the identical path and diff; the workspace does no routing of its own.
		DigitalAudioSetup_.OnDiff(path, diff);
		ProScreens_.OnDiff(path, diff);
		VideoInputs_.OnDiff(path, diff);
		AudioInputs_.OnDiff(path, diff);
		LiveAudienceLook_.OnDiff(path, diff);
		StageLayoutMappings_.OnDiff(path, diff);
	}

	public void RegisterLinkedDisposable(IDisposable disposable)
	{
		// Once the composite is disposed, adding an item disposes it immediately.
		_linkedDisposables.Add(disposable);
	}

	public IObservable<Unit> WhenChangeHappens { get; }

	public IComplexObservableProperty<IDigitalAudio.Types.ISetup> DigitalAudioSetup { get => DigitalAudioSetup_; }
	public IComplexCollection<IProPresenterScreen> ProScreens { get => ProScreens_; }
	public IComplexCollection<IVideoInput> VideoInputs { get => VideoInputs_; }
	public IComplexCollection<IAudioInput> AudioInputs { get => AudioInputs_; }
	public IComplexObservableProperty<IProAudienceLook> LiveAudienceLook { get => LiveAudienceLook_; }
	public IComplexCollection<IStage.Types.IScreenAssignment> StageLayoutMappings { get => StageLayoutMappings_; }
}
