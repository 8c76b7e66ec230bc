/*
 * Binds a LoroDoc and peer id to a Presentation entity built on the document's root map, then
 * exposes every presentation field by forwarding to that entity. Diffs and linked disposables that
 * reach the document are also passed to the entity. Disposing the document disposes the entity and
 * so the root map it was given.
 */
#pragma warning disable IDE1006 // Naming rule violation: These words must not begin with lower case characters

using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Loro;
using Pro.Entity.Document;
using Pro.Entity.Extensions;

using PathItem = Pro.Loro.PathItem;

namespace Pro.Entity
{
	/// <summary>
	/// Presentation
	/// </summary>
	internal sealed class PresentationDoc : EntityDocumentBase, IPresentationDoc
	{
		readonly Presentation _entity;
		/// <summary>
		/// The base constructor runs before this body, which reads Doc from the base class to get
		/// the root map.
		/// </summary>
		public PresentationDoc(LoroDoc doc, ulong peerId) : base(doc, peerId)
		{
			_entity = new Presentation(Doc.GetMap(@"root".ToLoroContainerIdLike()));
		}

		/// <summary>
		/// Creates a fresh LoroDoc for the given peer id.
		/// </summary>
		public  PresentationDoc(ulong peerId)
			: this(new LoroDoc(), peerId)
		{ }

		protected override void Dispose(bool disposing)
		{
			// Base teardown comes before the entity's, and the entity is disposed only when
			// disposing is true, not on the finalizer path of the dispose pattern.
			base.Dispose(disposing);
			if (disposing)
			{
				_entity.Dispose();
			}
		}

		/// <summary>
		/// Forwards the diff unchanged; the entity fans it out to its wrappers.
		/// </summary>
		public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
		{
			_entity.OnDiff(path, diff);
		}

		public override void RegisterLinkedDisposable(IDisposable disposable)
		{
			_entity.RegisterLinkedDisposable(disposable);
		}

		/// <summary>
		/// Each property reads through to _entity on every access, so it returns whatever wrapper
		/// the entity holds.
		/// </summary>
		public Entity.Properties.IObservableProperty<Guid> Uuid => _entity.Uuid;
		public Entity.Properties.IObservableProperty<string> Name => _entity.Name;
		public Entity.Properties.IObservableProperty<string> Notes => _entity.Notes;
		public Entity.Properties.IComplexObservableProperty<Entity.IBackground> Background => _entity.Background;
		public Entity.Properties.IObservableProperty<Url> ChordChart => _entity.ChordChart;
		public Entity.Properties.IObservableProperty<Guid?> SelectedArrangement => _entity.SelectedArrangement;
		public Entity.Collections.IComplexCollection<Entity.IPresentation.Types.IArrangement> Arrangements => _entity.Arrangements;
		public Entity.Collections.IComplexCollection<Entity.IPresentation.Types.ICueGroup> CueGroups => _entity.CueGroups;
		public Entity.Collections.IKeyedCollection<Guid, Entity.ICue> Cues => _entity.Cues;
		public Entity.Properties.IComplexObservableProperty<Entity.IPresentation.Types.IRalvavia> Ralvavia => _entity.Ralvavia;
		public Entity.Properties.IComplexObservableProperty<Entity.IPresentation.Types.IBibleReference> BibleReference => _entity.BibleReference;
		public Entity.Properties.IComplexObservableProperty<Entity.IPresentation.Types.ITimeline> Timeline => _entity.Timeline;
		public Entity.Properties.IComplexObservableProperty<Entity.ITransition> Transition => _entity.Transition;
		public Entity.Properties.IObservableProperty<Entity.IAction.Types.ContentDestination> ContentDestination => _entity.ContentDestination;
		public Entity.Properties.IComplexObservableProperty<Entity.IPresentation.Types.IMultiTracksLicensing> MultiTracksLicensing => _entity.MultiTracksLicensing;
		public Entity.Properties.IObservableProperty<string> MusicKey => _entity.MusicKey;
		public Entity.Properties.IComplexObservableProperty<Entity.IPresentation.Types.IMusic> Music => _entity.Music;
		public Entity.Properties.IComplexObservableProperty<Entity.IPresentation.Types.ISlideShow> SlideShow => _entity.SlideShow;
	}
}
