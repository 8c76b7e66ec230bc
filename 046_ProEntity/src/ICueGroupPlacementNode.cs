/*
 * Node types for cue-group placement, the Group and Cue kinds with their factory, and the
 * trigger-info variants and factory used by timeline cues. CueNode and GroupNode are map-backed
 * entities like the others. Each kind or trigger-info variant wraps one property whose key matches
 * its "__tag" value, and forwards value access, change streams and sinks to it. KindFactory and
 * TriggerInfoFactory read "__tag" to choose a variant and return null for an unknown tag. Their
 * CreateDefault defers writing the tag to a hook they hand back.
 */
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Threading;

namespace Pro.Entity 
{
    public partial interface IPresentation
        : IDisposable
    {
        public partial class Types
        {
            public partial interface ICueGroupPlacementNode 
                : IDisposable
            {
                public partial class Types
                {
                    internal sealed partial class CueNode : IDisposable
                    {
                        /// <summary>
                        /// CueNode has no fields. The map is held only so it can be swapped and
                        /// disposed.
                        /// </summary>
                        public LoroMap LoroMap
                        {
                            get => _map;
                        }
                        
                        /// <summary>
                        /// With no children, a swap only replaces the map and disposes the old one
                        /// when a different instance comes in.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            if (!ReferenceEquals(oldMap, value))
                            {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Same as UpdateMap: there are no children to tell about the new map.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            if (!ReferenceEquals(oldMap, value))
                            {
                                oldMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Only stores the new map; there are no fields to write into it.
                        /// </summary>
                        public void WriteInto(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            if (!ReferenceEquals(oldMap, value))
                            {
                                oldMap.Dispose();
                            }
                        }

                        public CueNode(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                        {
                        }

                        /// <summary>
                        /// Creates no children, so no change sinks are attached here. Only the
                        /// linked-disposable set is built.
                        /// </summary>
                        public CueNode(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            _linkedDisposables = new CompositeDisposable();
                        }

                        /// <summary>
                        /// Empty because there is no child to pass the parent to.
                        /// </summary>
                        public void Connect(IParent parent)
                        {
                        }

                        /// <summary>
                        /// Disposes the linked set and the map, then completes the field stream.
                        /// </summary>
                        public void Dispose()
                        {
                            _linkedDisposables.Dispose();
                            LoroMap.Dispose();
                            FieldChanges.Complete(ref __fieldChanges);
                        }

                        /// <summary>
                        /// There are no children to forward to, so every diff is ignored.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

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
                        
                        /**

                            Child Changes
                            
                        **/

                        public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

                        /// <summary>
                        /// No child of CueNode calls this, but it behaves as in the other entities:
                        /// the sink is notified, then the name is pushed if a subject exists.
                        /// </summary>
                        public void OnChildChanged(string name)
                        {
                            __changeSink.Notify();
                            Volatile.Read(ref __fieldChanges)?.OnNext(name);
                        }

                        public IObservable<string> WhenFieldChanges =>
                            FieldChanges.Observe(ref __fieldChanges);

                        public IObservable<Unit> WhenChangeHappens =>
                            WhenFieldChanges.Select(_ => Unit.Default);

                    }
                    internal sealed partial class GroupNode : IDisposable
                    {
                        /// <summary>
                        /// GroupNode carries a group's name, colour, hot key and application group
                        /// id over one map; this returns the current map.
                        /// </summary>
                        public LoroMap LoroMap
                        {
                            get => _map;
                        }
                        
                        /// <summary>
                        /// Repoints all four children before disposing the old map, unless it is
                        /// the same instance.
                        /// </summary>
                        public void UpdateMap(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            Name_.UpdateMap(_map);
                            Color_.UpdateMap(_map);
                            HotKey_.UpdateMap(_map);
                            ApplicationGroupIdentifier_.UpdateMap(_map);
                            if (!ReferenceEquals(oldMap, value))
                            {
                                oldMap.Dispose();
                            }
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            Name_.UpdateMapOnInternalMapUpdate(_map);
                            Color_.UpdateMapOnInternalMapUpdate(_map);
                            HotKey_.UpdateMapOnInternalMapUpdate(_map);
                            ApplicationGroupIdentifier_.UpdateMapOnInternalMapUpdate(_map);
                            if (!ReferenceEquals(oldMap, value))
                            {
                                oldMap.Dispose();
                            }
                        }

                        public void WriteInto(LoroMap value)
                        {
                            var oldMap = _map;
                            _map = value;
                            Name_.WriteInto(_map);
                            Color_.WriteInto(_map);
                            HotKey_.WriteInto(_map);
                            ApplicationGroupIdentifier_.WriteInto(_map);
                            if (!ReferenceEquals(oldMap, value))
                            {
                                oldMap.Dispose();
                            }
                        }

                        public GroupNode(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap())
                        {
                        }

                        /// <summary>
                        /// Name is a required string. Color is optional and converted with the
                        /// Color Deserialize and Serialize functions. HotKey is a complex IHotKey
                        /// property that also gets the ValuesFactory, and
                        /// ApplicationGroupIdentifier is an optional Guid.
                        /// </summary>
                        public GroupNode(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            Color_ = new OptionalAtomicObservableProperty<Color>("color", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                            HotKey_ = new ComplexObservableProperty<IHotKey>("hot_key", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                            ApplicationGroupIdentifier_ = new OptionalGuidObservableProperty("application_group_identifier", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            _linkedDisposables = new CompositeDisposable();
                            Name_.AttachChangeSink(this, "Name");
                            Color_.AttachChangeSink(this, "Color");
                            HotKey_.AttachChangeSink(this, "HotKey");
                            ApplicationGroupIdentifier_.AttachChangeSink(this, "ApplicationGroupIdentifier");
                        }

                        public void Connect(IParent parent)
                        {
                            Name_.Connect(parent);
                            Color_.Connect(parent);
                            HotKey_.Connect(parent);
                            ApplicationGroupIdentifier_.Connect(parent);
                        }

                        /// <summary>
                        /// Disposes the linked set, the four children and then the map, and
                        /// completes the field stream last.
                        /// </summary>
                        public void Dispose()
                        {
                            _linkedDisposables.Dispose();
                            Name_.Dispose();
                            Color_.Dispose();
                            HotKey_.Dispose();
                            ApplicationGroupIdentifier_.Dispose();
                            LoroMap.Dispose();
                            FieldChanges.Complete(ref __fieldChanges);
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            Name_.OnDiff(path, diff);
                            Color_.OnDiff(path, diff);
                            HotKey_.OnDiff(path, diff);
                            ApplicationGroupIdentifier_.OnDiff(path, diff);
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                        /// <summary>
                        /// After its own set, the node cascades the release into HotKey_, its only
                        /// complex child.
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
                            HotKey_.ReleaseLinkedDisposables(reusable);
                        }
                        
                        /**

                            Child Changes
                            
                        **/

                        public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

                        public void OnChildChanged(string name)
                        {
                            __changeSink.Notify();
                            Volatile.Read(ref __fieldChanges)?.OnNext(name);
                        }

                        public IObservable<string> WhenFieldChanges =>
                            FieldChanges.Observe(ref __fieldChanges);

                        public IObservable<Unit> WhenChangeHappens =>
                            WhenFieldChanges.Select(_ => Unit.Default);

                        public IObservableProperty<string> Name { get => Name_; }
                        public IObservableProperty<Color?> Color { get => Color_; }
                        public IComplexObservableProperty<IHotKey> HotKey { get => HotKey_; }
                        public IObservableProperty<Guid?> ApplicationGroupIdentifier { get => ApplicationGroupIdentifier_; }
                    }
                    public partial interface IKind 
                        : IDisposable
                    {
                        internal partial class Group 
                            : IDisposable
                        {
                            /// <summary>
                            /// Group is the "group" variant of a placement kind. Its map carries
                            /// the "__tag" entry and, under "group", the GroupNode it wraps.
                            /// </summary>
                            public LoroMap LoroMap
                            {
                                get => _map;
                            }
                            
                            /// <summary>
                            /// Repoints the wrapped property, then disposes the old map if a
                            /// different instance was passed.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                _Group_.UpdateMap(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                _Group_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            public void WriteInto(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                _Group_.WriteInto(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Builds the map for a stand-alone Group with "__tag" already set to
                            /// "group", which is a tag KindFactory.CreateInstance recognizes.
                            /// </summary>
                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", "group".ToLoroValueLike());
                                return map;
                            }

                            /// <summary>
                            /// Used when no map exists yet. The tagged map from InitializeMap
                            /// becomes the backing map.
                            /// </summary>
                            public Group(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                            {
                            }

                            /// <summary>
                            /// Takes the map as it is and writes no tag. KindFactory uses this when
                            /// it wraps a map whose tag it has just read, and CreateDefault uses it
                            /// when the tag is written later by its hook.
                            /// </summary>
                            public Group(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                _Group_ = new ComplexObservableProperty<IGroupNode>("group", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                            }

                            public void Connect(IParent parent)
                            {
                                _Group_.Connect(parent);
                            }

                            /// <summary>
                            /// Disposes the wrapped property and then the map. A Group has no
                            /// linked-disposable set or field stream of its own to close.
                            /// </summary>
                            public void Dispose()
                            {
                                _Group_.Dispose();
                                LoroMap.Dispose();
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _Group_.OnDiff(path, diff);
                            }

                            /// <summary>
                            /// Release is delegated entirely to the wrapped property.
                            /// </summary>
                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                _Group_.ReleaseLinkedDisposables(reusable);
                            }

                            /// <summary>
                            /// Registers on the GroupNode that Value returns at the moment of the
                            /// call, not on the variant itself.
                            /// </summary>
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _Group_.Value.RegisterLinkedDisposable(disposable);

                            public IObservable<Unit> WhenChangeHappens => _Group_.WhenChangeHappens;

                            /// <summary>
                            /// The sink is attached to the wrapped property under the caller's
                            /// name, so its changes reach the parent directly.
                            /// </summary>
                            public void AttachChangeSink(IChangeSink sink, string name) => _Group_.AttachChangeSink(sink, name);

                            /// <summary>
                            /// Drops the first notification from the wrapped property and reports
                            /// each later one under the fixed name "Value". For example, three
                            /// notifications yield two "Value" events.
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => _Group_.WhenChangeHappens.Skip(1).Select(_=> "Value");

                            public IObservable<IGroupNode> WhenValueChanges => _Group_.WhenValueChanges;

                            /// <summary>
                            /// Reads the GroupNode through the wrapped property; Set below replaces
                            /// it the same way.
                            /// </summary>
                            public IGroupNode Value => _Group_.Value;

                            public void Set(IGroupNode value) => _Group_.Set(value);
                        }
                        internal partial class Cue 
                            : IDisposable
                        {
                            /// <summary>
                            /// Cue is the "cue" variant of a placement kind. It wraps a CueNode
                            /// stored under "cue" in a map tagged "cue".
                            /// </summary>
                            public LoroMap LoroMap
                            {
                                get => _map;
                            }
                            
                            /// <summary>
                            /// Repoints the wrapped CueNode property, then disposes the previous
                            /// map if it differs.
                            /// </summary>
                            public void UpdateMap(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                _Cue_.UpdateMap(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            public void UpdateMapOnInternalMapUpdate(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                _Cue_.UpdateMapOnInternalMapUpdate(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            public void WriteInto(LoroMap value)
                            {
                                var oldMap = _map;
                                _map = value;
                                _Cue_.WriteInto(_map);
                                if (!ReferenceEquals(oldMap, value))
                                {
                                    oldMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// A stand-alone Cue starts with "__tag" set to "cue", so KindFactory
                            /// maps it back to Cue.
                            /// </summary>
                            private static LoroMap InitializeMap()
                            {
                                var map = new LoroMap();
                                map.Insert("__tag", "cue".ToLoroValueLike());
                                return map;
                            }

                            public Cue(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                            {
                            }

                            /// <summary>
                            /// Writes no tag and uses the given map as is, as KindFactory expects
                            /// after reading the tag itself.
                            /// </summary>
                            public Cue(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                _Cue_ = new ComplexObservableProperty<ICueNode>("cue", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                            }

                            public void Connect(IParent parent)
                            {
                                _Cue_.Connect(parent);
                            }

                            /// <summary>
                            /// Disposes the wrapped property, then the map.
                            /// </summary>
                            public void Dispose()
                            {
                                _Cue_.Dispose();
                                LoroMap.Dispose();
                            }

                            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                            {
                                _Cue_.OnDiff(path, diff);
                            }

                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                _Cue_.ReleaseLinkedDisposables(reusable);
                            }

                            /// <summary>
                            /// Registration goes to the current CueNode value, whose own set holds
                            /// it.
                            /// </summary>
                            public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _Cue_.Value.RegisterLinkedDisposable(disposable);

                            public IObservable<Unit> WhenChangeHappens => _Cue_.WhenChangeHappens;

                            public void AttachChangeSink(IChangeSink sink, string name) => _Cue_.AttachChangeSink(sink, name);

                            /// <summary>
                            /// As in Group: the first notification is skipped, and every later one
                            /// is reported as "Value".
                            /// </summary>
                            public IObservable<string> WhenFieldChanges => _Cue_.WhenChangeHappens.Skip(1).Select(_=> "Value");

                            public IObservable<ICueNode> WhenValueChanges => _Cue_.WhenValueChanges;

                            public ICueNode Value => _Cue_.Value;

                            public void Set(ICueNode value) => _Cue_.Set(value);
                        }
                    }
                    internal partial class KindFactory
                    {
                        public KindFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler) 
                        { 
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                        }

                        /// <summary>
                        /// Maps "group" and "group__2" to Group, and "cue" and "cue__3" to Cue,
                        /// each wrapping the given map and parent. For example, a map tagged
                        /// "cue__3" becomes a Cue, while any other tag gives null.
                        /// </summary>
                        public IPresentation.Types.ICueGroupPlacementNode.Types.IKind? CreateInstance(LoroMap map, IParent? parent = null) => 
                        map.Read("__tag", entry => entry.ToStringValue()) switch
                        { 
                            "group"=> new IKind.Group(_valuesFactory, _scheduler, map, parent), 
                            "group__2"=> new IKind.Group(_valuesFactory, _scheduler, map, parent), 
                            "cue"=> new IKind.Cue(_valuesFactory, _scheduler, map, parent), 
                            "cue__3"=> new IKind.Cue(_valuesFactory, _scheduler, map, parent), 
                            _ => null,
                        };
                        public string SelectionKey => "__tag";
                        /// <summary>
                        /// Defaults to Group. The "group" tag is inserted only when the returned
                        /// hook runs, after the caller's hook.
                        /// </summary>
                        public IPresentation.Types.ICueGroupPlacementNode.Types.IKind? CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action updatedPreCommitHook) 
                        {
                            updatedPreCommitHook = () => 
                            {
                                preCommitHook?.Invoke();
                                map.Insert("__tag", "group".ToLoroValueLike());
                            };
                            return new IKind.Group(_valuesFactory, _scheduler, map, parent);
                        }
                    }

                }
            }
            public partial interface ITimeline 
                : IDisposable
            {
                public partial class Types
                {
                    public partial interface ICue 
                        : IDisposable
                    {
                        public partial class Types
                        {
                            internal partial class TriggerInfoFactory
                            {
                                /// <summary>
                                /// Keeps the values factory and scheduler that are passed to each
                                /// trigger-info variant.
                                /// </summary>
                                public TriggerInfoFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler) 
                                { 
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                }

                                /// <summary>
                                /// "cue_id" and "cue_id__2" give a CueId, and "action" and
                                /// "action__4" give an Action. Any other tag yields null.
                                /// </summary>
                                public ITimeline.Types.ICue.Types.ITriggerInfo? CreateInstance(LoroMap map, IParent? parent = null) => 
                                map.Read("__tag", entry => entry.ToStringValue()) switch
                                { 
                                    "cue_id"=> new ITimeline.Types.ICue.Types.ITriggerInfo.CueId(_valuesFactory, _scheduler, map, parent), 
                                    "cue_id__2"=> new ITimeline.Types.ICue.Types.ITriggerInfo.CueId(_valuesFactory, _scheduler, map, parent), 
                                    "action"=> new ITimeline.Types.ICue.Types.ITriggerInfo.Action(_valuesFactory, _scheduler, map, parent), 
                                    "action__4"=> new ITimeline.Types.ICue.Types.ITriggerInfo.Action(_valuesFactory, _scheduler, map, parent), 
                                    _ => null,
                                };
                                public string SelectionKey => "__tag";
                                /// <summary>
                                /// Defaults to CueId over the given map. The hook writes "cue_id"
                                /// only after running the caller's hook.
                                /// </summary>
                                public ITimeline.Types.ICue.Types.ITriggerInfo? CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action updatedPreCommitHook) 
                                {
                                    updatedPreCommitHook = () => 
                                    {
                                        preCommitHook?.Invoke();
                                        map.Insert("__tag", "cue_id".ToLoroValueLike());
                                    };
                                    return new ITimeline.Types.ICue.Types.ITriggerInfo.CueId(_valuesFactory, _scheduler, map, parent);
                                }
                            }
                            public partial interface ITriggerInfo 
                                : IDisposable
                            {
                                internal partial class CueId 
                                    : IDisposable
                                {
                                    /// <summary>
                                    /// CueId is the "cue_id" trigger-info variant. It holds one
                                    /// Guid under the key "cue_id".
                                    /// </summary>
                                    public LoroMap LoroMap
                                    {
                                        get => _map;
                                    }
                                    
                                    /// <summary>
                                    /// Repoints the Guid property, then disposes the old map if a
                                    /// different instance was passed.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _CueId_.UpdateMap(_map);
                                        if (!ReferenceEquals(oldMap, value))
                                        {
                                            oldMap.Dispose();
                                        }
                                    }

                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _CueId_.UpdateMapOnInternalMapUpdate(_map);
                                        if (!ReferenceEquals(oldMap, value))
                                        {
                                            oldMap.Dispose();
                                        }
                                    }

                                    public void WriteInto(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _CueId_.WriteInto(_map);
                                        if (!ReferenceEquals(oldMap, value))
                                        {
                                            oldMap.Dispose();
                                        }
                                    }

                                    /// <summary>
                                    /// Pre-tags a fresh map with "cue_id" so TriggerInfoFactory
                                    /// recognizes it.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "cue_id".ToLoroValueLike());
                                        return map;
                                    }

                                    public CueId(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                                    {
                                    }

                                    /// <summary>
                                    /// Unlike Group and Cue, CueId keeps its own linked-disposable
                                    /// set, created first. Its wrapped value is a plain Guid with
                                    /// nowhere to hold registrations.
                                    /// </summary>
                                    public CueId(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                    {
                                        _linkedDisposables = new CompositeDisposable();
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                        _CueId_ = new GuidObservableProperty("cue_id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    }

                                    public void Connect(IParent parent)
                                    {
                                        _CueId_.Connect(parent);
                                    }

                                    /// <summary>
                                    /// Disposes its own set, then the Guid property, then the map.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _linkedDisposables.Dispose();
                                        _CueId_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        _CueId_.OnDiff(path, diff);
                                    }

                                    /// <summary>
                                    /// Clears or disposes its own set. The Guid property is not
                                    /// asked to release anything.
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

                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);

                                    public IObservable<Unit> WhenChangeHappens => _CueId_.WhenChangeHappens;

                                    public void AttachChangeSink(IChangeSink sink, string name) => _CueId_.AttachChangeSink(sink, name);

                                    /// <summary>
                                    /// Skips the first notification of the Guid property and
                                    /// reports later ones as "Value".
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _CueId_.WhenChangeHappens.Skip(1).Select(_=> "Value");

                                    public IObservable<Guid> WhenValueChanges => _CueId_.WhenValueChanges;

                                    public Guid Value => _CueId_.Value;

                                    public void Set(Guid value) => _CueId_.Set(value);
                                }
                                internal partial class Action 
                                    : IDisposable
                                {
                                    /// <summary>
                                    /// Action is the "action" trigger-info variant, wrapping an
                                    /// IAction complex property under "action".
                                    /// </summary>
                                    public LoroMap LoroMap
                                    {
                                        get => _map;
                                    }
                                    
                                    public void UpdateMap(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _Action_.UpdateMap(_map);
                                        if (!ReferenceEquals(oldMap, value))
                                        {
                                            oldMap.Dispose();
                                        }
                                    }

                                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _Action_.UpdateMapOnInternalMapUpdate(_map);
                                        if (!ReferenceEquals(oldMap, value))
                                        {
                                            oldMap.Dispose();
                                        }
                                    }

                                    public void WriteInto(LoroMap value)
                                    {
                                        var oldMap = _map;
                                        _map = value;
                                        _Action_.WriteInto(_map);
                                        if (!ReferenceEquals(oldMap, value))
                                        {
                                            oldMap.Dispose();
                                        }
                                    }

                                    /// <summary>
                                    /// Pre-tags a fresh map with "action", matching the factory's
                                    /// switch.
                                    /// </summary>
                                    private static LoroMap InitializeMap()
                                    {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "action".ToLoroValueLike());
                                        return map;
                                    }

                                    public Action(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap())
                                    {
                                    }

                                    public Action(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                                    {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                        _Action_ = new ComplexObservableProperty<Entity.IAction>("action", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    }

                                    public void Connect(IParent parent)
                                    {
                                        _Action_.Connect(parent);
                                    }

                                    /// <summary>
                                    /// Disposes the wrapped property and then the map; there is no
                                    /// own linked set.
                                    /// </summary>
                                    public void Dispose()
                                    {
                                        _Action_.Dispose();
                                        LoroMap.Dispose();
                                    }

                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                                    {
                                        _Action_.OnDiff(path, diff);
                                    }

                                    public void ReleaseLinkedDisposables(bool reusable)
                                    {
                                        _Action_.ReleaseLinkedDisposables(reusable);
                                    }

                                    /// <summary>
                                    /// Registration is delegated to the IAction currently held, as
                                    /// Value returns it.
                                    /// </summary>
                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _Action_.Value.RegisterLinkedDisposable(disposable);

                                    public IObservable<Unit> WhenChangeHappens => _Action_.WhenChangeHappens;

                                    public void AttachChangeSink(IChangeSink sink, string name) => _Action_.AttachChangeSink(sink, name);

                                    /// <summary>
                                    /// First notification dropped; each later one is reported as
                                    /// "Value".
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _Action_.WhenChangeHappens.Skip(1).Select(_=> "Value");

                                    public IObservable<Entity.IAction> WhenValueChanges => _Action_.WhenValueChanges;

                                    public Entity.IAction Value => _Action_.Value;

                                    public void Set(Entity.IAction value) => _Action_.Set(value);
                                }
                            }

                        }
                    }

                }
            }
        }
    }
}
