/*
 * Entity classes for a slide element and its nested build, child build, data link and text
 * scroller records, each backed by a Loro.LoroMap whose keys hold the stored fields. Each class
 * builds one typed property or collection per key in its constructor, all reading the same map.
 * Every lifecycle call is then forwarded to those members: map replacement, diff delivery, parent
 * connection, release of linked disposables and disposal. Members register their owner as change
 * sink, and OnChildChanged notifies the owner's own sink and publishes a member name on
 * WhenFieldChanges. After Dispose the map and all members are disposed, so the entity should not
 * be used again.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Linq;

namespace Pro.Entity;

// From ISlide
public partial interface ISlide : global::System.IDisposable
{
	
	public partial class Types
	{
      internal sealed partial class Element: global::System.IDisposable
      {
        /// <summary>
        /// Returns whatever map is current, so after UpdateMap, UpdateMapOnInternalMapUpdate or
        /// WriteInto it is the new one. A reference taken earlier may point at a map that has since
        /// been disposed.
        /// </summary>
        public Loro.LoroMap LoroMap => this._map;

        /// <summary>
        /// Swaps in a new backing map and re-points all nine members at it, in declaration order.
        /// The old map is disposed only when it is a different instance, so passing the map already
        /// held just re-points the members and keeps it alive. After a call with a new map, the
        /// caller must not keep using the old one.
        /// </summary>
        public void UpdateMap(Loro.LoroMap value)
        {
          // The old map is disposed only after every member has been moved onto the new one.
          var old = _map;
          _map = value;
          _Element_.UpdateMap(_map);
          BuildIn_.UpdateMap(_map);
          BuildOut_.UpdateMap(_map);
          Info_.UpdateMap(_map);
          RevealType_.UpdateMap(_map);
          DataLinks_.UpdateMap(_map);
          ChildBuilds_.UpdateMap(_map);
          RevealFromIndex_.UpdateMap(_map);
          TextScroller_.UpdateMap(_map);
          if (!ReferenceEquals(old, value)) old.Dispose();
        }

        /// <summary>
        /// Same steps as UpdateMap, differing only in calling UpdateMapOnInternalMapUpdate on each
        /// member. The dispose-if-different rule for the old map still applies.
        /// </summary>
        public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
        {
          var old = _map;
          _map = value;
          _Element_.UpdateMapOnInternalMapUpdate(_map);
          BuildIn_.UpdateMapOnInternalMapUpdate(_map);
          BuildOut_.UpdateMapOnInternalMapUpdate(_map);
          Info_.UpdateMapOnInternalMapUpdate(_map);
          RevealType_.UpdateMapOnInternalMapUpdate(_map);
          DataLinks_.UpdateMapOnInternalMapUpdate(_map);
          ChildBuilds_.UpdateMapOnInternalMapUpdate(_map);
          RevealFromIndex_.UpdateMapOnInternalMapUpdate(_map);
          TextScroller_.UpdateMapOnInternalMapUpdate(_map);
          if (!ReferenceEquals(old, value)) old.Dispose();
        }
        /// <summary>
        /// Moves the entity onto the target map and calls WriteInto on each member with it. The
        /// previous map is disposed afterwards when it differs, so the target becomes the only map
        /// this entity holds. Writing into the map already held disposes nothing.
        /// </summary>
        public void WriteInto( Loro.LoroMap value)
        {
          var old = _map;
          _map = value;
          _Element_.WriteInto(_map);
          BuildIn_.WriteInto(_map);
          BuildOut_.WriteInto(_map);
          Info_.WriteInto(_map);
          RevealType_.WriteInto(_map);
          DataLinks_.WriteInto(_map);
          ChildBuilds_.WriteInto(_map);
          RevealFromIndex_.WriteInto(_map);
          TextScroller_.WriteInto(_map);
          if (!ReferenceEquals(old, value)) old.Dispose();
        }

        /// <summary>
        /// Short form for a standalone element: a fresh empty map and a null parent, which Connect
        /// can supply later.
        /// </summary>
        public Element(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler): this(valuesFactory, scheduler, new(), null) {}

        /// <summary>
        /// The map is stored before the members are built because each member is given the LoroMap
        /// getter, which reads _map. Each member binds to one key, and the key strings must match
        /// the stored document exactly; for example "childBuilds" is camel case while "data_links"
        /// is snake case. All members share the scheduler and the factory's error reporter.
        /// </summary>
        public Element(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Loro.LoroMap values, IParent? parent = null)
        {
        	this._valuesFactory = valuesFactory;
        	this._scheduler = scheduler;
        	this._map = values;
        	_Element_ = new Properties.ComplexObservableProperty<IGraphics.Types.IElement>("element", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        	BuildIn_ = new Properties.OptionalComplexObservableProperty<ISlide.Types.IElement.Types.IBuild>("build_in", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        	BuildOut_ = new Properties.OptionalComplexObservableProperty<ISlide.Types.IElement.Types.IBuild>("build_out", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        	Info_ = new Properties.UintObservableProperty("info", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        	RevealType_ = new Properties.EnumObservableProperty<ISlide.Types.IElement.Types.TextRevealType>("reveal_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        	DataLinks_ = new Collections.MapCollection<ISlide.Types.IElement.Types.IDataLink>(LoroMap, "data_links", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        	ChildBuilds_ = new Collections.MapCollection<ISlide.Types.IElement.Types.IChildBuild>(LoroMap, "childBuilds", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        	RevealFromIndex_ = new Properties.UintObservableProperty("reveal_from_index", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        	TextScroller_ = new Properties.ComplexObservableProperty<ISlide.Types.IElement.Types.ITextScroller>("text_scroller", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        	_linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

        	// Registers this entity as the change sink of each member. The names are the public
        	// member names rather than the map keys, for example BuildIn and not build_in.
        	_Element_.AttachChangeSink(this, "_Element");
        	BuildIn_.AttachChangeSink(this, "BuildIn");
        	BuildOut_.AttachChangeSink(this, "BuildOut");
        	Info_.AttachChangeSink(this, "Info");
        	RevealType_.AttachChangeSink(this, "RevealType");
        	DataLinks_.AttachChangeSink(this, "DataLinks");
        	ChildBuilds_.AttachChangeSink(this, "ChildBuilds");
        	RevealFromIndex_.AttachChangeSink(this, "RevealFromIndex");
        	TextScroller_.AttachChangeSink(this, "TextScroller");
        }

        /// <summary>
        /// Hands the parent to every member, which matters for instances built with the short
        /// constructor, whose members were created with a null parent.
        /// </summary>
        public void Connect(IParent parent)
        {
        	_Element_.Connect(parent);
        	BuildIn_.Connect(parent);
        	BuildOut_.Connect(parent);
        	Info_.Connect(parent);
        	RevealType_.Connect(parent);
        	DataLinks_.Connect(parent);
        	ChildBuilds_.Connect(parent);
        	RevealFromIndex_.Connect(parent);
        	TextScroller_.Connect(parent);
        }

        /// <summary>
        /// Tears down in a fixed order: linked disposables first, then each member, then the map
        /// the members read from, and last the field-change stream. Subscribers to WhenFieldChanges
        /// therefore see completion only after everything else is released.
        /// </summary>
        public void Dispose()
        {
          _linkedDisposables.Dispose();
        	_Element_.Dispose();
        	BuildIn_.Dispose();
        	BuildOut_.Dispose();
        	Info_.Dispose();
        	RevealType_.Dispose();
        	DataLinks_.Dispose();
        	ChildBuilds_.Dispose();
        	RevealFromIndex_.Dispose();
        	TextScroller_.Dispose();
        	LoroMap.Dispose();
        	FieldChanges.Complete(ref __fieldChanges);
        }

        /// <summary>
        /// Passes the same path span and diff to all nine members in turn; no filtering by path
        /// happens at this level.
        /// </summary>
        public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
        {
        	_Element_.OnDiff(path, diff);
        	BuildIn_.OnDiff(path, diff);
        	BuildOut_.OnDiff(path, diff);
        	Info_.OnDiff(path, diff);
        	RevealType_.OnDiff(path, diff);
        	DataLinks_.OnDiff(path, diff);
        	ChildBuilds_.OnDiff(path, diff);
        	RevealFromIndex_.OnDiff(path, diff);
        	TextScroller_.OnDiff(path, diff);
        }

        /// <summary>
        /// Adds the disposable to this entity's linked set and returns the handle made by
        /// LinkedDisposableEntry.Register. Whatever is registered goes away together with the set,
        /// through ReleaseLinkedDisposables or Dispose.
        /// </summary>
        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        {
          return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
        }

        /// <summary>
        /// With reusable true the set is cleared, which disposes the current entries but keeps the
        /// set open for new ones. With false the set itself is disposed, and System.Reactive then
        /// disposes anything added later at once. Either way the call then goes on to the members
        /// holding nested entities or collections; the scalar members Info, RevealType and
        /// RevealFromIndex are not called.
        /// </summary>
        public void ReleaseLinkedDisposables(bool reusable)
        {
          if (reusable)
          {
            _linkedDisposables.Clear();
          }
          else
          {
            _linkedDisposables.Dispose();
          }
        	_Element_.ReleaseLinkedDisposables(reusable);
        	BuildIn_.ReleaseLinkedDisposables(reusable);
        	BuildOut_.ReleaseLinkedDisposables(reusable);
        	DataLinks_.ReleaseLinkedDisposables(reusable);
        	ChildBuilds_.ReleaseLinkedDisposables(reusable);
        	TextScroller_.ReleaseLinkedDisposables(reusable);
        }

        /// <summary>
        /// Links this entity to its own owner under the given name, the upward step of the same
        /// chain the constructor sets up for the members.
        /// </summary>
        public void AttachChangeSink(IChangeSink sink, string name)
        {
          __changeSink.Attach(sink, name);
        }

        /// <summary>
        /// Notifies the owner's sink first, then publishes the member name. Volatile.Read picks up
        /// the current field-change subject even when another thread set it. When the subject is
        /// null nothing is published, and only the owner's sink hears of the change.
        /// </summary>
        public void OnChildChanged(string name)
        {
          __changeSink.Notify();
          System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
        }

        /// <summary>
        /// Observes the shared __fieldChanges field through FieldChanges.Observe; each value is a
        /// member name such as "TextScroller".
        /// </summary>
        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

        /// <summary>
        /// Drops the name and emits Unit.Default once per field change, for subscribers that only
        /// need to know that something changed.
        /// </summary>
        public IObservable<System.Reactive.Unit> WhenChangeHappens =>
          WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

        /// <summary>
        /// Each getter returns the same member instance for the entity's whole life; the map swaps
        /// change the map under a member, not the member object.
        /// </summary>
        public Entity.Properties.IComplexObservableProperty<IGraphics.Types.IElement> _Element => this._Element_;

        /// <summary>
        /// Backed by an optional complex property, so the build may be absent, yet it is exposed
        /// through the same interface type as the required _Element.
        /// </summary>
        public Entity.Properties.IComplexObservableProperty<Types.IElement.Types.IBuild> BuildIn => this.BuildIn_;

        public Entity.Properties.IComplexObservableProperty<Types.IElement.Types.IBuild> BuildOut => this.BuildOut_;

        public Entity.Properties.IObservableProperty<uint> Info => this.Info_;

        public Entity.Properties.IObservableProperty<Types.IElement.Types.TextRevealType> RevealType => this.RevealType_;

        public Entity.Collections.IComplexCollection<Types.IElement.Types.IDataLink> DataLinks => this.DataLinks_;

        public Entity.Collections.IComplexCollection<Types.IElement.Types.IChildBuild> ChildBuilds => this.ChildBuilds_;

        public Entity.Properties.IObservableProperty<uint> RevealFromIndex => this.RevealFromIndex_;

        public Entity.Properties.IComplexObservableProperty<Types.IElement.Types.ITextScroller> TextScroller => this.TextScroller_;
      }

	  public partial interface IElement: global::System.IDisposable
	  {
	  	public partial class Types
	  	{
	      internal sealed partial class Build: global::System.IDisposable
	      {
	        public Loro.LoroMap LoroMap => this._map;

	        /// <summary>
	        /// Swaps the map for the five members, Uuid, ElementUuid, Start, DelayTime and
	        /// Transition. As in Element, the old map is disposed only when it is a different
	        /// instance.
	        /// </summary>
	        public void UpdateMap(Loro.LoroMap value)
	        {
	          var old = _map;
	          _map = value;
	          Uuid_.UpdateMap(_map);
	          ElementUuid_.UpdateMap(_map);
	          Start_.UpdateMap(_map);
	          DelayTime_.UpdateMap(_map);
	          Transition_.UpdateMap(_map);
	          if (!ReferenceEquals(old, value)) old.Dispose();
	        }

	        /// <summary>
	        /// Same swap, calling UpdateMapOnInternalMapUpdate on each of the five members.
	        /// </summary>
	        public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
	        {
	          var old = _map;
	          _map = value;
	          Uuid_.UpdateMapOnInternalMapUpdate(_map);
	          ElementUuid_.UpdateMapOnInternalMapUpdate(_map);
	          Start_.UpdateMapOnInternalMapUpdate(_map);
	          DelayTime_.UpdateMapOnInternalMapUpdate(_map);
	          Transition_.UpdateMapOnInternalMapUpdate(_map);
	          if (!ReferenceEquals(old, value)) old.Dispose();
	        }
	        /// <summary>
	        /// Rebinds all five members to the target map through WriteInto, then disposes the
	        /// previous map if it is not the same instance.
	        /// </summary>
	        public void WriteInto( Loro.LoroMap value)
	        {
	          var old = _map;
	          _map = value;
	          Uuid_.WriteInto(_map);
	          ElementUuid_.WriteInto(_map);
	          Start_.WriteInto(_map);
	          DelayTime_.WriteInto(_map);
	          Transition_.WriteInto(_map);
	          if (!ReferenceEquals(old, value)) old.Dispose();
	        }

	        /// <summary>
	        /// Short form: a new empty map and a null parent.
	        /// </summary>
	        public Build(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler): this(valuesFactory, scheduler, new(), null) {}

	        /// <summary>
	        /// The map is stored before the members are built, since each one reads LoroMap. Uuid
	        /// and ElementUuid are two separate Guid fields under "uuid" and "elementUUID". Start
	        /// is an enum, DelayTime a double, and Transition a nested complex entity.
	        /// </summary>
	        public Build(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Loro.LoroMap values, IParent? parent = null)
	        {
	        	this._valuesFactory = valuesFactory;
	        	this._scheduler = scheduler;
	        	this._map = values;
	        	Uuid_ = new Properties.GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
	        	ElementUuid_ = new Properties.GuidObservableProperty("elementUUID", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
	        	Start_ = new Properties.EnumObservableProperty<ISlide.Types.IElement.Types.IBuild.Types.Start>("start", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
	        	DelayTime_ = new Properties.DoubleObservableProperty("delayTime", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
	        	Transition_ = new Properties.ComplexObservableProperty<ITransition>("transition", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
	        	_linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

	        	Uuid_.AttachChangeSink(this, "Uuid");
	        	ElementUuid_.AttachChangeSink(this, "ElementUuid");
	        	Start_.AttachChangeSink(this, "Start");
	        	DelayTime_.AttachChangeSink(this, "DelayTime");
	        	Transition_.AttachChangeSink(this, "Transition");
	        }

	        public void Connect(IParent parent)
	        {
	        	Uuid_.Connect(parent);
	        	ElementUuid_.Connect(parent);
	        	Start_.Connect(parent);
	        	DelayTime_.Connect(parent);
	        	Transition_.Connect(parent);
	        }

	        /// <summary>
	        /// Same teardown order as Element: linked set, members, map, then completion of the
	        /// field-change stream.
	        /// </summary>
	        public void Dispose()
	        {
	          _linkedDisposables.Dispose();
	        	Uuid_.Dispose();
	        	ElementUuid_.Dispose();
	        	Start_.Dispose();
	        	DelayTime_.Dispose();
	        	Transition_.Dispose();
	        	LoroMap.Dispose();
	        	FieldChanges.Complete(ref __fieldChanges);
	        }

	        /// <summary>
	        /// Every member gets the full diff; a diff is never routed to one member only.
	        /// </summary>
	        public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
	        {
	        	Uuid_.OnDiff(path, diff);
	        	ElementUuid_.OnDiff(path, diff);
	        	Start_.OnDiff(path, diff);
	        	DelayTime_.OnDiff(path, diff);
	        	Transition_.OnDiff(path, diff);
	        }

	        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
	        {
	          return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
	        }

	        /// <summary>
	        /// Only Transition holds a nested entity, so it is the one member asked to release its
	        /// linked disposables after this entity's own set is cleared or disposed.
	        /// </summary>
	        public void ReleaseLinkedDisposables(bool reusable)
	        {
	          if (reusable)
	          {
	            _linkedDisposables.Clear();
	          }
	          else
	          {
	            _linkedDisposables.Dispose();
	          }
	        	Transition_.ReleaseLinkedDisposables(reusable);
	        }

	        public void AttachChangeSink(IChangeSink sink, string name)
	        {
	          __changeSink.Attach(sink, name);
	        }

	        /// <summary>
	        /// Same upward notification as Element: the owner's sink first, then the name on the
	        /// field-change subject if one exists.
	        /// </summary>
	        public void OnChildChanged(string name)
	        {
	          __changeSink.Notify();
	          System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
	        }

	        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

	        public IObservable<System.Reactive.Unit> WhenChangeHappens =>
	          WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

	        public Entity.Properties.IObservableProperty<global::System.Guid> Uuid => this.Uuid_;

	        public Entity.Properties.IObservableProperty<global::System.Guid> ElementUuid => this.ElementUuid_;

	        public Entity.Properties.IObservableProperty<ISlide.Types.IElement.Types.IBuild.Types.Start> Start => this.Start_;

	        public Entity.Properties.IObservableProperty<double> DelayTime => this.DelayTime_;

	        public Entity.Properties.IComplexObservableProperty<ITransition> Transition => this.Transition_;
	      }
	      internal sealed partial class ChildBuild: global::System.IDisposable
	      {
	        public Loro.LoroMap LoroMap => this._map;

	        public void UpdateMap(Loro.LoroMap value)
	        {
	          var old = _map;
	          _map = value;
	          Uuid_.UpdateMap(_map);
	          Start_.UpdateMap(_map);
	          DelayTime_.UpdateMap(_map);
	          Index_.UpdateMap(_map);
	          if (!ReferenceEquals(old, value)) old.Dispose();
	        }

	        public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
	        {
	          var old = _map;
	          _map = value;
	          Uuid_.UpdateMapOnInternalMapUpdate(_map);
	          Start_.UpdateMapOnInternalMapUpdate(_map);
	          DelayTime_.UpdateMapOnInternalMapUpdate(_map);
	          Index_.UpdateMapOnInternalMapUpdate(_map);
	          if (!ReferenceEquals(old, value)) old.Dispose();
	        }
	        public void WriteInto( Loro.LoroMap value)
	        {
	          var old = _map;
	          _map = value;
	          Uuid_.WriteInto(_map);
	          Start_.WriteInto(_map);
	          DelayTime_.WriteInto(_map);
	          Index_.WriteInto(_map);
	          if (!ReferenceEquals(old, value)) old.Dispose();
	        }

	        public ChildBuild(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler): this(valuesFactory, scheduler, new(), null) {}

	        /// <summary>
	        /// Like Build but without ElementUuid or Transition, and with a uint Index stored under
	        /// "index". Start reuses the Build start enum type.
	        /// </summary>
	        public ChildBuild(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Loro.LoroMap values, IParent? parent = null)
	        {
	        	this._valuesFactory = valuesFactory;
	        	this._scheduler = scheduler;
	        	this._map = values;
	        	Uuid_ = new Properties.GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
	        	Start_ = new Properties.EnumObservableProperty<ISlide.Types.IElement.Types.IBuild.Types.Start>("start", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
	        	DelayTime_ = new Properties.DoubleObservableProperty("delayTime", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
	        	Index_ = new Properties.UintObservableProperty("index", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
	        	_linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

	        	Uuid_.AttachChangeSink(this, "Uuid");
	        	Start_.AttachChangeSink(this, "Start");
	        	DelayTime_.AttachChangeSink(this, "DelayTime");
	        	Index_.AttachChangeSink(this, "Index");
	        }

	        public void Connect(IParent parent)
	        {
	        	Uuid_.Connect(parent);
	        	Start_.Connect(parent);
	        	DelayTime_.Connect(parent);
	        	Index_.Connect(parent);
	        }

	        /// <summary>
	        /// Disposes the linked set, the four scalar members and the map, and completes
	        /// WhenFieldChanges last.
	        /// </summary>
	        public void Dispose()
	        {
	          _linkedDisposables.Dispose();
	        	Uuid_.Dispose();
	        	Start_.Dispose();
	        	DelayTime_.Dispose();
	        	Index_.Dispose();
	        	LoroMap.Dispose();
	        	FieldChanges.Complete(ref __fieldChanges);
	        }

	        public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
	        {
	        	Uuid_.OnDiff(path, diff);
	        	Start_.OnDiff(path, diff);
	        	DelayTime_.OnDiff(path, diff);
	        	Index_.OnDiff(path, diff);
	        }

	        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
	        {
	          return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
	        }

	        /// <summary>
	        /// All four members are scalar, so nothing needs to be called on them. The early return
	        /// after Clear keeps the reusable path from also disposing the set.
	        /// </summary>
	        public void ReleaseLinkedDisposables(bool reusable)
	        {
	          if (reusable)
	          {
	            _linkedDisposables.Clear();
	            return;
	          }
	          _linkedDisposables.Dispose();
	        	
	        }

	        public void AttachChangeSink(IChangeSink sink, string name)
	        {
	          __changeSink.Attach(sink, name);
	        }

	        public void OnChildChanged(string name)
	        {
	          __changeSink.Notify();
	          System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
	        }

	        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

	        public IObservable<System.Reactive.Unit> WhenChangeHappens =>
	          WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

	        public Entity.Properties.IObservableProperty<global::System.Guid> Uuid => this.Uuid_;

	        public Entity.Properties.IObservableProperty<ISlide.Types.IElement.Types.IBuild.Types.Start> Start => this.Start_;

	        public Entity.Properties.IObservableProperty<double> DelayTime => this.DelayTime_;

	        public Entity.Properties.IObservableProperty<uint> Index => this.Index_;
	      }
	      internal sealed partial class DataLink: global::System.IDisposable
	      {
	        public Loro.LoroMap LoroMap => this._map;

	        /// <summary>
	        /// One member means one re-point; the old map is disposed when a different instance
	        /// arrives.
	        /// </summary>
	        public void UpdateMap(Loro.LoroMap value)
	        {
	          var old = _map;
	          _map = value;
	          PropertyType_.UpdateMap(_map);
	          if (!ReferenceEquals(old, value)) old.Dispose();
	        }

	        public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
	        {
	          var old = _map;
	          _map = value;
	          PropertyType_.UpdateMapOnInternalMapUpdate(_map);
	          if (!ReferenceEquals(old, value)) old.Dispose();
	        }
	        public void WriteInto( Loro.LoroMap value)
	        {
	          var old = _map;
	          _map = value;
	          PropertyType_.WriteInto(_map);
	          if (!ReferenceEquals(old, value)) old.Dispose();
	        }

	        /// <summary>
	        /// Short form: a new empty map and a null parent.
	        /// </summary>
	        public DataLink(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler): this(valuesFactory, scheduler, new(), null) {}

	        public DataLink(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Loro.LoroMap values, IParent? parent = null)
	        {
	        	this._valuesFactory = valuesFactory;
	        	this._scheduler = scheduler;
	        	this._map = values;
	        	// PropertyType is the only member. It is an optional union property handed a
	        	// PropertyTypeFactory built from the same values factory and scheduler. Its key is
	        	// "PropertyType" in Pascal case, unlike the other keys in this file.
	        	PropertyType_ = new Properties.OptionalUnionObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType>("PropertyType", LoroMap, new ISlide.Types.IElement.Types.IDataLink.Types.PropertyTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
	        	_linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

	        	PropertyType_.AttachChangeSink(this, "PropertyType");
	        }

	        public void Connect(IParent parent)
	        {
	        	PropertyType_.Connect(parent);
	        }

	        /// <summary>
	        /// Same order as the other entities: linked set, the single member, the map, then
	        /// completion of the field-change stream.
	        /// </summary>
	        public void Dispose()
	        {
	          _linkedDisposables.Dispose();
	        	PropertyType_.Dispose();
	        	LoroMap.Dispose();
	        	FieldChanges.Complete(ref __fieldChanges);
	        }

	        public void OnDiff(ReadOnlySpan<global::Pro.Loro.PathItem> path, global::Pro.Loro.Diff diff)
	        {
	        	PropertyType_.OnDiff(path, diff);
	        }

	        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
	        {
	          return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
	        }

	        /// <summary>
	        /// After this entity's own set is cleared or disposed, the release is passed on to
	        /// PropertyType, which can hold a nested entity.
	        /// </summary>
	        public void ReleaseLinkedDisposables(bool reusable)
	        {
	          if (reusable)
	          {
	            _linkedDisposables.Clear();
	          }
	          else
	          {
	            _linkedDisposables.Dispose();
	          }
	        	PropertyType_.ReleaseLinkedDisposables(reusable);
	        }

	        public void AttachChangeSink(IChangeSink sink, string name)
	        {
	          __changeSink.Attach(sink, name);
	        }

	        public void OnChildChanged(string name)
	        {
	          __changeSink.Notify();
	          System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
	        }

	        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

	        public IObservable<System.Reactive.Unit> WhenChangeHappens =>
	          WhenFieldChanges.Select(_ => System.Reactive.Unit.Default);

	        /// <summary>
	        /// Stored as an optional union property but exposed through the
	        /// IComplexObservableProperty view, so readers see only that interface.
	        /// </summary>
	        public Entity.Properties.IComplexObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType> PropertyType => this.PropertyType_;
	      }
	      internal sealed partial class TextScroller: global::System.IDisposable
	      {
	        public Loro.LoroMap LoroMap => this._map;

	        /// <summary>
	        /// Re-points the eight scroll settings, from ShouldScroll to FadeRight, at the new map
	        /// and disposes the old one if it is a different instance.
	        /// </summary>
	        public void UpdateMap(Loro.LoroMap value)
	        {
	          var old = _map;
	          _map = value;
	          ShouldScroll_.UpdateMap(_map);
	          ScrollRate_.UpdateMap(_map);
	          ShouldRepeat_.UpdateMap(_map);
	          RepeatDistance_.UpdateMap(_map);
	          ScrollingDirection_.UpdateMap(_map);
	          StartsOffScreen_.UpdateMap(_map);
	          FadeLeft_.UpdateMap(_map);
	          FadeRight_.UpdateMap(_map);
	          if (!ReferenceEquals(old, value)) old.Dispose();
	        }

	        /// <summary>
	        /// Same eight members, each given UpdateMapOnInternalMapUpdate; the old map is still
	        /// disposed only when it differs.
	        /// </summary>
	        public void UpdateMapOnInternalMapUpdate(Loro.LoroMap value)
	        {
	          var old = _map;
	          _map = value;
	          ShouldScroll_.UpdateMapOnInternalMapUpdate(_map);
	          ScrollRate_.UpdateMapOnInternalMapUpdate(_map);
	          ShouldRepeat_.UpdateMapOnInternalMapUpdate(_map);
	          RepeatDistance_.UpdateMapOnInternalMapUpdate(_map);
	          ScrollingDirection_.UpdateMapOnInternalMapUpdate(_map);
	          StartsOffScreen_.UpdateMapOnInternalMapUpdate(_map);
	          FadeLeft_.UpdateMapOnInternalMapUpdate(_map);
	          FadeRight_.UpdateMapOnInternalMapUpdate(_map);
	          if (!ReferenceEquals(old, value)) old.Dispose();
	        }
	        /// <summary>
	        /// Writes all eight scroll settings into the target map through WriteInto, then
	        /// disposes the previous map when it is another instance.
	        /// </summary>
	        public void WriteInto( Loro.LoroMap value)
	        {
	          var old = _map;
	          _map = value;
	          ShouldScroll_.WriteInto(_map);
	          ScrollRate_.WriteInto(_map);
	          ShouldRepeat_.WriteInto(_map);
	          RepeatDistance_.WriteInto(_map);
	          ScrollingDirection_.WriteInto(_map);
	          StartsOffScreen_.WriteInto(_map);
	          FadeLeft_.WriteInto(_map);
	          FadeRight_.WriteInto(_map);
	          if (!ReferenceEquals(old, value)) old.Dispose();
	        }

	        /// <summary>
	        /// Short form: a new empty map and a null parent, passed on to the full constructor.
	        /// </summary>
	        public TextScroller(ValuesFactory valuesFactory, Loro.IEntityScheduler scheduler): this(valuesFactory, scheduler, new(), null) {}
	      }
	  	}
	  }
    }
}
