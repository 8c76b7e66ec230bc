/*
 * Wraps tagged Loro maps as disposable, observable playlist-node objects: Group, Item and Playlist
 * hold their fields as observable properties bound to one LoroMap, and the IKind, IItemType and
 * ILinkData variants each wrap one payload property chosen by the map's "__tag" entry.
 * KindFactory, ItemTypeFactory and LinkDataFactory read that tag to build the matching variant and
 * return null for a tag they do not list. Their default variant gets its tag only when the
 * pre-commit hook they hand back runs. Map swaps, diffs, Connect and linked-disposable release
 * pass from a wrapper down to the properties it holds, and property changes travel back up through
 * AttachChangeSink and OnChildChanged into WhenFieldChanges. Each wrapper owns its current map:
 * swapping in a different instance disposes the old one, and Dispose releases the map after what
 * was built on it.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;


public
  partial
  interface IPlaylistNode
  : IDisposable
{

  public
    partial
    class
    Types
  {

    internal
      sealed
      partial
      class
      Group
      : IDisposable
    {
      /// <summary>
      /// A later UpdateMap, UpdateMapOnInternalMapUpdate or WriteInto with a different map disposes
      /// the instance returned here, so callers should not keep this reference across a swap.
      /// </summary>
      public LoroMap LoroMap { get { return _map; } }
      /// <summary>
      /// Takes ownership of value and disposes the map held before. Passing the map already held is
      /// a no-op for disposal, because the reference check below skips Dispose when old and new are
      /// the same instance.
      /// </summary>
      public void UpdateMap(LoroMap value)
      {
        // The previous map is kept in a local so it can still be disposed after the field already
        // points at its replacement.
        var oldMap = this._map;
        this._map = value;
        // Without this identity check, re-passing the current map would dispose the map the node
        // is still bound to.
        if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
      }
      /// <summary>
      /// Same swap-and-dispose steps as UpdateMap. At this level the three swap methods differ only
      /// in which method they call on child properties, and this body calls none.
      /// </summary>
      public void UpdateMapOnInternalMapUpdate(LoroMap value)
      {
        var oldMap = this._map;
        this._map = value;
        if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
      }
      /// <summary>
      /// Same swap as UpdateMap: value becomes the bound map, and the old instance is disposed only
      /// if it is a different object.
      /// </summary>
      public void WriteInto(LoroMap value)
      {
        var oldMap = this._map;
        this._map = value;
        if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
      }




      /// <summary>
      /// Starts from a fresh empty LoroMap with no parent. The new map then belongs to this node
      /// and is disposed by Dispose or by the next swap to a different map.
      /// </summary>
      public Group(ValuesFactory valuesFactory, IEntityScheduler scheduler)
      : this(valuesFactory, scheduler, new LoroMap(), parent: null)
      {
      }
      /// <summary>
      /// Takes ownership of values, which Dispose or a later map swap will dispose. The
      /// linked-disposable set starts empty here and is filled through RegisterLinkedDisposable.
      /// </summary>
      public Group(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
      {
        this._valuesFactory = valuesFactory;
        this._scheduler = scheduler;

        this._map = values;
        this._linkedDisposables = new CompositeDisposable();
      }
      public void Connect(IParent parent)
      {
      }
      /// <summary>
      /// Linked disposables are released first, then the map, and the field-change stream is
      /// completed last, so subscribers see completion only after the node's resources are gone.
      /// </summary>
      public void Dispose()
      {
        _linkedDisposables.Dispose();

        LoroMap.Dispose();

        // Passing the backing field by ref lets FieldChanges read and update the stored field
        // itself rather than a copy of the reference.
        FieldChanges.Complete(ref __fieldChanges);
      }

      public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
      {
      }
      /// <summary>
      /// Adds disposable to this node's composite through LinkedDisposableEntry and returns the
      /// handle that helper gives back. Anything still registered is disposed by Dispose or by
      /// ReleaseLinkedDisposables.
      /// </summary>
      public IDisposable RegisterLinkedDisposable(IDisposable disposable)
      {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
      }
      /// <summary>
      /// reusable picks CompositeDisposable.Clear, which disposes every registered item but keeps
      /// the composite open for new registrations. Otherwise Dispose is used, which also closes it,
      /// so anything added afterwards is disposed at once.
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
      }
      /// <summary>
      /// Records the parent sink and the name this node reports under. OnChildChanged later
      /// notifies that sink.
      /// </summary>
      public void AttachChangeSink(IChangeSink sink, string name)
      {
        __changeSink.Attach(sink, name);
      }
      /// <summary>
      /// Called by child properties with their field name. The parent sink is notified first, then
      /// the name is pushed to WhenFieldChanges subscribers.
      /// </summary>
      public void OnChildChanged(string name)
      {
        __changeSink.Notify();
        // Volatile.Read takes a fresh read of the backing field that FieldChanges writes by ref.
        // When the field is null, the null-conditional call pushes the name nowhere.
        Volatile.Read(in __fieldChanges)?.OnNext(name);
      }
      /// <summary>
      /// Built by FieldChanges.Observe on the same backing field that OnChildChanged reads and
      /// Dispose completes, so subscribers, change pushes and completion all meet on that one
      /// field.
      /// </summary>
      public IObservable<string> WhenFieldChanges
      {
        get
        {
          return FieldChanges.Observe(ref __fieldChanges);
        }
      }
      /// <summary>
      /// Drops the field name and emits Unit.Default once per field change, for callers that only
      /// need to know that something changed.
      /// </summary>
      public IObservable<Unit> WhenChangeHappens
      {
        get
        {
          return WhenFieldChanges.Select(_ => Unit.Default);
        }
      }
    }
    internal
      sealed
      partial
      class
      Item
      : IDisposable
    {
      /// <summary>
      /// Returns the map currently shared with IsHidden_ and ItemType_. A swap to a different map
      /// disposes what this returned before.
      /// </summary>
      public LoroMap LoroMap { get { return _map; } }
      /// <summary>
      /// Swaps in value and hands it to both IsHidden_ and ItemType_ before the old map is
      /// disposed, so the properties are rebound while the old instance still exists. Example:
      /// passing the map already held rebinds both properties to it and disposes nothing.
      /// </summary>
      public void UpdateMap(LoroMap value)
      {
        var oldMap = this._map;
        this._map = value;
        // _map already holds value from the line above, so both properties receive the new map,
        // not the old one.
        this.IsHidden_.UpdateMap(_map);
        this.ItemType_.UpdateMap(_map);
        if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
      }
      /// <summary>
      /// Same order as UpdateMap: assign, rebind both properties, dispose the old map if it
      /// differs. The difference is that each property's UpdateMapOnInternalMapUpdate is called
      /// instead of its UpdateMap.
      /// </summary>
      public void UpdateMapOnInternalMapUpdate(LoroMap value)
      {
        var oldMap = this._map;
        this._map = value;
        this.IsHidden_.UpdateMapOnInternalMapUpdate(_map);
        this.ItemType_.UpdateMapOnInternalMapUpdate(_map);
        if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
      }
      /// <summary>
      /// Rebinds to value and calls WriteInto on both properties with it. What each property puts
      /// into the map is decided by the property classes, not here.
      /// </summary>
      public void WriteInto(LoroMap value)
      {
        var oldMap = this._map;
        this._map = value;
        this.IsHidden_.WriteInto(_map);
        this.ItemType_.WriteInto(_map);
        if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
      }




      /// <summary>
      /// Uses a fresh empty LoroMap and no parent. Both field properties are then built over that
      /// empty map by the full constructor.
      /// </summary>
      public Item(ValuesFactory valuesFactory, IEntityScheduler scheduler)
      : this(valuesFactory, scheduler, new LoroMap(), parent: null)
      {
      }
      /// <summary>
      /// Order matters here: _map is assigned before the properties are built, because they receive
      /// the LoroMap getter's result. Change sinks are attached only after both properties exist.
      /// </summary>
      public Item(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
      {
        this._valuesFactory = valuesFactory;
        this._scheduler = scheduler;
        this._map = values;
        // IsHidden is stored under the map key "is_hidden" but reports changes under "IsHidden",
        // the name given to AttachChangeSink below. Map keys and reported field names can
        // therefore differ.
        this.IsHidden_ = new BoolObservableProperty("is_hidden", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
        // ItemType is an optional union stored under key "ItemType". The ItemTypeFactory handed in
        // supplies the variants it can hold, chosen by a "__tag" entry.
        this.ItemType_ = new OptionalUnionObservableProperty<IPlaylistNode.Types.IItem.Types.IItemType>("ItemType", LoroMap, new IPlaylistNode.Types.IItem.Types.ItemTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
        this._linkedDisposables = new CompositeDisposable();
        // Registers this node as each property's sink, so a change in either property arrives at
        // OnChildChanged carrying the name given here.
        this.IsHidden_.AttachChangeSink(this, "IsHidden");
        this.ItemType_.AttachChangeSink(this, "ItemType");
      }
      /// <summary>
      /// Forwards parent to both field properties; this body stores nothing on the node itself.
      /// </summary>
      public void Connect(IParent parent)
      {
        this.IsHidden_.Connect(parent);
        this.ItemType_.Connect(parent);
      }
      /// <summary>
      /// Linked disposables go first, then the two properties, then the map they were built over,
      /// and finally the field-change stream. Properties are therefore disposed before the map they
      /// read.
      /// </summary>
      public void Dispose()
      {
        _linkedDisposables.Dispose();

        IsHidden_.Dispose();
        ItemType_.Dispose();


        LoroMap.Dispose();

        FieldChanges.Complete(ref __fieldChanges);
      }

      /// <summary>
      /// The same path and diff go to both properties without filtering. Any check of whether a
      /// diff concerns a property's key happens inside that property.
      /// </summary>
      public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
      {
        this.IsHidden_.OnDiff(path, diff);
        this.ItemType_.OnDiff(path, diff);
      }
      public IDisposable RegisterLinkedDisposable(IDisposable disposable)
      {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
      }
      /// <summary>
      /// This node's own composite is cleared or disposed first. The call is then forwarded to
      /// ItemType_ only, whose current variant passes it on to its payload.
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
        this.ItemType_.ReleaseLinkedDisposables(reusable);
      }
      public void AttachChangeSink(IChangeSink sink, string name)
      {
        __changeSink.Attach(sink, name);
      }
      /// <summary>
      /// Receives "IsHidden" or "ItemType" from the sinks wired in the constructor. Example: a
      /// change reported by IsHidden_ notifies the parent sink, then emits "IsHidden" on
      /// WhenFieldChanges.
      /// </summary>
      public void OnChildChanged(string name)
      {
        __changeSink.Notify();
        Volatile.Read(in __fieldChanges)?.OnNext(name);
      }
      public IObservable<string> WhenFieldChanges
      {
        get
        {
          // Shares the backing field that OnChildChanged reads and Dispose completes.
          return FieldChanges.Observe(ref __fieldChanges);
        }
      }
      public IObservable<Unit> WhenChangeHappens
      {
        get
        {
          // One Unit per field change, whichever of the two fields it came from.
          return WhenFieldChanges.Select(_ => Unit.Default);
        }
      }
      /// <summary>
      /// Returns the same property instance for the node's whole life. The swap methods rebind this
      /// instance rather than replacing it.
      /// </summary>
      public IObservableProperty<bool> IsHidden { get { return this.IsHidden_; } }
      /// <summary>
      /// Like IsHidden, this object is rebound on map swaps, not recreated, so a reference to it
      /// stays the live one.
      /// </summary>
      public IComplexObservableProperty<IPlaylistNode.Types.IItem.Types.IItemType> ItemType { get { return this.ItemType_; } }
    }
    internal
      sealed
      partial
      class
      Playlist
      : IDisposable
    {
      /// <summary>
      /// The map returned here is shared with LinkData_ and is disposed by the next swap to a
      /// different instance.
      /// </summary>
      public LoroMap LoroMap { get { return _map; } }
      /// <summary>
      /// Rebinds LinkData_ to value before disposing the old map if it is a different instance.
      /// LinkData is the only child these bodies forward to.
      /// </summary>
      public void UpdateMap(LoroMap value)
      {
        var oldMap = this._map;
        this._map = value;
        this.LinkData_.UpdateMap(_map);
        if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
      }
      /// <summary>
      /// Same steps as UpdateMap, but calls LinkData_'s UpdateMapOnInternalMapUpdate instead.
      /// </summary>
      public void UpdateMapOnInternalMapUpdate(LoroMap value)
      {
        var oldMap = this._map;
        this._map = value;
        this.LinkData_.UpdateMapOnInternalMapUpdate(_map);
        if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
      }
      /// <summary>
      /// Assigns value, lets LinkData_ write into it, then disposes the previous map if it differs.
      /// </summary>
      public void WriteInto(LoroMap value)
      {
        var oldMap = this._map;
        this._map = value;
        this.LinkData_.WriteInto(_map);
        if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
      }




      /// <summary>
      /// Starts from an empty map with no parent; LinkData_ is built over that map by the full
      /// constructor.
      /// </summary>
      public Playlist(ValuesFactory valuesFactory, IEntityScheduler scheduler)
      : this(valuesFactory, scheduler, new LoroMap(), parent: null)
      {
      }
      /// <summary>
      /// _map is set before LinkData_ is built, because the property receives the LoroMap getter's
      /// result.
      /// </summary>
      public Playlist(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
      {
        this._valuesFactory = valuesFactory;
        this._scheduler = scheduler;
        this._map = values;
        // LinkData is an optional union under key "LinkData". LinkDataFactory supplies its
        // variants, picked by a "__tag" entry.
        this.LinkData_ = new OptionalUnionObservableProperty<IPlaylistNode.Types.IPlaylist.Types.ILinkData>("LinkData", LoroMap, new IPlaylistNode.Types.IPlaylist.Types.LinkDataFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
        this._linkedDisposables = new CompositeDisposable();
        // With this sink in place, a change in the link property reaches OnChildChanged under the
        // name "LinkData".
        this.LinkData_.AttachChangeSink(this, "LinkData");
      }
      public void Connect(IParent parent)
      {
        // Forwards parent to the single link property; nothing else is connected in this body.
        this.LinkData_.Connect(parent);
      }
      /// <summary>
      /// Linked disposables, then the link property, then the map, then the field-change stream, so
      /// the property is gone before its map is disposed.
      /// </summary>
      public void Dispose()
      {
        _linkedDisposables.Dispose();

        this.LinkData_.Dispose();

        LoroMap.Dispose();

        FieldChanges.Complete(ref __fieldChanges);
      }

      /// <summary>
      /// Diffs are passed on unfiltered to the one property this node forwards to.
      /// </summary>
      public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
      {
        this.LinkData_.OnDiff(path, diff);
      }
      public IDisposable RegisterLinkedDisposable(IDisposable disposable)
      {
        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
      }
      /// <summary>
      /// The node's own registrations are released first, then the same reusable flag is forwarded
      /// to LinkData_ and its current variant.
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
        this.LinkData_.ReleaseLinkedDisposables(reusable);
      }
      public void AttachChangeSink(IChangeSink sink, string name)
      {
        __changeSink.Attach(sink, name);
      }
      /// <summary>
      /// "LinkData" is the only name registered in the constructor, so that is the name a change
      /// from the link property carries.
      /// </summary>
      public void OnChildChanged(string name)
      {
        __changeSink.Notify();
        Volatile.Read(in __fieldChanges)?.OnNext(name);
      }
      public IObservable<string> WhenFieldChanges
      {
        get
        {
          return FieldChanges.Observe(ref __fieldChanges);
        }
      }
      public IObservable<Unit> WhenChangeHappens
      {
        get
        {
          return WhenFieldChanges.Select(_ => Unit.Default);
        }
      }
      /// <summary>
      /// Returns the property object itself; the swap methods rebind it and never replace it.
      /// </summary>
      public IComplexObservableProperty<IPlaylistNode.Types.IPlaylist.Types.ILinkData> LinkData { get { return this.LinkData_; } }
    }
    internal
    partial
    class
    KindFactory
    {
      /// <summary>
      /// Keeps the values factory and scheduler so every variant it builds gets the same pair.
      /// </summary>
      public KindFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
      {
        this._valuesFactory = valuesFactory;
        this._scheduler = scheduler;
      }
      /// <summary>
      /// Reads "__tag" as a string and picks the IKind variant. Each variant accepts its plain tag
      /// and one suffixed spelling, and the chosen variant receives map and parent and then owns
      /// the map. Example: "item__5" yields IKind.Item, while an unlisted tag such as "folder"
      /// falls to the discard arm and returns null.
      /// </summary>
      public IKind? CreateInstance(LoroMap map, IParent? parent = null)
      {
        return map.Read("__tag", entry => entry.ToStringValue()) switch
        {
          "group" => new IKind.Group(_valuesFactory, _scheduler, map, parent),
          "group__3" => new IKind.Group(_valuesFactory, _scheduler, map, parent),
          "playlist" => new IKind.Playlist(_valuesFactory, _scheduler, map, parent),
          "playlist__4" => new IKind.Playlist(_valuesFactory, _scheduler, map, parent),
          "item" => new IKind.Item(_valuesFactory, _scheduler, map, parent),
          "item__5" => new IKind.Item(_valuesFactory, _scheduler, map, parent),
          _ => null
        };
      }
      /// <summary>
      /// This is the key CreateInstance switches on and that CreateDefault's hook and each
      /// variant's InitializeMap write, so all of them must keep using the same string.
      /// </summary>
      public string SelectionKey
      {
        get
        {
          return "__tag";
        }
      }
      /// <summary>
      /// Returns a Group over map right away but does not write its tag. The tag is written only
      /// when the returned hook runs, after the caller's own hook. Example: with preCommitHook
      /// null, the new hook just inserts "__tag" = "group".
      /// </summary>
      public IKind CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action? updatedPreCommitHook)
      {
        // The lambda captures map and the original hook, so the tag lands in the same map the
        // returned Group is bound to, and the earlier hook still runs first.
        updatedPreCommitHook = () => { preCommitHook?.Invoke(); map.Insert("__tag", "group".ToLoroValueLike()); };
        return new IKind.Group(_valuesFactory, _scheduler, map, parent);
      }
    }

    public
    partial interface IKind : IDisposable
    {
      internal
      partial
      class
      Group : IDisposable
      {
        /// <summary>
        /// Returns the map that holds both "__tag" and the "group" payload.
        /// </summary>
        public LoroMap LoroMap
        {
          get
          {
            return _map;
          }
        }

        /// <summary>
        /// The wrapper and its payload property share one map: the property is rebound to the new
        /// map, then the old map is disposed if it is a different instance.
        /// </summary>
        public void UpdateMap(LoroMap value)
        {
          var oldMap = this._map;
          this._map = value;
          this._Group_.UpdateMap(_map);
          if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
        }
        /// <summary>
        /// Same rebinding as UpdateMap, forwarded through the payload property's
        /// UpdateMapOnInternalMapUpdate.
        /// </summary>
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
          var oldMap = this._map;
          this._map = value;
          this._Group_.UpdateMapOnInternalMapUpdate(_map);
          if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
        }
        /// <summary>
        /// Rebinds and asks the payload property to write into value; the old map is disposed
        /// afterwards if it differs.
        /// </summary>
        public void WriteInto(LoroMap value)
        {
          var oldMap = this._map;
          this._map = value;
          this._Group_.WriteInto(_map);
          if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
        }

        /// <summary>
        /// Builds the map for the short constructor with "__tag" already set to "group", so
        /// KindFactory.CreateInstance maps it back to IKind.Group.
        /// </summary>
        static LoroMap InitializeMap()
        {
          var map = new LoroMap();
          map.Insert("__tag", "group".ToLoroValueLike());
          return map;
        }

        public Group(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, InitializeMap(), parent: null)
        {
        }
        /// <summary>
        /// The payload is stored under key "group" inside the same map that carries "__tag", so tag
        /// and payload sit side by side. This constructor writes no tag; a map passed in keeps
        /// whatever tag it already has.
        /// </summary>
        public Group(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
        {
          this._valuesFactory = valuesFactory;
          this._scheduler = scheduler;
          this._map = values;
          this._Group_ = new ComplexObservableProperty<IPlaylistNode.Types.IGroup>("group", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        }
        public void Connect(IParent parent)
        {
          // The payload property is this wrapper's only child, so connecting it is all that is
          // done.
          _Group_.Connect(parent);
        }
        /// <summary>
        /// The payload property is disposed before the map it reads. This body touches no
        /// linked-disposable set or field-change stream.
        /// </summary>
        public void Dispose()
        {
          _Group_.Dispose();

          LoroMap.Dispose();
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
        {
          // Diffs go straight to the payload property.
          _Group_.OnDiff(path, diff);
        }
        public void ReleaseLinkedDisposables(bool reusable)
        {
          // Release is delegated to the payload property, not handled by this wrapper.
          _Group_.ReleaseLinkedDisposables(reusable);
        }
        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        {
          // Reads the current Value and registers on it, so the registration belongs to whatever
          // payload object Value returns at call time.
          return _Group_.Value.RegisterLinkedDisposable(disposable);
        }
        public IObservable<Unit> WhenChangeHappens
        {
          get
          {
            // Passes the payload property's change stream through unchanged.
            return _Group_.WhenChangeHappens;
          }
        }
        public void AttachChangeSink(IChangeSink sink, string name)
        {
          // The parent sink is attached to the payload property directly, so payload changes skip
          // this wrapper on the way up.
          _Group_.AttachChangeSink(sink, name);
        }
        public IObservable<string> WhenFieldChanges
        {
          get
          {
            // Drops the first emission from the payload's WhenChangeHappens and reports each later
            // one as the single field name "Value". Example: emissions A, B, C yield "Value"
            // twice.
            return _Group_.WhenChangeHappens.Skip(1).Select(_ => "Value");
          }
        }
        public IObservable<IPlaylistNode.Types.IGroup> WhenValueChanges
        {
          get
          {
            return _Group_.WhenValueChanges;
          }
        }
        public IPlaylistNode.Types.IGroup Value
        {
          get
          {
            return this._Group_.Value;
          }
        }
        /// <summary>
        /// Replacement goes through the payload property. This method does not touch "__tag", so
        /// the variant kind stays group.
        /// </summary>
        public void Set(IPlaylistNode.Types.IGroup value)
        {
          this._Group_.Set(value);
        }
      }
      internal
        partial
        class
        Playlist : IDisposable
      {
        public LoroMap LoroMap
        {
          get
          {
            return _map;
          }
        }

        /// <summary>
        /// Rebinds the "playlist" payload property to value, then disposes the old map if it is
        /// another instance.
        /// </summary>
        public void UpdateMap(LoroMap value)
        {
          var oldMap = this._map;
          this._map = value;
          this._Playlist_.UpdateMap(_map);
          if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
        }
        /// <summary>
        /// Same swap, forwarded through the payload property's UpdateMapOnInternalMapUpdate.
        /// </summary>
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
          var oldMap = this._map;
          this._map = value;
          this._Playlist_.UpdateMapOnInternalMapUpdate(_map);
          if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
        }
        /// <summary>
        /// Rebinds, lets the payload write into value, then disposes the old map if it differs.
        /// </summary>
        public void WriteInto(LoroMap value)
        {
          var oldMap = this._map;
          this._map = value;
          this._Playlist_.WriteInto(_map);
          if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
        }

        /// <summary>
        /// Pre-tags a fresh map with "playlist", which KindFactory.CreateInstance maps to
        /// IKind.Playlist.
        /// </summary>
        static LoroMap InitializeMap()
        {
          var map = new LoroMap();
          map.Insert("__tag", "playlist".ToLoroValueLike());
          return map;
        }

        public Playlist(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, InitializeMap(), parent: null)
        {
        }
        /// <summary>
        /// The payload sits under key "playlist" beside "__tag" in the same map; no tag is written
        /// for a map passed in.
        /// </summary>
        public Playlist(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
        {
          this._valuesFactory = valuesFactory;
          this._scheduler = scheduler;
          this._map = values;
          this._Playlist_ = new ComplexObservableProperty<IPlaylistNode.Types.IPlaylist>("playlist", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        }
        public void Connect(IParent parent)
        {
          _Playlist_.Connect(parent);
        }
        /// <summary>
        /// Payload property first, then the map it was built on.
        /// </summary>
        public void Dispose()
        {
          _Playlist_.Dispose();

          LoroMap.Dispose();
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
        {
          _Playlist_.OnDiff(path, diff);
        }
        public void ReleaseLinkedDisposables(bool reusable)
        {
          _Playlist_.ReleaseLinkedDisposables(reusable);
        }
        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        {
          // Registration goes to the payload object current at call time, via Value.
          return _Playlist_.Value.RegisterLinkedDisposable(disposable);
        }
        public IObservable<Unit> WhenChangeHappens
        {
          get
          {
            return _Playlist_.WhenChangeHappens;
          }
        }
        public void AttachChangeSink(IChangeSink sink, string name)
        {
          _Playlist_.AttachChangeSink(sink, name);
        }
        public IObservable<string> WhenFieldChanges
        {
          get
          {
            // The first payload change emission is skipped; every later one is reported as
            // "Value".
            return _Playlist_.WhenChangeHappens.Skip(1).Select(_ => "Value");
          }
        }
        public IObservable<IPlaylistNode.Types.IPlaylist> WhenValueChanges
        {
          get
          {
            return _Playlist_.WhenValueChanges;
          }
        }
        public IPlaylistNode.Types.IPlaylist Value
        {
          get
          {
            return this._Playlist_.Value;
          }
        }
        /// <summary>
        /// Only the payload is replaced; the "__tag" entry is not written here.
        /// </summary>
        public void Set(IPlaylistNode.Types.IPlaylist value)
        {
          this._Playlist_.Set(value);
        }
      }
      internal
        partial
        class
        Item : IDisposable
      {
        public LoroMap LoroMap
        {
          get
          {
            return _map;
          }
        }

        /// <summary>
        /// Rebinds the "item" payload property first, so it never lags behind this wrapper's map.
        /// </summary>
        public void UpdateMap(LoroMap value)
        {
          var oldMap = this._map;
          this._map = value;
          this._Item_.UpdateMap(_map);
          if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
        }
        /// <summary>
        /// Same order as UpdateMap, using the payload property's UpdateMapOnInternalMapUpdate.
        /// </summary>
        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
          var oldMap = this._map;
          this._map = value;
          this._Item_.UpdateMapOnInternalMapUpdate(_map);
          if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
        }
        /// <summary>
        /// Rebinds and forwards WriteInto to the payload property before the old map is disposed.
        /// </summary>
        public void WriteInto(LoroMap value)
        {
          var oldMap = this._map;
          this._map = value;
          this._Item_.WriteInto(_map);
          if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
        }

        /// <summary>
        /// Pre-tags a fresh map with "item" so the short constructor yields a map KindFactory
        /// recognises as IKind.Item.
        /// </summary>
        static LoroMap InitializeMap()
        {
          var map = new LoroMap();
          map.Insert("__tag", "item".ToLoroValueLike());
          return map;
        }

        public Item(ValuesFactory valuesFactory, IEntityScheduler scheduler)
        : this(valuesFactory, scheduler, InitializeMap(), parent: null)
        {
        }
        /// <summary>
        /// The payload lives under key "item" in the tagged map; this constructor trusts the tag
        /// already in values.
        /// </summary>
        public Item(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
        {
          this._valuesFactory = valuesFactory;
          this._scheduler = scheduler;
          this._map = values;
          this._Item_ = new ComplexObservableProperty<IPlaylistNode.Types.IItem>("item", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
        }
        public void Connect(IParent parent)
        {
          _Item_.Connect(parent);
        }
        /// <summary>
        /// Disposes the payload property, then the shared map.
        /// </summary>
        public void Dispose()
        {
          _Item_.Dispose();

          LoroMap.Dispose();
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
        {
          _Item_.OnDiff(path, diff);
        }
        public void ReleaseLinkedDisposables(bool reusable)
        {
          _Item_.ReleaseLinkedDisposables(reusable);
        }
        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        {
          // Registers on the payload returned by Value right now; release happens with that
          // payload's own linked set.
          return _Item_.Value.RegisterLinkedDisposable(disposable);
        }
        public IObservable<Unit> WhenChangeHappens
        {
          get
          {
            return _Item_.WhenChangeHappens;
          }
        }
        public void AttachChangeSink(IChangeSink sink, string name)
        {
          _Item_.AttachChangeSink(sink, name);
        }
        public IObservable<string> WhenFieldChanges
        {
          get
          {
            // Skip(1) drops the first emission; later ones become the field name "Value".
            return _Item_.WhenChangeHappens.Skip(1).Select(_ => "Value");
          }
        }
        public IObservable<IPlaylistNode.Types.IItem> WhenValueChanges
        {
          get
          {
            return _Item_.WhenValueChanges;
          }
        }
        public IPlaylistNode.Types.IItem Value
        {
          get
          {
            return this._Item_.Value;
          }
        }
        public void Set(IPlaylistNode.Types.IItem value)
        {
          this._Item_.Set(value);
        }
      }
    }

    public
    partial interface IItem : IDisposable
    {
      public
        partial class
        Types
      {

        /// <summary>
        /// The ItemType variants are header, presentation, cue, velrerel and placeholder.
        /// Each stores its payload under its plain tag.
        /// </summary>
        public
        partial interface IItemType : IDisposable
        {
          internal
            partial
            class
            Header : IDisposable
          {
            public LoroMap LoroMap
            {
              get
              {
                return _map;
              }
            }

            /// <summary>
            /// Rebinds the "header" payload property, then disposes the old map if it is a distinct
            /// instance.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._Header_.UpdateMap(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            /// <summary>
            /// Same swap, passed down through UpdateMapOnInternalMapUpdate.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._Header_.UpdateMapOnInternalMapUpdate(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            /// <summary>
            /// Forwards WriteInto to the payload property with the new map before disposing the old
            /// one.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._Header_.WriteInto(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }

            /// <summary>
            /// Pre-tags with "header", the tag ItemTypeFactory also writes for its default variant.
            /// </summary>
            static LoroMap InitializeMap()
            {
              var map = new LoroMap();
              map.Insert("__tag", "header".ToLoroValueLike());
              return map;
            }

            public Header(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, InitializeMap(), parent: null)
            {
            }
            /// <summary>
            /// Payload type is IPlaylistItem.Types.IHeader, stored under "header" in the same map
            /// as the tag.
            /// </summary>
            public Header(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
              this._valuesFactory = valuesFactory;
              this._scheduler = scheduler;
              this._map = values;
              this._Header_ = new ComplexObservableProperty<IPlaylistItem.Types.IHeader>("header", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            }
            public void Connect(IParent parent)
            {
              _Header_.Connect(parent);
            }
            /// <summary>
            /// Payload property before map, so the property is disposed while its map still exists.
            /// </summary>
            public void Dispose()
            {
              _Header_.Dispose();

              LoroMap.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
              _Header_.OnDiff(path, diff);
            }
            public void ReleaseLinkedDisposables(bool reusable)
            {
              _Header_.ReleaseLinkedDisposables(reusable);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
              // Registration is made on the payload object Value returns at call time.
              return _Header_.Value.RegisterLinkedDisposable(disposable);
            }
            public IObservable<Unit> WhenChangeHappens
            {
              get
              {
                return _Header_.WhenChangeHappens;
              }
            }
            public void AttachChangeSink(IChangeSink sink, string name)
            {
              _Header_.AttachChangeSink(sink, name);
            }
            public IObservable<string> WhenFieldChanges
            {
              get
              {
                // Only changes after the first emission are reported, each under the name "Value".
                return _Header_.WhenChangeHappens.Skip(1).Select(_ => "Value");
              }
            }
            public IObservable<IPlaylistItem.Types.IHeader> WhenValueChanges
            {
              get
              {
                return _Header_.WhenValueChanges;
              }
            }
            public IPlaylistItem.Types.IHeader Value
            {
              get
              {
                return this._Header_.Value;
              }
            }
            public void Set(IPlaylistItem.Types.IHeader value)
            {
              this._Header_.Set(value);
            }
          }
          internal
            partial
            class
            Presentation : IDisposable
          {
            public LoroMap LoroMap
            {
              get
              {
                return _map;
              }
            }

            /// <summary>
            /// Rebinds the "presentation" payload property before disposing a different old map.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._Presentation_.UpdateMap(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            /// <summary>
            /// Same order as UpdateMap, through the payload's UpdateMapOnInternalMapUpdate.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._Presentation_.UpdateMapOnInternalMapUpdate(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            public void WriteInto(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._Presentation_.WriteInto(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }

            /// <summary>
            /// Pre-tags with "presentation" so ItemTypeFactory rebuilds this variant from the map.
            /// </summary>
            static LoroMap InitializeMap()
            {
              var map = new LoroMap();
              map.Insert("__tag", "presentation".ToLoroValueLike());
              return map;
            }

            public Presentation(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, InitializeMap(), parent: null)
            {
            }
            /// <summary>
            /// The payload, an IPlaylistItem.Types.IPresentation, sits under "presentation" next to
            /// the tag.
            /// </summary>
            public Presentation(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
              this._valuesFactory = valuesFactory;
              this._scheduler = scheduler;
              this._map = values;
              this._Presentation_ = new ComplexObservableProperty<IPlaylistItem.Types.IPresentation>("presentation", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            }
            public void Connect(IParent parent)
            {
              _Presentation_.Connect(parent);
            }
            /// <summary>
            /// Payload property first, then map.
            /// </summary>
            public void Dispose()
            {
              _Presentation_.Dispose();

              LoroMap.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
              _Presentation_.OnDiff(path, diff);
            }
            public void ReleaseLinkedDisposables(bool reusable)
            {
              _Presentation_.ReleaseLinkedDisposables(reusable);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
              return _Presentation_.Value.RegisterLinkedDisposable(disposable);
            }
            public IObservable<Unit> WhenChangeHappens
            {
              get
              {
                return _Presentation_.WhenChangeHappens;
              }
            }
            public void AttachChangeSink(IChangeSink sink, string name)
            {
              _Presentation_.AttachChangeSink(sink, name);
            }
            public IObservable<string> WhenFieldChanges
            {
              get
              {
                // First payload emission dropped; each later one is reported as "Value".
                return _Presentation_.WhenChangeHappens.Skip(1).Select(_ => "Value");
              }
            }
            public IObservable<IPlaylistItem.Types.IPresentation> WhenValueChanges
            {
              get
              {
                return _Presentation_.WhenValueChanges;
              }
            }
            public IPlaylistItem.Types.IPresentation Value
            {
              get
              {
                return this._Presentation_.Value;
              }
            }
            public void Set(IPlaylistItem.Types.IPresentation value)
            {
              this._Presentation_.Set(value);
            }
          }
          internal
            partial
            class
            Cue : IDisposable
          {
            public LoroMap LoroMap
            {
              get
              {
                return _map;
              }
            }

            /// <summary>
            /// Rebinds the "cue" payload property, then disposes the old map if it differs from
            /// value.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._Cue_.UpdateMap(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._Cue_.UpdateMapOnInternalMapUpdate(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            public void WriteInto(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._Cue_.WriteInto(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }

            /// <summary>
            /// Pre-tags with "cue", one of the two spellings ItemTypeFactory maps to IItemType.Cue.
            /// </summary>
            static LoroMap InitializeMap()
            {
              var map = new LoroMap();
              map.Insert("__tag", "cue".ToLoroValueLike());
              return map;
            }

            public Cue(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, InitializeMap(), parent: null)
            {
            }
            /// <summary>
            /// Stores the cue payload under "cue" in the tagged map; no tag is written for a map
            /// passed in.
            /// </summary>
            public Cue(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
              this._valuesFactory = valuesFactory;
              this._scheduler = scheduler;
              this._map = values;
              // global:: makes ICue resolve from the root namespace rather than against types
              // nested in the enclosing declarations.
              this._Cue_ = new ComplexObservableProperty<global::Pro.Entity.ICue>("cue", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            }
            public void Connect(IParent parent)
            {
              _Cue_.Connect(parent);
            }
            public void Dispose()
            {
              _Cue_.Dispose();

              LoroMap.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
              _Cue_.OnDiff(path, diff);
            }
            public void ReleaseLinkedDisposables(bool reusable)
            {
              _Cue_.ReleaseLinkedDisposables(reusable);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
              // Registers on the current cue payload returned by Value.
              return _Cue_.Value.RegisterLinkedDisposable(disposable);
            }
            public IObservable<Unit> WhenChangeHappens
            {
              get
              {
                return _Cue_.WhenChangeHappens;
              }
            }
            public void AttachChangeSink(IChangeSink sink, string name)
            {
              _Cue_.AttachChangeSink(sink, name);
            }
            public IObservable<string> WhenFieldChanges
            {
              get
              {
                // Skips the first payload change and reports later ones as "Value".
                return _Cue_.WhenChangeHappens.Skip(1).Select(_ => "Value");
              }
            }
            public IObservable<global::Pro.Entity.ICue> WhenValueChanges
            {
              get
              {
                return _Cue_.WhenValueChanges;
              }
            }
            public global::Pro.Entity.ICue Value
            {
              get
              {
                return this._Cue_.Value;
              }
            }
            public void Set(global::Pro.Entity.ICue value)
            {
              this._Cue_.Set(value);
            }
          }
          internal
            partial
            class
            VelreRel : IDisposable
          {
            public LoroMap LoroMap
            {
              get
              {
                return _map;
              }
            }

            /// <summary>
            /// Rebinds the "velrerel" payload property before the old map, if distinct, is
            /// disposed.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._VelreRel_.UpdateMap(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._VelreRel_.UpdateMapOnInternalMapUpdate(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            /// <summary>
            /// WriteInto goes to the payload property with the new map before disposal of the old
            /// one.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._VelreRel_.WriteInto(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }

            /// <summary>
            /// Writing the tag here lets ItemTypeFactory match a VelreRel built with the
            /// short constructor.
            /// </summary>
            static LoroMap InitializeMap()
            {
              var map = new LoroMap();
              map.Insert("__tag", "velrerel".ToLoroValueLike());
              return map;
            }

            public VelreRel(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, InitializeMap(), parent: null)
            {
            }
            /// <summary>
            /// The IPlaylistItem.Types.IVelreRel payload is stored under "velrerel" beside the tag.
            /// </summary>
            public VelreRel(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
              this._valuesFactory = valuesFactory;
              this._scheduler = scheduler;
              this._map = values;
              this._VelreRel_ = new ComplexObservableProperty<IPlaylistItem.Types.IVelreRel>("velrerel", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            }
            public void Connect(IParent parent)
            {
              _VelreRel_.Connect(parent);
            }
            /// <summary>
            /// Payload property first, then the map it was built on.
            /// </summary>
            public void Dispose()
            {
              _VelreRel_.Dispose();

              LoroMap.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
              _VelreRel_.OnDiff(path, diff);
            }
            public void ReleaseLinkedDisposables(bool reusable)
            {
              _VelreRel_.ReleaseLinkedDisposables(reusable);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
              // Registration lands on the payload object Value returns at call time.
              return _VelreRel_.Value.RegisterLinkedDisposable(disposable);
            }
            public IObservable<Unit> WhenChangeHappens
            {
              get
              {
                return _VelreRel_.WhenChangeHappens;
              }
            }
            public void AttachChangeSink(IChangeSink sink, string name)
            {
              _VelreRel_.AttachChangeSink(sink, name);
            }
            public IObservable<string> WhenFieldChanges
            {
              get
              {
                // First emission skipped; later ones become "Value".
                return _VelreRel_.WhenChangeHappens.Skip(1).Select(_ => "Value");
              }
            }
            public IObservable<IPlaylistItem.Types.IVelreRel> WhenValueChanges
            {
              get
              {
                return _VelreRel_.WhenValueChanges;
              }
            }
            public IPlaylistItem.Types.IVelreRel Value
            {
              get
              {
                return this._VelreRel_.Value;
              }
            }
            public void Set(IPlaylistItem.Types.IVelreRel value)
            {
              this._VelreRel_.Set(value);
            }
          }
          internal
            partial
            class
            Placeholder : IDisposable
          {
            public LoroMap LoroMap
            {
              get
              {
                return _map;
              }
            }

            /// <summary>
            /// Rebinds the "placeholder" payload property, then disposes a distinct old map.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._Placeholder_.UpdateMap(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._Placeholder_.UpdateMapOnInternalMapUpdate(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            public void WriteInto(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._Placeholder_.WriteInto(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }

            /// <summary>
            /// Pre-tags with "placeholder" so ItemTypeFactory maps the map back to
            /// IItemType.Placeholder.
            /// </summary>
            static LoroMap InitializeMap()
            {
              var map = new LoroMap();
              map.Insert("__tag", "placeholder".ToLoroValueLike());
              return map;
            }

            public Placeholder(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, InitializeMap(), parent: null)
            {
            }
            /// <summary>
            /// The placeholder payload lives under "placeholder" in the same map as the tag.
            /// </summary>
            public Placeholder(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
              this._valuesFactory = valuesFactory;
              this._scheduler = scheduler;
              this._map = values;
              this._Placeholder_ = new ComplexObservableProperty<IPlaylistItem.Types.IPlaceholder>("placeholder", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            }
            public void Connect(IParent parent)
            {
              _Placeholder_.Connect(parent);
            }
            /// <summary>
            /// Payload property, then map.
            /// </summary>
            public void Dispose()
            {
              _Placeholder_.Dispose();

              LoroMap.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
              _Placeholder_.OnDiff(path, diff);
            }
            public void ReleaseLinkedDisposables(bool reusable)
            {
              _Placeholder_.ReleaseLinkedDisposables(reusable);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
              return _Placeholder_.Value.RegisterLinkedDisposable(disposable);
            }
            public IObservable<Unit> WhenChangeHappens
            {
              get
              {
                return _Placeholder_.WhenChangeHappens;
              }
            }
            public void AttachChangeSink(IChangeSink sink, string name)
            {
              _Placeholder_.AttachChangeSink(sink, name);
            }
            public IObservable<string> WhenFieldChanges
            {
              get
              {
                // Reports every payload change after the first as "Value".
                return _Placeholder_.WhenChangeHappens.Skip(1).Select(_ => "Value");
              }
            }
            public IObservable<IPlaylistItem.Types.IPlaceholder> WhenValueChanges
            {
              get
              {
                return _Placeholder_.WhenValueChanges;
              }
            }
            public IPlaylistItem.Types.IPlaceholder Value
            {
              get
              {
                return this._Placeholder_.Value;
              }
            }
            public void Set(IPlaylistItem.Types.IPlaceholder value)
            {
              this._Placeholder_.Set(value);
            }
          }
        }
        internal
          partial
          class
          ItemTypeFactory
        {
          /// <summary>
          /// Keeps the values factory and scheduler for every IItemType variant it builds.
          /// </summary>
          public ItemTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
          {
            this._valuesFactory = valuesFactory;
            this._scheduler = scheduler;
          }
          /// <summary>
          /// Ten tags map to five variants: each plain tag and one suffixed spelling. Example:
          /// "cue__4" builds IItemType.Cue over map, and an unlisted tag returns null so no wrapper
          /// takes the map.
          /// </summary>
          public IItemType? CreateInstance(LoroMap map, IParent? parent = null)
          {
            return map.Read("__tag", entry => entry.ToStringValue()) switch
            {
              "header" => new IItemType.Header(_valuesFactory, _scheduler, map, parent),
              "header__2" => new IItemType.Header(_valuesFactory, _scheduler, map, parent),
              "presentation" => new IItemType.Presentation(_valuesFactory, _scheduler, map, parent),
              "presentation__3" => new IItemType.Presentation(_valuesFactory, _scheduler, map, parent),
              "cue" => new IItemType.Cue(_valuesFactory, _scheduler, map, parent),
              "cue__4" => new IItemType.Cue(_valuesFactory, _scheduler, map, parent),
              "velrerel" => new IItemType.VelreRel(_valuesFactory, _scheduler, map, parent),
              "velrerel__5" => new IItemType.VelreRel(_valuesFactory, _scheduler, map, parent),
              "placeholder" => new IItemType.Placeholder(_valuesFactory, _scheduler, map, parent),
              "placeholder__6" => new IItemType.Placeholder(_valuesFactory, _scheduler, map, parent),
              _ => null
            };
          }
          /// <summary>
          /// Same key that the variants' InitializeMap and CreateDefault's hook write; all must
          /// agree.
          /// </summary>
          public string SelectionKey
          {
            get
            {
              return "__tag";
            }
          }
          /// <summary>
          /// Returns a Header over map at once but defers writing "__tag" = "header" to the
          /// returned hook, which first runs the caller's hook.
          /// </summary>
          public IItemType CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action? updatedPreCommitHook)
          {
            updatedPreCommitHook = () => { preCommitHook?.Invoke(); map.Insert("__tag", "header".ToLoroValueLike()); };
            return new IItemType.Header(_valuesFactory, _scheduler, map, parent);
          }
        }
      }
    }

    public
    partial interface IPlaylist : IDisposable
    {
      public
        partial class
        Types
      {

        public
        partial interface ILinkData : IDisposable
        {
          internal
            partial
            class
            SmartDirectory : IDisposable
          {
            public LoroMap LoroMap
            {
              get
              {
                return _map;
              }
            }

            /// <summary>
            /// Rebinds the "smart_directory" payload property, then disposes the old map if it is
            /// another instance.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._SmartDirectory_.UpdateMap(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._SmartDirectory_.UpdateMapOnInternalMapUpdate(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            /// <summary>
            /// Forwards WriteInto with the new map to the payload property before the old map is
            /// disposed.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._SmartDirectory_.WriteInto(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }

            /// <summary>
            /// Pre-tags with "smart_directory", the tag LinkDataFactory also uses for its default.
            /// </summary>
            static LoroMap InitializeMap()
            {
              var map = new LoroMap();
              map.Insert("__tag", "smart_directory".ToLoroValueLike());
              return map;
            }

            public SmartDirectory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, InitializeMap(), parent: null)
            {
            }
            /// <summary>
            /// Payload under "smart_directory" in the tagged map; no tag is written for a map
            /// passed in.
            /// </summary>
            public SmartDirectory(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
              this._valuesFactory = valuesFactory;
              this._scheduler = scheduler;
              this._map = values;
              // The payload type is qualified from Pro.Entity because a bare IPlaylist here would
              // resolve to the enclosing nested IPlaylistNode.Types.IPlaylist.
              this._SmartDirectory_ = new ComplexObservableProperty<Pro.Entity.IPlaylist.Types.IFolderDirectory>("smart_directory", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            }
            public void Connect(IParent parent)
            {
              _SmartDirectory_.Connect(parent);
            }
            public void Dispose()
            {
              _SmartDirectory_.Dispose();

              LoroMap.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
              _SmartDirectory_.OnDiff(path, diff);
            }
            public void ReleaseLinkedDisposables(bool reusable)
            {
              _SmartDirectory_.ReleaseLinkedDisposables(reusable);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
              // Registers on the folder-directory payload current at call time.
              return _SmartDirectory_.Value.RegisterLinkedDisposable(disposable);
            }
            public IObservable<Unit> WhenChangeHappens
            {
              get
              {
                return _SmartDirectory_.WhenChangeHappens;
              }
            }
            public void AttachChangeSink(IChangeSink sink, string name)
            {
              _SmartDirectory_.AttachChangeSink(sink, name);
            }
            public IObservable<string> WhenFieldChanges
            {
              get
              {
                // First emission skipped; later ones are reported as "Value".
                return _SmartDirectory_.WhenChangeHappens.Skip(1).Select(_ => "Value");
              }
            }
            public IObservable<Pro.Entity.IPlaylist.Types.IFolderDirectory> WhenValueChanges
            {
              get
              {
                return _SmartDirectory_.WhenValueChanges;
              }
            }
            public Pro.Entity.IPlaylist.Types.IFolderDirectory Value
            {
              get
              {
                return this._SmartDirectory_.Value;
              }
            }
            public void Set(Pro.Entity.IPlaylist.Types.IFolderDirectory value)
            {
              this._SmartDirectory_.Set(value);
            }
          }
          internal
            partial
            class
            PcoPlan : IDisposable
          {
            public LoroMap LoroMap
            {
              get
              {
                return _map;
              }
            }

            /// <summary>
            /// Rebinds the "pco_plan" payload property before disposing a distinct old map.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._PcoPlan_.UpdateMap(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._PcoPlan_.UpdateMapOnInternalMapUpdate(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            public void WriteInto(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._PcoPlan_.WriteInto(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }

            /// <summary>
            /// Pre-tags with "pco_plan" so LinkDataFactory maps the map back to PcoPlan.
            /// </summary>
            static LoroMap InitializeMap()
            {
              var map = new LoroMap();
              map.Insert("__tag", "pco_plan".ToLoroValueLike());
              return map;
            }

            public PcoPlan(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, InitializeMap(), parent: null)
            {
            }
            /// <summary>
            /// The IVelreRelPlan payload is stored under "pco_plan" beside the tag.
            /// </summary>
            public PcoPlan(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
              this._valuesFactory = valuesFactory;
              this._scheduler = scheduler;
              this._map = values;
              this._PcoPlan_ = new ComplexObservableProperty<IVelreRelPlan>("pco_plan", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            }
            public void Connect(IParent parent)
            {
              _PcoPlan_.Connect(parent);
            }
            /// <summary>
            /// Payload property first, then the map.
            /// </summary>
            public void Dispose()
            {
              _PcoPlan_.Dispose();

              LoroMap.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
              _PcoPlan_.OnDiff(path, diff);
            }
            public void ReleaseLinkedDisposables(bool reusable)
            {
              _PcoPlan_.ReleaseLinkedDisposables(reusable);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
              return _PcoPlan_.Value.RegisterLinkedDisposable(disposable);
            }
            public IObservable<Unit> WhenChangeHappens
            {
              get
              {
                return _PcoPlan_.WhenChangeHappens;
              }
            }
            public void AttachChangeSink(IChangeSink sink, string name)
            {
              _PcoPlan_.AttachChangeSink(sink, name);
            }
            public IObservable<string> WhenFieldChanges
            {
              get
              {
                // Reports each payload change after the first as "Value".
                return _PcoPlan_.WhenChangeHappens.Skip(1).Select(_ => "Value");
              }
            }
            public IObservable<IVelreRelPlan> WhenValueChanges
            {
              get
              {
                return _PcoPlan_.WhenValueChanges;
              }
            }
            public IVelreRelPlan Value
            {
              get
              {
                return this._PcoPlan_.Value;
              }
            }
            public void Set(IVelreRelPlan value)
            {
              this._PcoPlan_.Set(value);
            }
          }
          internal
            partial
            class
            ProviderInfo : IDisposable
          {
            public LoroMap LoroMap
            {
              get
              {
                return _map;
              }
            }

            /// <summary>
            /// Rebinds the "provider_info" payload property, then disposes the old map if it
            /// differs.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._ProviderInfo_.UpdateMap(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._ProviderInfo_.UpdateMapOnInternalMapUpdate(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }
            public void WriteInto(LoroMap value)
            {
              var oldMap = this._map;
              this._map = value;
              this._ProviderInfo_.WriteInto(_map);
              if (!Object.ReferenceEquals(oldMap, value)) { oldMap.Dispose(); }
            }

            /// <summary>
            /// Pre-tags with "provider_info", one of the two spellings LinkDataFactory accepts for
            /// ProviderInfo.
            /// </summary>
            static LoroMap InitializeMap()
            {
              var map = new LoroMap();
              map.Insert("__tag", "provider_info".ToLoroValueLike());
              return map;
            }

            public ProviderInfo(ValuesFactory valuesFactory, IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, InitializeMap(), parent: null)
            {
            }
            /// <summary>
            /// The IProviderInfo payload lives under "provider_info" next to the tag.
            /// </summary>
            public ProviderInfo(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
              this._valuesFactory = valuesFactory;
              this._scheduler = scheduler;
              this._map = values;
              this._ProviderInfo_ = new ComplexObservableProperty<IProviderInfo>("provider_info", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
            }
            public void Connect(IParent parent)
            {
              _ProviderInfo_.Connect(parent);
            }
            public void Dispose()
            {
              _ProviderInfo_.Dispose();

              LoroMap.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Pro.Loro.Diff diff)
            {
              _ProviderInfo_.OnDiff(path, diff);
            }
            public void ReleaseLinkedDisposables(bool reusable)
            {
              _ProviderInfo_.ReleaseLinkedDisposables(reusable);
            }
            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
              // Registration goes to the payload object Value returns at call time.
              return _ProviderInfo_.Value.RegisterLinkedDisposable(disposable);
            }
            public IObservable<Unit> WhenChangeHappens
            {
              get
              {
                return _ProviderInfo_.WhenChangeHappens;
              }
            }
            public void AttachChangeSink(IChangeSink sink, string name)
            {
              _ProviderInfo_.AttachChangeSink(sink, name);
            }
            public IObservable<string> WhenFieldChanges
            {
              get
              {
                return _ProviderInfo_.WhenChangeHappens.Skip(1).Select(_ => "Value");
              }
            }
            public IObservable<IProviderInfo> WhenValueChanges
            {
              get
              {
                return _ProviderInfo_.WhenValueChanges;
              }
            }
            public IProviderInfo Value
            {
              get
              {
                return this._ProviderInfo_.Value;
              }
            }
            public void Set(IProviderInfo value)
            {
              this._ProviderInfo_.Set(value);
            }
          }
        }
        internal
          partial
          class
          LinkDataFactory
        {
          /// <summary>
          /// Keeps the values factory and scheduler for each ILinkData variant it builds.
          /// </summary>
          public LinkDataFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
          {
            this._valuesFactory = valuesFactory;
            this._scheduler = scheduler;
          }
          /// <summary>
          /// Six tags map to three variants, each by plain and suffixed spelling. Example:
          /// "pco_plan__2" builds ILinkData.PcoPlan, and an unlisted tag returns null.
          /// </summary>
          public ILinkData? CreateInstance(LoroMap map, IParent? parent = null)
          {
            return map.Read("__tag", entry => entry.ToStringValue()) switch
            {
              "smart_directory" => new ILinkData.SmartDirectory(_valuesFactory, _scheduler, map, parent),
              "smart_directory__1" => new ILinkData.SmartDirectory(_valuesFactory, _scheduler, map, parent),
              "pco_plan" => new ILinkData.PcoPlan(_valuesFactory, _scheduler, map, parent),
              "pco_plan__2" => new ILinkData.PcoPlan(_valuesFactory, _scheduler, map, parent),
              "provider_info" => new ILinkData.ProviderInfo(_valuesFactory, _scheduler, map, parent),
              "provider_info__3" => new ILinkData.ProviderInfo(_valuesFactory, _scheduler, map, parent),
              _ => null
            };
          }
          /// <summary>
          /// The key every LinkData variant's tag is read from and written to.
          /// </summary>
          public string SelectionKey
          {
            get
            {
              return "__tag";
            }
          }
          /// <summary>
          /// Returns a SmartDirectory over map immediately. Its "__tag" is written only when the
          /// returned hook runs, after any hook the caller passed in.
          /// </summary>
          public ILinkData CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action? updatedPreCommitHook)
          {
            updatedPreCommitHook = () => { preCommitHook?.Invoke(); map.Insert("__tag", "smart_directory".ToLoroValueLike()); };
            return new ILinkData.SmartDirectory(_valuesFactory, _scheduler, map, parent);
          }
        }
      }
    }
  }
}
