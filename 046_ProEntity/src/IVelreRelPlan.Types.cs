/*
 * Binds plan entities (a plan item, its attachments, a linked song item and that song's sequence)
 * to a LoroMap, with each field held by an observable property that reads and writes under a
 * string key in that map. Each constructor builds its properties over the current map and
 * registers itself as their change sink, so a field change arrives in OnChildChanged, which
 * notifies this object's own sink and emits the field name on WhenFieldChanges. Incoming diffs
 * enter through OnDiff and go to every property unchanged. UpdateMap, UpdateMapOnInternalMapUpdate
 * and WriteInto move all properties onto a new map and dispose the old one. Dispose tears down
 * linked disposables, then properties, then the map, then completes the change stream.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;

using Pro.Common;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IVelreRelPlan
{
  public partial class Types
  {
    public partial interface IPlanItem
    {
      public new partial class Types
      {
        internal sealed partial class Attachment : IDisposable
        {
          /// <summary>
          /// Returns whatever _map currently holds; the constructors pass this getter's value to
          /// each property, so _map must be assigned before any property is built.
          /// </summary>
          public LoroMap LoroMap => _map;

          /// <summary>
          /// Points every property at the new map first, and only then releases the old one, so no
          /// property is ever left holding a map that has already been disposed.
          /// </summary>
          public void UpdateMap(LoroMap value)
          {
            var oldMap = _map;
            _map = value;
            Name_.UpdateMap(_map!);
            Url_.UpdateMap(_map!);
            CreatedDate_.UpdateMap(_map!);
            LinkedPath_.UpdateMap(_map!);
            PcoIdNum_.UpdateMap(_map!);
            UpdateDate_.UpdateMap(_map!);
            PcoIdStr_.UpdateMap(_map!);
            // Skipped when the same instance is passed back in: disposing it then would dispose
            // the map now in use by this object and all its properties.
            if (!ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
          }

          /// <summary>
          /// Same swap-then-dispose sequence as UpdateMap; the only difference is the method called
          /// on each property, so any change in behaviour lives in the property classes.
          /// </summary>
          public void UpdateMapOnInternalMapUpdate(LoroMap value)
          {
            var oldMap = _map;
            _map = value;
            Name_.UpdateMapOnInternalMapUpdate(_map!);
            Url_.UpdateMapOnInternalMapUpdate(_map!);
            CreatedDate_.UpdateMapOnInternalMapUpdate(_map!);
            LinkedPath_.UpdateMapOnInternalMapUpdate(_map!);
            PcoIdNum_.UpdateMapOnInternalMapUpdate(_map!);
            UpdateDate_.UpdateMapOnInternalMapUpdate(_map!);
            PcoIdStr_.UpdateMapOnInternalMapUpdate(_map!);
            if (!ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
          }

          /// <summary>
          /// Repeats the swap pattern but calls WriteInto on each property with the new map; the
          /// old map is disposed afterwards unless it is the same instance.
          /// </summary>
          public void WriteInto(LoroMap value)
          {
            var oldMap = _map;
            _map = value;
            Name_.WriteInto(_map!);
            Url_.WriteInto(_map!);
            CreatedDate_.WriteInto(_map!);
            LinkedPath_.WriteInto(_map!);
            PcoIdNum_.WriteInto(_map!);
            UpdateDate_.WriteInto(_map!);
            PcoIdStr_.WriteInto(_map!);
            if (!ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
          }

          /// <summary>
          /// Convenience form that starts from a fresh, empty LoroMap and a null parent, leaving
          /// Connect as the way to supply a parent later.
          /// </summary>
          public Attachment(ValuesFactory valuesFactory, IEntityScheduler scheduler)
          : this(valuesFactory, scheduler, values: new LoroMap(), parent: null)
          { }

          /// <summary>
          /// Order matters here: _valuesFactory, _scheduler and _map are set first because every
          /// property constructor below reads them, and the change sinks are attached only after
          /// all properties exist.
          /// </summary>
          public Attachment(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
          {
            _valuesFactory = valuesFactory;
            _scheduler = scheduler;
            _map = values;
            // The first argument is the key the property uses inside the map; it is independent of
            // the public member name (here "name" versus Name), so renaming one does not rename
            // the other.
            Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            // Url values go through the UrlExtension deserialize/serialize pair; the optional
            // variant lets the field be absent rather than forcing a value.
            Url_ = new OptionalAtomicObservableProperty<Url>("url", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
            // Timestamps use the non-optional atomic property with the TimestampExtension
            // converters, unlike the two Url fields above.
            CreatedDate_ = new AtomicObservableProperty<Timestamp>("created_date", LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
            LinkedPath_ = new OptionalAtomicObservableProperty<Url>("linked_path", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
            PcoIdNum_ = new UintObservableProperty("pco_id_num", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            UpdateDate_ = new AtomicObservableProperty<Timestamp>("update_date", LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
            PcoIdStr_ = new StringObservableProperty("pco_id_str", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            // Created before any sink is attached so RegisterLinkedDisposable and
            // ReleaseLinkedDisposables always have a composite to work on.
            _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
            // Registers this object as the change sink of each property, labelled with the public
            // member name via nameof so the label follows a rename.
            Name_.AttachChangeSink(this, nameof(Name));
            Url_.AttachChangeSink(this, nameof(Url));
            CreatedDate_.AttachChangeSink(this, nameof(CreatedDate));
            LinkedPath_.AttachChangeSink(this, nameof(LinkedPath));
            PcoIdNum_.AttachChangeSink(this, nameof(PcoIdNum));
            UpdateDate_.AttachChangeSink(this, nameof(UpdateDate));
            PcoIdStr_.AttachChangeSink(this, nameof(PcoIdStr));
          }

          /// <summary>
          /// Hands the same parent to every property; useful for objects built by the short
          /// constructor, which passed null.
          /// </summary>
          public void Connect(IParent parent)
          {
            Name_.Connect(parent);
            Url_.Connect(parent);
            CreatedDate_.Connect(parent);
            LinkedPath_.Connect(parent);
            PcoIdNum_.Connect(parent);
            UpdateDate_.Connect(parent);
            PcoIdStr_.Connect(parent);
          }
          /// <summary>
          /// Linked disposables go first, then each property, then the current map, and the
          /// field-change stream is completed last so subscribers see completion only after
          /// teardown.
          /// </summary>
          public void Dispose()
          {
            _linkedDisposables.Dispose();
            Name_.Dispose();
            Url_.Dispose();
            CreatedDate_.Dispose();
            LinkedPath_.Dispose();
            PcoIdNum_.Dispose();
            UpdateDate_.Dispose();
            PcoIdStr_.Dispose();
            // Disposes the map the object holds now; any earlier map was already disposed when it
            // was swapped out.
            LoroMap.Dispose();
            // Completes the shared __fieldChanges stream so WhenFieldChanges observers end rather
            // than waiting for more names.
            FieldChanges.Complete(ref __fieldChanges);
          }

          /// <summary>
          /// Does no filtering of its own: each property receives the identical path and diff in
          /// declaration order and decides for itself whether it applies.
          /// </summary>
          public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
          {
            Name_.OnDiff(path, diff);
            Url_.OnDiff(path, diff);
            CreatedDate_.OnDiff(path, diff);
            LinkedPath_.OnDiff(path, diff);
            PcoIdNum_.OnDiff(path, diff);
            UpdateDate_.OnDiff(path, diff);
            PcoIdStr_.OnDiff(path, diff);
          }

          /// <summary>
          /// Adds the given disposable to this object's composite and returns the handle produced
          /// by LinkedDisposableEntry.Register.
          /// </summary>
          public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
          /// <summary>
          /// With reusable true, Rx's CompositeDisposable.Clear disposes the entries but keeps the
          /// composite usable for new registrations; with false the composite itself is disposed,
          /// and Rx then disposes anything added afterwards at once.
          /// </summary>
          public void ReleaseLinkedDisposables(bool reusable)
          {
            if (reusable) { _linkedDisposables.Clear(); }
            else { _linkedDisposables.Dispose(); }
          }

          /// <summary>
          /// Lets a containing object register itself as this object's sink, under the name it
          /// knows this object by.
          /// </summary>
          public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

          /// <summary>
          /// Called by the properties when a field changes: the owner's sink is told first, then
          /// the field name is pushed to local observers.
          /// </summary>
          public void OnChildChanged(string name)
          {
            __changeSink.Notify();
            // Reads the field once so the null check and OnNext act on the same instance; while it
            // is null, no name is emitted.
            System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
          }
          /// <summary>
          /// Exposes the same __fieldChanges field that OnChildChanged publishes to and Dispose
          /// completes.
          /// </summary>
          public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
          /// <summary>
          /// Maps every field name to Unit, so a change to two fields yields two Unit values, not
          /// one.
          /// </summary>
          public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
          /// <summary>
          /// Each accessor returns the backing property through its interface, so callers observe
          /// and set values without reaching the map-handling members.
          /// </summary>
          public IObservableProperty<string> Name => Name_;
          public IObservableProperty<Url> Url => Url_;
          public IObservableProperty<Timestamp> CreatedDate => CreatedDate_;
          public IObservableProperty<Url> LinkedPath => LinkedPath_;
          public IObservableProperty<uint> PcoIdNum => PcoIdNum_;
          public IObservableProperty<Timestamp> UpdateDate => UpdateDate_;
          public IObservableProperty<string> PcoIdStr => PcoIdStr_;
        }

        internal sealed partial class SongItem : IDisposable
        {
          public LoroMap LoroMap => _map;

          /// <summary>
          /// Same swap sequence as the other types, here over six fields including the two optional
          /// complex values Ralvavia and Sequence.
          /// </summary>
          public void UpdateMap(LoroMap value)
          {
            var oldMap = _map;
            _map = value;
            PcoIdNum_.UpdateMap(_map!);
            ArrangementIdNum_.UpdateMap(_map!);
            Ralvavia_.UpdateMap(_map!);
            Sequence_.UpdateMap(_map!);
            PcoIdStr_.UpdateMap(_map!);
            ArrangementIdStr_.UpdateMap(_map!);
            // Same-instance guard: disposing would otherwise break the map just installed.
            if (!ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
          }

          public void UpdateMapOnInternalMapUpdate(LoroMap value)
          {
            var oldMap = _map;
            _map = value;
            PcoIdNum_.UpdateMapOnInternalMapUpdate(_map!);
            ArrangementIdNum_.UpdateMapOnInternalMapUpdate(_map!);
            Ralvavia_.UpdateMapOnInternalMapUpdate(_map!);
            Sequence_.UpdateMapOnInternalMapUpdate(_map!);
            PcoIdStr_.UpdateMapOnInternalMapUpdate(_map!);
            ArrangementIdStr_.UpdateMapOnInternalMapUpdate(_map!);
            if (!ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
          }

          public void WriteInto(LoroMap value)
          {
            var oldMap = _map;
            _map = value;
            PcoIdNum_.WriteInto(_map!);
            ArrangementIdNum_.WriteInto(_map!);
            Ralvavia_.WriteInto(_map!);
            Sequence_.WriteInto(_map!);
            PcoIdStr_.WriteInto(_map!);
            ArrangementIdStr_.WriteInto(_map!);
            if (!ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
          }

          /// <summary>
          /// Builds the song item over a new empty map with no parent.
          /// </summary>
          public SongItem(ValuesFactory valuesFactory, IEntityScheduler scheduler)
          : this(valuesFactory, scheduler, values: new LoroMap(), parent: null)
          { }

          /// <summary>
          /// Fields are created before sinks are attached, and _map is set first because each
          /// property is given LoroMap.
          /// </summary>
          public SongItem(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
          {
            _valuesFactory = valuesFactory;
            _scheduler = scheduler;
            _map = values;
            // Numeric and string identifiers are separate fields under separate keys
            // ("pco_id_num", "pco_id_str"); nothing here keeps them in step.
            PcoIdNum_ = new UintObservableProperty("pco_id_num", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            ArrangementIdNum_ = new UintObservableProperty("arrangement_id_num", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            // Ralvavia and Sequence are optional complex values built through the values factory.
            Ralvavia_ = new OptionalComplexObservableProperty<IPresentation.Types.IRalvavia>("ralvavia", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            // The element type is the nested ISequence declared further down in this file, whose
            // implementation is the Sequence class.
            Sequence_ = new OptionalComplexObservableProperty<IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence>("sequence", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            PcoIdStr_ = new StringObservableProperty("pco_id_str", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            ArrangementIdStr_ = new StringObservableProperty("arrangement_id_str", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
            // Must exist before AttachChangeSink runs so the linked-disposable methods always have
            // a composite.
            _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
            PcoIdNum_.AttachChangeSink(this, nameof(PcoIdNum));
            ArrangementIdNum_.AttachChangeSink(this, nameof(ArrangementIdNum));
            Ralvavia_.AttachChangeSink(this, nameof(Ralvavia));
            Sequence_.AttachChangeSink(this, nameof(Sequence));
            PcoIdStr_.AttachChangeSink(this, nameof(PcoIdStr));
            ArrangementIdStr_.AttachChangeSink(this, nameof(ArrangementIdStr));
          }

          public void Connect(IParent parent)
          {
            PcoIdNum_.Connect(parent);
            ArrangementIdNum_.Connect(parent);
            Ralvavia_.Connect(parent);
            Sequence_.Connect(parent);
            PcoIdStr_.Connect(parent);
            ArrangementIdStr_.Connect(parent);
          }
          /// <summary>
          /// Same teardown order as Attachment: linked disposables, properties, map, then
          /// completion of the field-change stream.
          /// </summary>
          public void Dispose()
          {
            _linkedDisposables.Dispose();
            PcoIdNum_.Dispose();
            ArrangementIdNum_.Dispose();
            Ralvavia_.Dispose();
            Sequence_.Dispose();
            PcoIdStr_.Dispose();
            ArrangementIdStr_.Dispose();
            LoroMap.Dispose();
            FieldChanges.Complete(ref __fieldChanges);
          }

          /// <summary>
          /// Forwards the unchanged path and diff to all six properties, complex ones included.
          /// </summary>
          public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
          {
            PcoIdNum_.OnDiff(path, diff);
            ArrangementIdNum_.OnDiff(path, diff);
            Ralvavia_.OnDiff(path, diff);
            Sequence_.OnDiff(path, diff);
            PcoIdStr_.OnDiff(path, diff);
            ArrangementIdStr_.OnDiff(path, diff);
          }

          public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
          /// <summary>
          /// Unlike Attachment and Sequence, this type also forwards the release to its complex
          /// fields, so their own linked disposables are cleared or disposed with the same reusable
          /// flag.
          /// </summary>
          public void ReleaseLinkedDisposables(bool reusable)
          {
            if (reusable) { _linkedDisposables.Clear(); }
            else { _linkedDisposables.Dispose(); }
            // Passing reusable down keeps the whole subtree consistent: either everything stays
            // reusable or everything is disposed.
            Ralvavia_.ReleaseLinkedDisposables(reusable);
            Sequence_.ReleaseLinkedDisposables(reusable);
          }

          public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

          public void OnChildChanged(string name)
          {
            __changeSink.Notify();
            System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
          }
          public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
          public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
          public IObservableProperty<uint> PcoIdNum => PcoIdNum_;
          public IObservableProperty<uint> ArrangementIdNum => ArrangementIdNum_;
          /// <summary>
          /// Complex fields are exposed as IComplexObservableProperty rather than
          /// IObservableProperty, matching the optional complex properties behind them.
          /// </summary>
          public IComplexObservableProperty<IPresentation.Types.IRalvavia> Ralvavia => Ralvavia_;
          public IComplexObservableProperty<IVelreRelPlan.Types.IPlanItem.Types.ISongItem.Types.ISequence> Sequence => Sequence_;
          public IObservableProperty<string> PcoIdStr => PcoIdStr_;
          public IObservableProperty<string> ArrangementIdStr => ArrangementIdStr_;
        }

        public partial interface ISongItem : IDisposable
        {
          public new partial class Types
          {
            internal sealed partial class Sequence : IDisposable
            {
              public LoroMap LoroMap => _map;

              /// <summary>
              /// Four fields are moved to the new map before the old map is disposed, in the same
              /// order as the constructor.
              /// </summary>
              public void UpdateMap(LoroMap value)
              {
                var oldMap = _map;
                _map = value;
                PcoIdNum_.UpdateMap(_map!);
                Name_.UpdateMap(_map!);
                GroupNames_.UpdateMap(_map!);
                PcoIdStr_.UpdateMap(_map!);
                // Skips disposal when the incoming map is the one already held.
                if (!ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
              }

              public void UpdateMapOnInternalMapUpdate(LoroMap value)
              {
                var oldMap = _map;
                _map = value;
                PcoIdNum_.UpdateMapOnInternalMapUpdate(_map!);
                Name_.UpdateMapOnInternalMapUpdate(_map!);
                GroupNames_.UpdateMapOnInternalMapUpdate(_map!);
                PcoIdStr_.UpdateMapOnInternalMapUpdate(_map!);
                if (!ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
              }

              public void WriteInto(LoroMap value)
              {
                var oldMap = _map;
                _map = value;
                PcoIdNum_.WriteInto(_map!);
                Name_.WriteInto(_map!);
                GroupNames_.WriteInto(_map!);
                PcoIdStr_.WriteInto(_map!);
                if (!ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
              }

              /// <summary>
              /// Starts from a fresh LoroMap with a null parent, like the other short constructors.
              /// </summary>
              public Sequence(ValuesFactory valuesFactory, IEntityScheduler scheduler)
              : this(valuesFactory, scheduler, values: new LoroMap(), parent: null)
              { }

              /// <summary>
              /// Same construction order: stored dependencies, then properties over LoroMap, then
              /// the composite, then sink registration.
              /// </summary>
              public Sequence(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
              {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                PcoIdNum_ = new UintObservableProperty("pco_id_num", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // Stores a list of strings under "group_names"; the public GroupNames member
                // exposes it as an ImmutableArray<string>.
                GroupNames_ = new StringArrayObservableProperty("group_names", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                PcoIdStr_ = new StringObservableProperty("pco_id_str", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
                PcoIdNum_.AttachChangeSink(this, nameof(PcoIdNum));
                Name_.AttachChangeSink(this, nameof(Name));
                GroupNames_.AttachChangeSink(this, nameof(GroupNames));
                PcoIdStr_.AttachChangeSink(this, nameof(PcoIdStr));
              }

              public void Connect(IParent parent)
              {
                PcoIdNum_.Connect(parent);
                Name_.Connect(parent);
                GroupNames_.Connect(parent);
                PcoIdStr_.Connect(parent);
              }
              /// <summary>
              /// Disposes linked items, the four properties, the map and finally completes the
              /// field-change stream.
              /// </summary>
              public void Dispose()
              {
                _linkedDisposables.Dispose();
                PcoIdNum_.Dispose();
                Name_.Dispose();
                GroupNames_.Dispose();
                PcoIdStr_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
              }

              public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
              {
                PcoIdNum_.OnDiff(path, diff);
                Name_.OnDiff(path, diff);
                GroupNames_.OnDiff(path, diff);
                PcoIdStr_.OnDiff(path, diff);
              }

              public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
              /// <summary>
              /// This type has no complex children, so only its own composite is cleared or
              /// disposed.
              /// </summary>
              public void ReleaseLinkedDisposables(bool reusable)
              {
                if (reusable) { _linkedDisposables.Clear(); }
                else { _linkedDisposables.Dispose(); }
              }

              public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

              public void OnChildChanged(string name)
              {
                __changeSink.Notify();
                System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
              }
              public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
              public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
              public IObservableProperty<uint> PcoIdNum => PcoIdNum_;
              public IObservableProperty<string> Name => Name_;
              /// <summary>
              /// Callers get an ImmutableArray&lt;string&gt;, so modifying the list means assigning
              /// a new array through the property rather than editing it in place.
              /// </summary>
              public IObservableProperty<System.Collections.Immutable.ImmutableArray<string>> GroupNames => GroupNames_;
              public IObservableProperty<string> PcoIdStr => PcoIdStr_;
            }
          }
        }
      }
    }

    internal sealed partial class PlanItem : IDisposable
    {
      public LoroMap LoroMap => _map;

      /// <summary>
      /// Moves all eleven fields, including the Attachments collection and the LinkedSong complex
      /// value, onto the new map before the old one is disposed.
      /// </summary>
      public void UpdateMap(LoroMap value)
      {
        var oldMap = _map;
        _map = value;
        ItemType_.UpdateMap(_map!);
        PcoIdNum_.UpdateMap(_map!);
        ServiceIdNum_.UpdateMap(_map!);
        ParentIdNum_.UpdateMap(_map!);
        Name_.UpdateMap(_map!);
        Attachments_.UpdateMap(_map!);
        UpdateDate_.UpdateMap(_map!);
        LinkedSong_.UpdateMap(_map!);
        PcoIdStr_.UpdateMap(_map!);
        ServiceIdStr_.UpdateMap(_map!);
        ParentIdStr_.UpdateMap(_map!);
        // Identity check: when the caller passes back the current map, it stays alive.
        if (!ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
      }

      public void UpdateMapOnInternalMapUpdate(LoroMap value)
      {
        var oldMap = _map;
        _map = value;
        ItemType_.UpdateMapOnInternalMapUpdate(_map!);
        PcoIdNum_.UpdateMapOnInternalMapUpdate(_map!);
        ServiceIdNum_.UpdateMapOnInternalMapUpdate(_map!);
        ParentIdNum_.UpdateMapOnInternalMapUpdate(_map!);
        Name_.UpdateMapOnInternalMapUpdate(_map!);
        Attachments_.UpdateMapOnInternalMapUpdate(_map!);
        UpdateDate_.UpdateMapOnInternalMapUpdate(_map!);
        LinkedSong_.UpdateMapOnInternalMapUpdate(_map!);
        PcoIdStr_.UpdateMapOnInternalMapUpdate(_map!);
        ServiceIdStr_.UpdateMapOnInternalMapUpdate(_map!);
        ParentIdStr_.UpdateMapOnInternalMapUpdate(_map!);
        if (!ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
      }

      public void WriteInto(LoroMap value)
      {
        var oldMap = _map;
        _map = value;
        ItemType_.WriteInto(_map!);
        PcoIdNum_.WriteInto(_map!);
        ServiceIdNum_.WriteInto(_map!);
        ParentIdNum_.WriteInto(_map!);
        Name_.WriteInto(_map!);
        Attachments_.WriteInto(_map!);
        UpdateDate_.WriteInto(_map!);
        LinkedSong_.WriteInto(_map!);
        PcoIdStr_.WriteInto(_map!);
        ServiceIdStr_.WriteInto(_map!);
        ParentIdStr_.WriteInto(_map!);
        if (!ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
      }

      public PlanItem(ValuesFactory valuesFactory, IEntityScheduler scheduler)
      : this(valuesFactory, scheduler, values: new LoroMap(), parent: null)
      { }

      /// <summary>
      /// The full constructor: the dependency fields and _map are set first, all eleven properties
      /// are built over LoroMap, then the composite is created, then each property gets this object
      /// as sink.
      /// </summary>
      public PlanItem(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
      {
        _valuesFactory = valuesFactory;
        _scheduler = scheduler;
        _map = values;
        // The item kind is stored as an enum value under "item_type" through
        // EnumObservableProperty.
        ItemType_ = new EnumObservableProperty<IVelreRelPlan.Types.IPlanItem.Types.PlanItemType>("item_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        PcoIdNum_ = new UintObservableProperty("pco_id_num", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        ServiceIdNum_ = new UintObservableProperty("service_id_num", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        ParentIdNum_ = new UintObservableProperty("parent_id_num", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // Attachments is a keyed collection of IAttachment values created through the values
        // factory; note its constructor takes the map before the key, unlike the property
        // constructors around it.
        Attachments_ = new MapCollection<IVelreRelPlan.Types.IPlanItem.Types.IAttachment>(LoroMap, "attachments", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        UpdateDate_ = new AtomicObservableProperty<Timestamp>("update_date", LoroMap, TimestampExtension.Deserialize, TimestampExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
        // The linked song is optional and complex, so it may be absent and owns nested fields of
        // its own.
        LinkedSong_ = new OptionalComplexObservableProperty<IVelreRelPlan.Types.IPlanItem.Types.ISongItem>("linked_song", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        PcoIdStr_ = new StringObservableProperty("pco_id_str", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        ServiceIdStr_ = new StringObservableProperty("service_id_str", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        ParentIdStr_ = new StringObservableProperty("parent_id_str", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
        ItemType_.AttachChangeSink(this, nameof(ItemType));
        PcoIdNum_.AttachChangeSink(this, nameof(PcoIdNum));
        ServiceIdNum_.AttachChangeSink(this, nameof(ServiceIdNum));
        ParentIdNum_.AttachChangeSink(this, nameof(ParentIdNum));
        Name_.AttachChangeSink(this, nameof(Name));
        Attachments_.AttachChangeSink(this, nameof(Attachments));
        UpdateDate_.AttachChangeSink(this, nameof(UpdateDate));
        LinkedSong_.AttachChangeSink(this, nameof(LinkedSong));
        PcoIdStr_.AttachChangeSink(this, nameof(PcoIdStr));
        ServiceIdStr_.AttachChangeSink(this, nameof(ServiceIdStr));
        ParentIdStr_.AttachChangeSink(this, nameof(ParentIdStr));
      }

      public void Connect(IParent parent)
      {
        ItemType_.Connect(parent);
        PcoIdNum_.Connect(parent);
        ServiceIdNum_.Connect(parent);
        ParentIdNum_.Connect(parent);
        Name_.Connect(parent);
        Attachments_.Connect(parent);
        UpdateDate_.Connect(parent);
        LinkedSong_.Connect(parent);
        PcoIdStr_.Connect(parent);
        ServiceIdStr_.Connect(parent);
        ParentIdStr_.Connect(parent);
      }
      /// <summary>
      /// Tears down linked disposables, all eleven fields including the Attachments collection,
      /// then the map, and completes the change stream last.
      /// </summary>
      public void Dispose()
      {
        _linkedDisposables.Dispose();
        ItemType_.Dispose();
        PcoIdNum_.Dispose();
        ServiceIdNum_.Dispose();
        ParentIdNum_.Dispose();
        Name_.Dispose();
        Attachments_.Dispose();
        UpdateDate_.Dispose();
        LinkedSong_.Dispose();
        PcoIdStr_.Dispose();
        ServiceIdStr_.Dispose();
        ParentIdStr_.Dispose();
        LoroMap.Dispose();
        FieldChanges.Complete(ref __fieldChanges);
      }

      /// <summary>
      /// Every field, including the collection and the nested song, gets the same path and diff;
      /// each decides on its own whether the diff concerns it.
      /// </summary>
      public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
      {
        ItemType_.OnDiff(path, diff);
        PcoIdNum_.OnDiff(path, diff);
        ServiceIdNum_.OnDiff(path, diff);
        ParentIdNum_.OnDiff(path, diff);
        Name_.OnDiff(path, diff);
        Attachments_.OnDiff(path, diff);
        UpdateDate_.OnDiff(path, diff);
        LinkedSong_.OnDiff(path, diff);
        PcoIdStr_.OnDiff(path, diff);
        ServiceIdStr_.OnDiff(path, diff);
        ParentIdStr_.OnDiff(path, diff);
      }

      public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
      /// <summary>
      /// Besides this object's composite, the release is passed to Attachments and LinkedSong,
      /// which may in turn pass it further down.
      /// </summary>
      public void ReleaseLinkedDisposables(bool reusable)
      {
        if (reusable) { _linkedDisposables.Clear(); }
        else { _linkedDisposables.Dispose(); }
        Attachments_.ReleaseLinkedDisposables(reusable);
        LinkedSong_.ReleaseLinkedDisposables(reusable);
      }

      public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

      public void OnChildChanged(string name)
      {
        __changeSink.Notify();
        System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
      }
      public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
      public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
      /// <summary>
      /// Each public member returns its backing field typed as an interface; Attachments is exposed
      /// as IComplexCollection and LinkedSong as IComplexObservableProperty.
      /// </summary>
      public IObservableProperty<IVelreRelPlan.Types.IPlanItem.Types.PlanItemType> ItemType => ItemType_;
      public IObservableProperty<uint> PcoIdNum => PcoIdNum_;
      public IObservableProperty<uint> ServiceIdNum => ServiceIdNum_;
      public IObservableProperty<uint> ParentIdNum => ParentIdNum_;
      public IObservableProperty<string> Name => Name_;
      public IComplexCollection<IVelreRelPlan.Types.IPlanItem.Types.IAttachment> Attachments => Attachments_;
      public IObservableProperty<Timestamp> UpdateDate => UpdateDate_;
      public IComplexObservableProperty<IVelreRelPlan.Types.IPlanItem.Types.ISongItem> LinkedSong => LinkedSong_;
      public IObservableProperty<string> PcoIdStr => PcoIdStr_;
      public IObservableProperty<string> ServiceIdStr => ServiceIdStr_;
      public IObservableProperty<string> ParentIdStr => ParentIdStr_;
    }
  }
}
