/*
 * Holds a slide inside a presentation as one LoroMap with five wrapped fields: the base slide,
 * notes, template guidelines, chord chart and transition. As in the other entities, map swaps,
 * diffs and disposal fan out to every wrapper in declaration order, and WhenChangeHappens merges
 * their change streams into one signal. Only BaseSlide uses the non-optional complex wrapper;
 * notes, chord chart and transition are optional.
 */
#pragma warning disable IDE1006 // Naming rule violation: These words must not begin with lower case characters

using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Loro;

using PathItem = Pro.Loro.PathItem;

namespace Pro.Entity
{
	/// <summary>
	/// Slide that exists within a Presentation.
	/// </summary>
	internal sealed class PresentationSlide : IPresentationSlide, IInternalEntity
	{
		private LoroMap _map;
		private CompositeDisposable _linkedDisposables;
		/// <summary>
		/// BaseSlide wraps an ISlide stored under its own key, with the slide-specific fields kept
		/// beside it in the same map.
		/// </summary>
		private Entity.Properties.ComplexObservableProperty<Entity.ISlide> BaseSlide_;
		private Entity.Properties.OptionalComplexObservableProperty<Entity.IPresentationSlide.Types.INotes> Notes_;
		private Entity.Collections.MapCollection<Entity.IAlignmentGuide> TemplateGuidelines_;
		private Entity.Properties.OptionalAtomicObservableProperty<Url> ChordChart_;
		private Entity.Properties.OptionalComplexObservableProperty<Entity.ITransition> Transition_;

		public LoroMap LoroMap => _map;
		/// <summary>
		/// Replaces the map and re-points each wrapper, leaving the wrappers and the merged stream
		/// in place.
		/// </summary>
		public void UpdateMap(LoroMap value) { _map = value;
			BaseSlide_.UpdateMap(_map);
			Notes_.UpdateMap(_map);
			TemplateGuidelines_.UpdateMap(_map);
			ChordChart_.UpdateMap(_map);
			Transition_.UpdateMap(_map);
		}

		public void UpdateMapOnInternalMapUpdate(LoroMap value) { _map = value;
			BaseSlide_.UpdateMapOnInternalMapUpdate(_map);
			Notes_.UpdateMapOnInternalMapUpdate(_map);
			TemplateGuidelines_.UpdateMapOnInternalMapUpdate(_map);
			ChordChart_.UpdateMapOnInternalMapUpdate(_map);
			Transition_.UpdateMapOnInternalMapUpdate(_map);
		}

		public PresentationSlide()
			: this(new LoroMap())
		{ }

		/// <summary>
		/// TemplateGuidelines is the one collection and takes the map before its key; the other
		/// wrappers take the key first.
		/// </summary>
		public PresentationSlide(LoroMap values)
		{ _map = values;this.BaseSlide_ = new(@"base_slide__1", LoroMap, new EntityFactory());
this.Notes_ = new(@"notes__2", LoroMap, new EntityFactory());
this.TemplateGuidelines_ = new(LoroMap, @"template_guidelines__3", new EntityFactory());
// ChordChart gets the same UrlExtension delegates as the presentation-level chord chart.
this.ChordChart_ = new(@"chord_chart__4", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
this.Transition_ = new(@"transition__5", LoroMap, new EntityFactory());
this._linkedDisposables = new CompositeDisposable();

WhenChangeHappens = Observable.Merge(
	BaseSlide_.WhenChangeHappens,
	Notes_.WhenChangeHappens,
	TemplateGuidelines_.WhenChangeHappens,
	ChordChart_.WhenChangeHappens,
	Transition_.WhenChangeHappens
);
		}

		/// <summary>
		/// The map released here may have come from the constructor or from a later UpdateMap call.
		/// </summary>
		public void Dispose()
		{
			this.BaseSlide_.Dispose();
			this.Notes_.Dispose();
			this.TemplateGuidelines_.Dispose();
			this.ChordChart_.Dispose();
			this.Transition_.Dispose();
			this.LoroMap.Dispose();
			this._linkedDisposables.Dispose();
		}

		public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
		{
			BaseSlide_.OnDiff(path, diff);
			Notes_.OnDiff(path, diff);
			TemplateGuidelines_.OnDiff(path, diff);
			ChordChart_.OnDiff(path, diff);
			Transition_.OnDiff(path, diff);
		}

		/// <summary>
		/// A CompositeDisposable disposes items added after it has itself been disposed.
		/// </summary>
		public void RegisterLinkedDisposable(IDisposable disposable)
		{
			this._linkedDisposables.Add(disposable);
		}

			public IObservable<Unit> WhenChangeHappens { get; }
		public Entity.Properties.IComplexObservableProperty<Entity.ISlide> BaseSlide => BaseSlide_;
		public Entity.Properties.IComplexObservableProperty<Entity.IPresentationSlide.Types.INotes> Notes => Notes_;
		public Entity.Collections.IComplexCollection<Entity.IAlignmentGuide> TemplateGuidelines => TemplateGuidelines_;
		public Entity.Properties.IObservableProperty<Url> ChordChart => ChordChart_;
		public Entity.Properties.IComplexObservableProperty<Entity.ITransition> Transition => Transition_;
	}
}
