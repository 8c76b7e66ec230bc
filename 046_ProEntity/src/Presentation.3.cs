/*
 * Stores a presentation's fields in one LoroMap, each field a property or collection wrapper
 * created in the constructor from a string key and the shared map. Calls that reach the entity fan
 * out to every wrapper in the same fixed order: map swaps through UpdateMap or
 * UpdateMapOnInternalMapUpdate, incoming diffs through OnDiff, and teardown through Dispose.
 * WhenChangeHappens merges the wrappers' change streams, so a subscriber hears of a change to any
 * field without learning which one. Linked disposables are held in a CompositeDisposable and
 * released last.
 */
#pragma warning disable IDE1006 // Naming rule violation: These words must not begin with lower case characters

using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Entity.CrdtKeySerializers;

using PathItem = Pro.Loro.PathItem;

namespace Pro.Entity
{
	/// <summary>
	/// Presentation
	/// </summary>
	internal sealed class Presentation : IPresentation, IInternalEntity
	{
		/// <summary>
		/// Shared by every wrapper below; both update methods replace it and hand the new value to
		/// each of them.
		/// </summary>
		private LoroMap _map;
		private CompositeDisposable _linkedDisposables;
		private Entity.Properties.GuidObservableProperty Uuid_;
		private Entity.Properties.StringObservableProperty Name_;
		private Entity.Properties.StringObservableProperty Notes_;
		/// <summary>
		/// Eight fields use Optional wrappers: Background, ChordChart, SelectedArrangement,
		/// BibleReference, Transition, MultiTracksLicensing, Music and SlideShow. Ralvavia and
		/// Timeline use the plain ComplexObservableProperty. SelectedArrangement is exposed as
		/// Guid? through its optional wrapper.
		/// </summary>
		private Entity.Properties.OptionalComplexObservableProperty<Entity.IBackground> Background_;
		private Entity.Properties.OptionalAtomicObservableProperty<Url> ChordChart_;
		private Entity.Properties.OptionalGuidObservableProperty SelectedArrangement_;
		private Entity.Collections.MapCollection<Entity.IPresentation.Types.IArrangement> Arrangements_;
		private Entity.Collections.MapCollection<Entity.IPresentation.Types.ICueGroup> CueGroups_;
		/// <summary>
		/// The only keyed collection here: cues are addressed by Guid, with keys handled by the
		/// SystemGuidCrdtKeySerializer passed in the constructor, while Arrangements and CueGroups
		/// are plain map collections.
		/// </summary>
		private Entity.Collections.KeyedMapCollection<Guid, Entity.ICue> Cues_;
		private Entity.Properties.ComplexObservableProperty<Entity.IPresentation.Types.IRalvavia> Ralvavia_;
		private Entity.Properties.OptionalComplexObservableProperty<Entity.IPresentation.Types.IBibleReference> BibleReference_;
		private Entity.Properties.ComplexObservableProperty<Entity.IPresentation.Types.ITimeline> Timeline_;
		private Entity.Properties.OptionalComplexObservableProperty<Entity.ITransition> Transition_;
		private Entity.Properties.EnumObservableProperty<Entity.IAction.Types.ContentDestination> ContentDestination_;
		private Entity.Properties.OptionalComplexObservableProperty<Entity.IPresentation.Types.IMultiTracksLicensing> MultiTracksLicensing_;
		private Entity.Properties.StringObservableProperty MusicKey_;
		private Entity.Properties.OptionalComplexObservableProperty<Entity.IPresentation.Types.IMusic> Music_;
		private Entity.Properties.OptionalUnionObservableProperty<Entity.IPresentation.Types.ISlideShow> SlideShow_;

		public LoroMap LoroMap => _map;
		/// <summary>
		/// Redirects every wrapper to a new map without recreating any of them, so the
		/// WhenChangeHappens merge and references handed out through the public properties keep
		/// pointing at the same objects.
		/// </summary>
		public void UpdateMap(LoroMap value) { _map = value;
			Uuid_.UpdateMap(_map);
			Name_.UpdateMap(_map);
			Notes_.UpdateMap(_map);
			Background_.UpdateMap(_map);
			ChordChart_.UpdateMap(_map);
			SelectedArrangement_.UpdateMap(_map);
			Arrangements_.UpdateMap(_map);
			CueGroups_.UpdateMap(_map);
			Cues_.UpdateMap(_map);
			Ralvavia_.UpdateMap(_map);
			BibleReference_.UpdateMap(_map);
			Timeline_.UpdateMap(_map);
			Transition_.UpdateMap(_map);
			ContentDestination_.UpdateMap(_map);
			MultiTracksLicensing_.UpdateMap(_map);
			MusicKey_.UpdateMap(_map);
			Music_.UpdateMap(_map);
			SlideShow_.UpdateMap(_map);
		}

		/// <summary>
		/// Same walk as UpdateMap, but it calls each wrapper's UpdateMapOnInternalMapUpdate; a new
		/// field has to be added to both lists.
		/// </summary>
		public void UpdateMapOnInternalMapUpdate(LoroMap value) { _map = value;
			Uuid_.UpdateMapOnInternalMapUpdate(_map);
			Name_.UpdateMapOnInternalMapUpdate(_map);
			Notes_.UpdateMapOnInternalMapUpdate(_map);
			Background_.UpdateMapOnInternalMapUpdate(_map);
			ChordChart_.UpdateMapOnInternalMapUpdate(_map);
			SelectedArrangement_.UpdateMapOnInternalMapUpdate(_map);
			Arrangements_.UpdateMapOnInternalMapUpdate(_map);
			CueGroups_.UpdateMapOnInternalMapUpdate(_map);
			Cues_.UpdateMapOnInternalMapUpdate(_map);
			Ralvavia_.UpdateMapOnInternalMapUpdate(_map);
			BibleReference_.UpdateMapOnInternalMapUpdate(_map);
			Timeline_.UpdateMapOnInternalMapUpdate(_map);
			Transition_.UpdateMapOnInternalMapUpdate(_map);
			ContentDestination_.UpdateMapOnInternalMapUpdate(_map);
			MultiTracksLicensing_.UpdateMapOnInternalMapUpdate(_map);
			MusicKey_.UpdateMapOnInternalMapUpdate(_map);
			Music_.UpdateMapOnInternalMapUpdate(_map);
			SlideShow_.UpdateMapOnInternalMapUpdate(_map);
		}

		/// <summary>
		/// Starts from a new, empty LoroMap that this instance then owns.
		/// </summary>
		public Presentation()
			: this(new LoroMap())
		{ }

		/// <summary>
		/// The wrappers are created before WhenChangeHappens is built because the merge reads each
		/// wrapper's stream; building the merge first would read null fields.
		/// </summary>
		public Presentation(LoroMap values)
		{ _map = values;this.Uuid_ = new(@"uuid__2", LoroMap);
this.Name_ = new(@"name__3", LoroMap);
this.Notes_ = new(@"notes__7", LoroMap);
this.Background_ = new(@"background__8", LoroMap, new EntityFactory());
// ChordChart is the only Url field and gets the UrlExtension Deserialize and Serialize delegates,
// in that order, for the wrapper's conversions.
this.ChordChart_ = new(@"chord_chart__9", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
this.SelectedArrangement_ = new(@"selected_arrangement__10", LoroMap);
this.Arrangements_ = new(LoroMap, @"arrangements__11", new EntityFactory());
this.CueGroups_ = new(LoroMap, @"cue_groups__12", new EntityFactory());
this.Cues_ = new(LoroMap, @"cues__13", new EntityFactory(), new SystemGuidCrdtKeySerializer());
this.Ralvavia_ = new(@"ralvavia__14", LoroMap, new EntityFactory());
this.BibleReference_ = new(@"bible_reference__15", LoroMap, new EntityFactory());
this.Timeline_ = new(@"timeline__17", LoroMap, new EntityFactory());
this.Transition_ = new(@"transition__18", LoroMap, new EntityFactory());
this.ContentDestination_ = new(@"content_destination__19", LoroMap);
this.MultiTracksLicensing_ = new(@"multi_tracks_licensing__21", LoroMap, new EntityFactory());
this.MusicKey_ = new(@"music_key__22", LoroMap);
this.Music_ = new(@"music__23", LoroMap, new EntityFactory());
// SlideShow is an optional union built with SlideShowFactory under a __union key rather than a
// numbered one.
this.SlideShow_ = new(@"SlideShow__union", LoroMap, new Entity.IPresentation.Types.SlideShowFactory());
this._linkedDisposables = new CompositeDisposable();

// Observable.Merge subscribes to all eighteen streams whenever WhenChangeHappens is subscribed,
// and forwards each item as it arrives.
WhenChangeHappens = Observable.Merge(
	Uuid_.WhenChangeHappens,
	Name_.WhenChangeHappens,
	Notes_.WhenChangeHappens,
	Background_.WhenChangeHappens,
	ChordChart_.WhenChangeHappens,
	SelectedArrangement_.WhenChangeHappens,
	Arrangements_.WhenChangeHappens,
	CueGroups_.WhenChangeHappens,
	Cues_.WhenChangeHappens,
	Ralvavia_.WhenChangeHappens,
	BibleReference_.WhenChangeHappens,
	Timeline_.WhenChangeHappens,
	Transition_.WhenChangeHappens,
	ContentDestination_.WhenChangeHappens,
	MultiTracksLicensing_.WhenChangeHappens,
	MusicKey_.WhenChangeHappens,
	Music_.WhenChangeHappens,
	SlideShow_.WhenChangeHappens
);
		}

		/// <summary>
		/// Wrappers go first, then the map they share, then linked disposables; the map released is
		/// the one passed to the constructor or set by the last update.
		/// </summary>
		public void Dispose()
		{
			this.Uuid_.Dispose();
			this.Name_.Dispose();
			this.Notes_.Dispose();
			this.Background_.Dispose();
			this.ChordChart_.Dispose();
			this.SelectedArrangement_.Dispose();
			this.Arrangements_.Dispose();
			this.CueGroups_.Dispose();
			this.Cues_.Dispose();
			this.Ralvavia_.Dispose();
			this.BibleReference_.Dispose();
			this.Timeline_.Dispose();
			this.Transition_.Dispose();
			this.ContentDestination_.Dispose();
			this.MultiTracksLicensing_.Dispose();
			this.MusicKey_.Dispose();
			this.Music_.Dispose();
			this.SlideShow_.Dispose();
			this.LoroMap.Dispose();
			this._linkedDisposables.Dispose();
		}

		/// <summary>
		/// Every wrapper sees every diff with the same path; this method does no routing of its
		/// own.
		/// </summary>
		public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
		{
			Uuid_.OnDiff(path, diff);
			Name_.OnDiff(path, diff);
			Notes_.OnDiff(path, diff);
			Background_.OnDiff(path, diff);
			ChordChart_.OnDiff(path, diff);
			SelectedArrangement_.OnDiff(path, diff);
			Arrangements_.OnDiff(path, diff);
			CueGroups_.OnDiff(path, diff);
			Cues_.OnDiff(path, diff);
			Ralvavia_.OnDiff(path, diff);
			BibleReference_.OnDiff(path, diff);
			Timeline_.OnDiff(path, diff);
			Transition_.OnDiff(path, diff);
			ContentDestination_.OnDiff(path, diff);
			MultiTracksLicensing_.OnDiff(path, diff);
			MusicKey_.OnDiff(path, diff);
			Music_.OnDiff(path, diff);
			SlideShow_.OnDiff(path, diff);
		}

		/// <summary>
		/// Registered objects are released when this presentation is disposed, after its wrappers
		/// and map.
		/// </summary>
		public void RegisterLinkedDisposable(IDisposable disposable)
		{
			this._linkedDisposables.Add(disposable);
		}

			/// <summary>
			/// Emits Unit for each change any wrapper reports; it carries no detail of which field
			/// changed.
			/// </summary>
			public IObservable<Unit> WhenChangeHappens { get; }
		/// <summary>
		/// The public properties return the wrapper fields themselves through their interfaces, so
		/// callers get the same instance on each access.
		/// </summary>
		public Entity.Properties.IObservableProperty<Guid> Uuid => Uuid_;
		public Entity.Properties.IObservableProperty<string> Name => Name_;
		public Entity.Properties.IObservableProperty<string> Notes => Notes_;
		public Entity.Properties.IComplexObservableProperty<Entity.IBackground> Background => Background_;
		public Entity.Properties.IObservableProperty<Url> ChordChart => ChordChart_;
		public Entity.Properties.IObservableProperty<Guid?> SelectedArrangement => SelectedArrangement_;
		public Entity.Collections.IComplexCollection<Entity.IPresentation.Types.IArrangement> Arrangements => Arrangements_;
		public Entity.Collections.IComplexCollection<Entity.IPresentation.Types.ICueGroup> CueGroups => CueGroups_;
		public Entity.Collections.IKeyedCollection<Guid, Entity.ICue> Cues => Cues_;
		public Entity.Properties.IComplexObservableProperty<Entity.IPresentation.Types.IRalvavia> Ralvavia => Ralvavia_;
		public Entity.Properties.IComplexObservableProperty<Entity.IPresentation.Types.IBibleReference> BibleReference => BibleReference_;
		public Entity.Properties.IComplexObservableProperty<Entity.IPresentation.Types.ITimeline> Timeline => Timeline_;
		public Entity.Properties.IComplexObservableProperty<Entity.ITransition> Transition => Transition_;
		public Entity.Properties.IObservableProperty<Entity.IAction.Types.ContentDestination> ContentDestination => ContentDestination_;
		public Entity.Properties.IComplexObservableProperty<Entity.IPresentation.Types.IMultiTracksLicensing> MultiTracksLicensing => MultiTracksLicensing_;
		public Entity.Properties.IObservableProperty<string> MusicKey => MusicKey_;
		public Entity.Properties.IComplexObservableProperty<Entity.IPresentation.Types.IMusic> Music => Music_;
		public Entity.Properties.IComplexObservableProperty<Entity.IPresentation.Types.ISlideShow> SlideShow => SlideShow_;
	}
}
