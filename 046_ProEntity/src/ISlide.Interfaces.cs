namespace Pro.Entity;

using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;

using Collections;
using Factory;
using Properties;

using Pro.Loro;

public partial interface ISlide : IEntity, IDisposable {
	IComplexCollection<ISlide.Types.IElement> Elements { get; }

#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no ElementBuildOrder
	ICollection<Guid> ElementBuildOrder { get; }
#endif
	IComplexCollection<IAlignmentGuide> Guidelines { get; }

	IObservableProperty<bool> DrawsBackgroundColor { get; }
	IObservableProperty<Color> BackgroundColor { get; }
	IObservableProperty<IGraphics.Types.Size> Size { get; }
	IObservableProperty<Guid> Uuid { get; }


	public partial class Types {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.cs
		/// <summary>
		/// One slide element as stored in the shared map. Each property reads and writes its own
		/// key in that map. Every property must appear in the constructor, both map-update methods,
		/// Dispose, OnDiff and WhenChangeHappens. If one is left out of any of them, it falls out
		/// of sync or is never released.
		/// </summary>
		internal sealed class Element : ISlide.Types.IElement, IInternalEntity, IDisposable {
			public LoroMap LoroMap => this._map;
			LoroMap _map;
			CompositeDisposable _linkedDisposables;

			/// <summary>
			/// Rebinds every property to a new backing map. A property left out here would keep
			/// reading and writing the old map while the others moved on.
			/// </summary>
			public void UpdateMap(LoroMap value) {
				this._map = value;

				this._Element_.UpdateMap(_map);
				this.BuildIn_.UpdateMap(_map);
				this.BuildOut_.UpdateMap(_map);
				this.Info_.UpdateMap(_map);
				this.RevealType_.UpdateMap(_map);
				this.DataLinks_.UpdateMap(_map);
				this.ChildBuilds_.UpdateMap(_map);
				this.RevealFromIndex_.UpdateMap(_map);
				this.TextScroller_.UpdateMap(_map);
			}

			/// <summary>
			/// Same rebinding as UpdateMap, but through each property's internal-update path. Keep
			/// the property list identical to UpdateMap so both paths cover the same fields.
			/// </summary>
			public void UpdateMapOnInternalMapUpdate(LoroMap value) {
				this._map = value;

				this._Element_.UpdateMapOnInternalMapUpdate(_map);
				this.BuildIn_.UpdateMapOnInternalMapUpdate(_map);
				this.BuildOut_.UpdateMapOnInternalMapUpdate(_map);
				this.Info_.UpdateMapOnInternalMapUpdate(_map);
				this.RevealType_.UpdateMapOnInternalMapUpdate(_map);
				this.DataLinks_.UpdateMapOnInternalMapUpdate(_map);
				this.ChildBuilds_.UpdateMapOnInternalMapUpdate(_map);
				this.RevealFromIndex_.UpdateMapOnInternalMapUpdate(_map);
				this.TextScroller_.UpdateMapOnInternalMapUpdate(_map);
			}

			/// <summary>
			/// A new element starts with its own empty map, so all properties begin unset until
			/// values are written.
			/// </summary>
			public Element() : this(new()) { }

			public Element(LoroMap values) {
				this._map = values;

				// These key strings are the stored names in the replicated map. Renaming one means
				// values already saved or sent by collaborators under the old key are no longer
				// read. The numeric suffix keeps each key distinct within this map.
				this._Element_ = new ComplexObservableProperty<IGraphics.Types.IElement>("element__1", LoroMap, new EntityFactory());
				// Build-in and build-out are optional, so an element can exist without either. The
				// element graphic and the text scroller use the non-optional property type.
				this.BuildIn_ = new OptionalComplexObservableProperty<ISlide.Types.IElement.Types.IBuild>("build_in__2", LoroMap, new EntityFactory());
				this.BuildOut_ = new OptionalComplexObservableProperty<ISlide.Types.IElement.Types.IBuild>("build_out__3", LoroMap, new EntityFactory());
				this.Info_ = new UintObservableProperty("info__4", LoroMap);
				this.RevealType_ = new EnumObservableProperty<ISlide.Types.IElement.Types.TextRevealType>("reveal_type__5", LoroMap);
				this.DataLinks_ = new MapCollection<ISlide.Types.IElement.Types.IDataLink>(LoroMap, "data_links__6", new EntityFactory());
				// The stored key uses a different casing from its neighbours. It must stay exactly
				// as written to match existing data.
				this.ChildBuilds_ = new MapCollection<ISlide.Types.IElement.Types.IChildBuild>(LoroMap, "childBuilds__7", new EntityFactory());
				this.RevealFromIndex_ = new UintObservableProperty("reveal_from_index__8", LoroMap);
				this.TextScroller_ = new ComplexObservableProperty<ISlide.Types.IElement.Types.ITextScroller>("text_scroller__9", LoroMap, new EntityFactory());
				// Holds disposables that other code attaches with RegisterLinkedDisposable. They
				// are released together with this element.
				this._linkedDisposables = new();
				// A single stream that fires whenever any property or collection of this element
				// reports a change. Listeners do not need to subscribe to each field separately.
				this.WhenChangeHappens = new[] {
					this._Element_.WhenChangeHappens,
					this.BuildIn_.WhenChangeHappens,
					this.BuildOut_.WhenChangeHappens,
					this.Info_.WhenChangeHappens,
					this.RevealType_.WhenChangeHappens,
					this.DataLinks_.WhenChangeHappens,
					this.ChildBuilds_.WhenChangeHappens,
					this.RevealFromIndex_.WhenChangeHappens,
					this.TextScroller_.WhenChangeHappens,
				}.Merge();
			}

			/// <summary>
			/// Children are released first, then the backing map, and the linked disposables last.
			/// The element must not be used after this call.
			/// </summary>
			public void Dispose() {
				this._Element_.Dispose();
				this.BuildIn_.Dispose();
				this.BuildOut_.Dispose();
				this.Info_.Dispose();
				this.RevealType_.Dispose();
				this.DataLinks_.Dispose();
				this.ChildBuilds_.Dispose();
				this.RevealFromIndex_.Dispose();
				this.TextScroller_.Dispose();

				this.LoroMap.Dispose();
				this._linkedDisposables.Dispose();
			}

			/// <summary>
			/// Every diff is passed to every property and collection. Each receives the same path
			/// and diff, and they are called in declaration order.
			/// </summary>
			public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
				this._Element_.OnDiff(path, diff);
				this.BuildIn_.OnDiff(path, diff);
				this.BuildOut_.OnDiff(path, diff);
				this.Info_.OnDiff(path, diff);
				this.RevealType_.OnDiff(path, diff);
				this.DataLinks_.OnDiff(path, diff);
				this.ChildBuilds_.OnDiff(path, diff);
				this.RevealFromIndex_.OnDiff(path, diff);
				this.TextScroller_.OnDiff(path, diff);
			}

			/// <summary>
			/// The given object is disposed when this element is disposed, after the map.
			/// </summary>
			public void RegisterLinkedDisposable(IDisposable disposable) {
				this._linkedDisposables.Add(disposable);
			}

			public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
			public IComplexObservableProperty<IGraphics.Types.IElement> _Element => _Element_;
			ComplexObservableProperty<IGraphics.Types.IElement> _Element_;
			public IComplexObservableProperty<ISlide.Types.IElement.Types.IBuild> BuildIn => BuildIn_;
			OptionalComplexObservableProperty<ISlide.Types.IElement.Types.IBuild> BuildIn_;
			public IComplexObservableProperty<ISlide.Types.IElement.Types.IBuild> BuildOut => BuildOut_;
			OptionalComplexObservableProperty<ISlide.Types.IElement.Types.IBuild> BuildOut_;
			public IObservableProperty<uint> Info => Info_;
			UintObservableProperty Info_;
			public IObservableProperty<ISlide.Types.IElement.Types.TextRevealType> RevealType => RevealType_;
			EnumObservableProperty<ISlide.Types.IElement.Types.TextRevealType> RevealType_;
			public IComplexCollection<ISlide.Types.IElement.Types.IDataLink> DataLinks => DataLinks_;
			MapCollection<ISlide.Types.IElement.Types.IDataLink> DataLinks_;
			public IComplexCollection<ISlide.Types.IElement.Types.IChildBuild> ChildBuilds => ChildBuilds_;
			MapCollection<ISlide.Types.IElement.Types.IChildBuild> ChildBuilds_;
			public IObservableProperty<uint> RevealFromIndex => RevealFromIndex_;
			UintObservableProperty RevealFromIndex_;
			public IComplexObservableProperty<ISlide.Types.IElement.Types.ITextScroller> TextScroller => TextScroller_;
			ComplexObservableProperty<ISlide.Types.IElement.Types.ITextScroller> TextScroller_;
		}
#endif

		public partial interface IElement : IEntity, IDisposable {
			IComplexObservableProperty<IGraphics.Types.IElement> _Element { get; }
			IComplexObservableProperty<ISlide.Types.IElement.Types.IBuild> BuildIn { get; }
			IComplexObservableProperty<ISlide.Types.IElement.Types.IBuild> BuildOut { get; }
			IObservableProperty<uint> Info { get; }
			IObservableProperty<ISlide.Types.IElement.Types.TextRevealType> RevealType { get; }
			IComplexCollection<ISlide.Types.IElement.Types.IDataLink> DataLinks { get; }
			IComplexCollection<ISlide.Types.IElement.Types.IChildBuild> ChildBuilds { get; }
			IObservableProperty<uint> RevealFromIndex { get; }
			IComplexObservableProperty<ISlide.Types.IElement.Types.ITextScroller> TextScroller { get; }


			public partial class Types {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.cs
				/// <summary>
				/// One build-in or build-out step. It holds its own id, the id of the element it
				/// animates, when it starts, a delay and a transition. The keys below are the
				/// stored names in the map and must not change.
				/// </summary>
				internal sealed class Build : ISlide.Types.IElement.Types.IBuild, IInternalEntity, IDisposable {
					public LoroMap LoroMap => this._map;
					LoroMap _map;
					CompositeDisposable _linkedDisposables;

					/// <summary>
					/// Keep this list of properties identical to UpdateMapOnInternalMapUpdate, the
					/// constructor, Dispose and OnDiff.
					/// </summary>
					public void UpdateMap(LoroMap value) {
						this._map = value;

						this.Uuid_.UpdateMap(_map);
						this.ElementUuid_.UpdateMap(_map);
						this.Start_.UpdateMap(_map);
						this.DelayTime_.UpdateMap(_map);
						this.Transition_.UpdateMap(_map);
					}

					public void UpdateMapOnInternalMapUpdate(LoroMap value) {
						this._map = value;

						this.Uuid_.UpdateMapOnInternalMapUpdate(_map);
						this.ElementUuid_.UpdateMapOnInternalMapUpdate(_map);
						this.Start_.UpdateMapOnInternalMapUpdate(_map);
						this.DelayTime_.UpdateMapOnInternalMapUpdate(_map);
						this.Transition_.UpdateMapOnInternalMapUpdate(_map);
					}

					/// <summary>
					/// A new build starts with its own empty map.
					/// </summary>
					public Build() : this(new()) { }

					public Build(LoroMap values) {
						this._map = values;

						this.Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
						this.ElementUuid_ = new GuidObservableProperty("elementUUID__2", LoroMap);
						this.Start_ = new EnumObservableProperty<ISlide.Types.IElement.Types.IBuild.Types.Start>("start__3", LoroMap);
						// DelayTime is a double taken as stored; no range is enforced here.
						this.DelayTime_ = new DoubleObservableProperty("delayTime__4", LoroMap);
						this.Transition_ = new ComplexObservableProperty<ITransition>("transition__5", LoroMap, new EntityFactory());
						this._linkedDisposables = new();
						this.WhenChangeHappens = new[] {
							this.Uuid_.WhenChangeHappens,
							this.ElementUuid_.WhenChangeHappens,
							this.Start_.WhenChangeHappens,
							this.DelayTime_.WhenChangeHappens,
							this.Transition_.WhenChangeHappens,
						}.Merge();
					}

					/// <summary>
					/// Properties first, then the map, then linked disposables.
					/// </summary>
					public void Dispose() {
						this.Uuid_.Dispose();
						this.ElementUuid_.Dispose();
						this.Start_.Dispose();
						this.DelayTime_.Dispose();
						this.Transition_.Dispose();

						this.LoroMap.Dispose();
						this._linkedDisposables.Dispose();
					}

					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
						this.Uuid_.OnDiff(path, diff);
						this.ElementUuid_.OnDiff(path, diff);
						this.Start_.OnDiff(path, diff);
						this.DelayTime_.OnDiff(path, diff);
						this.Transition_.OnDiff(path, diff);
					}

					public void RegisterLinkedDisposable(IDisposable disposable) {
						this._linkedDisposables.Add(disposable);
					}

					public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
					public IObservableProperty<Guid> Uuid => Uuid_;
					GuidObservableProperty Uuid_;
					public IObservableProperty<Guid> ElementUuid => ElementUuid_;
					GuidObservableProperty ElementUuid_;
					public IObservableProperty<ISlide.Types.IElement.Types.IBuild.Types.Start> Start => Start_;
					EnumObservableProperty<ISlide.Types.IElement.Types.IBuild.Types.Start> Start_;
					public IObservableProperty<double> DelayTime => DelayTime_;
					DoubleObservableProperty DelayTime_;
					public IComplexObservableProperty<ITransition> Transition => Transition_;
					ComplexObservableProperty<ITransition> Transition_;
				}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.cs
				/// <summary>
				/// A build step for one child of an element, chosen by Index. It has no transition
				/// or element id of its own, unlike Build. Its keys are numbered separately from
				/// Build's, so the same name can carry a different suffix here, for example
				/// start__2 here versus start__3 in Build.
				/// </summary>
				internal sealed class ChildBuild : ISlide.Types.IElement.Types.IChildBuild, IInternalEntity, IDisposable {
					public LoroMap LoroMap => this._map;
					LoroMap _map;
					CompositeDisposable _linkedDisposables;

					public void UpdateMap(LoroMap value) {
						this._map = value;

						this.Uuid_.UpdateMap(_map);
						this.Start_.UpdateMap(_map);
						this.DelayTime_.UpdateMap(_map);
						this.Index_.UpdateMap(_map);
					}

					public void UpdateMapOnInternalMapUpdate(LoroMap value) {
						this._map = value;

						this.Uuid_.UpdateMapOnInternalMapUpdate(_map);
						this.Start_.UpdateMapOnInternalMapUpdate(_map);
						this.DelayTime_.UpdateMapOnInternalMapUpdate(_map);
						this.Index_.UpdateMapOnInternalMapUpdate(_map);
					}

					/// <summary>
					/// A new child build starts with its own empty map.
					/// </summary>
					public ChildBuild() : this(new()) { }

					public ChildBuild(LoroMap values) {
						this._map = values;

						this.Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
						this.Start_ = new EnumObservableProperty<ISlide.Types.IElement.Types.IBuild.Types.Start>("start__2", LoroMap);
						this.DelayTime_ = new DoubleObservableProperty("delayTime__3", LoroMap);
						// Index is unsigned, so it can never be negative. Nothing here checks it
						// against the number of children.
						this.Index_ = new UintObservableProperty("index__4", LoroMap);
						this._linkedDisposables = new();
						this.WhenChangeHappens = new[] {
							this.Uuid_.WhenChangeHappens,
							this.Start_.WhenChangeHappens,
							this.DelayTime_.WhenChangeHappens,
							this.Index_.WhenChangeHappens,
						}.Merge();
					}

					/// <summary>
					/// Properties first, then the map, then linked disposables.
					/// </summary>
					public void Dispose() {
						this.Uuid_.Dispose();
						this.Start_.Dispose();
						this.DelayTime_.Dispose();
						this.Index_.Dispose();

						this.LoroMap.Dispose();
						this._linkedDisposables.Dispose();
					}

					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
						this.Uuid_.OnDiff(path, diff);
						this.Start_.OnDiff(path, diff);
						this.DelayTime_.OnDiff(path, diff);
						this.Index_.OnDiff(path, diff);
					}

					public void RegisterLinkedDisposable(IDisposable disposable) {
						this._linkedDisposables.Add(disposable);
					}

					public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
					public IObservableProperty<Guid> Uuid => Uuid_;
					GuidObservableProperty Uuid_;
					public IObservableProperty<ISlide.Types.IElement.Types.IBuild.Types.Start> Start => Start_;
					EnumObservableProperty<ISlide.Types.IElement.Types.IBuild.Types.Start> Start_;
					public IObservableProperty<double> DelayTime => DelayTime_;
					DoubleObservableProperty DelayTime_;
					public IObservableProperty<uint> Index => Index_;
					UintObservableProperty Index_;
				}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.cs
				/// <summary>
				/// A data link holds a single union-typed property. The factory given at
				/// construction decides which concrete kind is created.
				/// </summary>
				internal sealed class DataLink : ISlide.Types.IElement.Types.IDataLink, IInternalEntity, IDisposable {
					public LoroMap LoroMap => this._map;
					LoroMap _map;
					CompositeDisposable _linkedDisposables;

					public void UpdateMap(LoroMap value) {
						this._map = value;

						this.PropertyType_.UpdateMap(_map);
					}

					public void UpdateMapOnInternalMapUpdate(LoroMap value) {
						this._map = value;

						this.PropertyType_.UpdateMapOnInternalMapUpdate(_map);
					}

					public DataLink() : this(new()) { }

					public DataLink(LoroMap values) {
						this._map = values;

						// The key differs in form from the numbered keys elsewhere and must be
						// kept exactly as written to match stored data.
						this.PropertyType_ = new UnionObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType>("PropertyType__union", LoroMap, new ISlide.Types.IElement.Types.IDataLink.Types.PropertyTypeFactory());
						this._linkedDisposables = new();
						this.WhenChangeHappens = new[] {
							this.PropertyType_.WhenChangeHappens,
						}.Merge();
					}

					/// <summary>
					/// The union property first, then the map, then linked disposables.
					/// </summary>
					public void Dispose() {
						this.PropertyType_.Dispose();

						this.LoroMap.Dispose();
						this._linkedDisposables.Dispose();
					}

					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
						this.PropertyType_.OnDiff(path, diff);
					}

					public void RegisterLinkedDisposable(IDisposable disposable) {
						this._linkedDisposables.Add(disposable);
					}

					public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
					public IComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType> PropertyType => PropertyType_;
					UnionObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType> PropertyType_;
				}
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.TextScrollerThroughRalvaviaText.cs
				/// <summary>
				/// Settings for scrolling text on an element. The eight properties below must stay
				/// listed in the same set in every method of this class.
				/// </summary>
				internal sealed class TextScroller : ISlide.Types.IElement.Types.ITextScroller, IInternalEntity, IDisposable {
					public LoroMap LoroMap => this._map;
					LoroMap _map;
					CompositeDisposable _linkedDisposables;

					public void UpdateMap(LoroMap value) {
						this._map = value;

						this.ShouldScroll_.UpdateMap(_map);
						this.ScrollRate_.UpdateMap(_map);
						this.ShouldRepeat_.UpdateMap(_map);
						this.RepeatDistance_.UpdateMap(_map);
						this.ScrollingDirection_.UpdateMap(_map);
						this.StartsOffScreen_.UpdateMap(_map);
						this.FadeLeft_.UpdateMap(_map);
						this.FadeRight_.UpdateMap(_map);
					}

					/// <summary>
					/// Keep this list in step with UpdateMap.
					/// </summary>
					public void UpdateMapOnInternalMapUpdate(LoroMap value) {
						this._map = value;

						this.ShouldScroll_.UpdateMapOnInternalMapUpdate(_map);
						this.ScrollRate_.UpdateMapOnInternalMapUpdate(_map);
						this.ShouldRepeat_.UpdateMapOnInternalMapUpdate(_map);
						this.RepeatDistance_.UpdateMapOnInternalMapUpdate(_map);
						this.ScrollingDirection_.UpdateMapOnInternalMapUpdate(_map);
						this.StartsOffScreen_.UpdateMapOnInternalMapUpdate(_map);
						this.FadeLeft_.UpdateMapOnInternalMapUpdate(_map);
						this.FadeRight_.UpdateMapOnInternalMapUpdate(_map);
					}

					/// <summary>
					/// A new scroller starts with its own empty map.
					/// </summary>
					public TextScroller() : this(new()) { }

					public TextScroller(LoroMap values) {
						this._map = values;

						this.ShouldScroll_ = new BoolObservableProperty("should_scroll__1", LoroMap);
						// Rate, repeat distance and fades are doubles stored as given; no range or
						// sign is checked here.
						this.ScrollRate_ = new DoubleObservableProperty("scroll_rate__2", LoroMap);
						this.ShouldRepeat_ = new BoolObservableProperty("should_repeat__3", LoroMap);
						this.RepeatDistance_ = new DoubleObservableProperty("repeat_distance__4", LoroMap);
						this.ScrollingDirection_ = new EnumObservableProperty<ISlide.Types.IElement.Types.ITextScroller.Types.Direction>("scrolling_direction__5", LoroMap);
						this.StartsOffScreen_ = new BoolObservableProperty("starts_off_screen__6", LoroMap);
						this.FadeLeft_ = new DoubleObservableProperty("fade_left__7", LoroMap);
						this.FadeRight_ = new DoubleObservableProperty("fade_right__8", LoroMap);
						this._linkedDisposables = new();
						this.WhenChangeHappens = new[] {
							this.ShouldScroll_.WhenChangeHappens,
							this.ScrollRate_.WhenChangeHappens,
							this.ShouldRepeat_.WhenChangeHappens,
							this.RepeatDistance_.WhenChangeHappens,
							this.ScrollingDirection_.WhenChangeHappens,
							this.StartsOffScreen_.WhenChangeHappens,
							this.FadeLeft_.WhenChangeHappens,
							this.FadeRight_.WhenChangeHappens,
						}.Merge();
					}

					/// <summary>
					/// Properties first, then the map, then linked disposables.
					/// </summary>
					public void Dispose() {
						this.ShouldScroll_.Dispose();
						this.ScrollRate_.Dispose();
						this.ShouldRepeat_.Dispose();
						this.RepeatDistance_.Dispose();
						this.ScrollingDirection_.Dispose();
						this.StartsOffScreen_.Dispose();
						this.FadeLeft_.Dispose();
						this.FadeRight_.Dispose();

						this.LoroMap.Dispose();
						this._linkedDisposables.Dispose();
					}

					/// <summary>
					/// Each of the eight properties receives every diff.
					/// </summary>
					public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
						this.ShouldScroll_.OnDiff(path, diff);
						this.ScrollRate_.OnDiff(path, diff);
						this.ShouldRepeat_.OnDiff(path, diff);
						this.RepeatDistance_.OnDiff(path, diff);
						this.ScrollingDirection_.OnDiff(path, diff);
						this.StartsOffScreen_.OnDiff(path, diff);
						this.FadeLeft_.OnDiff(path, diff);
						this.FadeRight_.OnDiff(path, diff);
					}

					public void RegisterLinkedDisposable(IDisposable disposable) {
						this._linkedDisposables.Add(disposable);
					}

					public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
					public IObservableProperty<bool> ShouldScroll => ShouldScroll_;
					BoolObservableProperty ShouldScroll_;
					public IObservableProperty<double> ScrollRate => ScrollRate_;
					DoubleObservableProperty ScrollRate_;
					public IObservableProperty<bool> ShouldRepeat => ShouldRepeat_;
					BoolObservableProperty ShouldRepeat_;
					public IObservableProperty<double> RepeatDistance => RepeatDistance_;
					DoubleObservableProperty RepeatDistance_;
					public IObservableProperty<ISlide.Types.IElement.Types.ITextScroller.Types.Direction> ScrollingDirection => ScrollingDirection_;
					EnumObservableProperty<ISlide.Types.IElement.Types.ITextScroller.Types.Direction> ScrollingDirection_;
					public IObservableProperty<bool> StartsOffScreen => StartsOffScreen_;
					BoolObservableProperty StartsOffScreen_;
					public IObservableProperty<double> FadeLeft => FadeLeft_;
					DoubleObservableProperty FadeLeft_;
					public IObservableProperty<double> FadeRight => FadeRight_;
					DoubleObservableProperty FadeRight_;
				}
#endif

				public partial interface IBuild : IEntity, IDisposable {
					IObservableProperty<Guid> Uuid { get; }
					IObservableProperty<Guid> ElementUuid { get; }
					IObservableProperty<ISlide.Types.IElement.Types.IBuild.Types.Start> Start { get; }
					IObservableProperty<double> DelayTime { get; }
					IComplexObservableProperty<ITransition> Transition { get; }


					/// <summary>
					/// Allowed starting modes for a build. The same enum is used by both Build and
					/// ChildBuild.
					/// </summary>
					public partial class Types {
						public enum Start {
							OnClick,
							WithPrevious,
							AfterPrevious,
							WithSlide,
						}
					}
				}

				public partial interface IDataLink : IEntity, IDisposable {
					IComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType> PropertyType { get; }


					public partial class Types {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ISlide.Types.IElement.Types.TextScrollerThroughRalvaviaText.cs
						internal sealed partial class AlternateElementFill : ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill, IInternalEntity, IDisposable {
							/// <summary>
							/// Both fields are optional, so the other element may be given by id,
							/// by name, by both or by neither.
							/// </summary>
							public LoroMap LoroMap => this._map;
							LoroMap _map;
							CompositeDisposable _linkedDisposables;
							OptionalGuidObservableProperty OtherElementUuid_;
							OptionalStringObservableProperty OtherElementName_;

							/// <summary>
							/// Rebinds both optional fields to the new map. Keep this in step with
							/// UpdateMapOnInternalMapUpdate.
							/// </summary>
							public void UpdateMap(LoroMap value) {
								this._map = value;

								this.OtherElementUuid_.UpdateMap(_map);
								this.OtherElementName_.UpdateMap(_map);
							}

							public void UpdateMapOnInternalMapUpdate(LoroMap value) {
								this._map = value;

								this.OtherElementUuid_.UpdateMapOnInternalMapUpdate(_map);
								this.OtherElementName_.UpdateMapOnInternalMapUpdate(_map);
							}

							/// <summary>
							/// A new fill starts with its own empty map, so both fields begin
							/// unset.
							/// </summary>
							public AlternateElementFill() : this(new()) { }

							public AlternateElementFill(LoroMap values) {
								this._map = values;

								// Stored key names; changing them stops existing values from being
								// read.
								this.OtherElementUuid_ = new OptionalGuidObservableProperty("other_element_uuid__1", LoroMap);
								this.OtherElementName_ = new OptionalStringObservableProperty("other_element_name__2", LoroMap);
								this._linkedDisposables = new();
								this.WhenChangeHappens = new[] {
									this.OtherElementUuid_.WhenChangeHappens,
									this.OtherElementName_.WhenChangeHappens,
								}.Merge();
							}

							/// <summary>
							/// Fields first, then the map, then linked disposables.
							/// </summary>
							public void Dispose() {
								this.OtherElementUuid_.Dispose();
								this.OtherElementName_.Dispose();

								this.LoroMap.Dispose();
								this._linkedDisposables.Dispose();
							}

							public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
								this.OtherElementUuid_.OnDiff(path, diff);
								this.OtherElementName_.OnDiff(path, diff);
							}

							public void RegisterLinkedDisposable(IDisposable disposable) {
								this._linkedDisposables.Add(disposable);
							}

							/// <summary>
							/// Fires when either the id or the name changes.
							/// </summary>
							public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
						}
#endif
					}
				}
			}
		}
	}
}
