namespace Pro.Entity
{
    using System;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using System.Collections.Generic;
    using System.Reactive.Disposables;
    using System.Collections.Immutable;
    using Pro.Loro;

#if LEGACY_ENTITY_GENERATION // older copy (map-only generation); the built one is in Timer.cs
    /// <summary>
    /// Shared timer entry with two fields, uuid and name, kept in its own LoroMap.
    /// </summary>
    internal sealed class Timer : ITimer
    {
        private LoroMap _map;

        public LoroMap LoroMap => _map;

        /// <summary>
        /// Both parts must follow the new map, or they keep reading the replaced one.
        /// </summary>
        public void UpdateMap(LoroMap value)
        {
            _map = value;
            Uuid_.UpdateMap(_map);
            Name_.UpdateMap(_map);
        }

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
            Uuid_.UpdateMapOnInternalMapUpdate(_map);
            Name_.UpdateMapOnInternalMapUpdate(_map);
        }

        public Timer()
        : this(new LoroMap())
        {
        }

        public Timer(LoroMap values)
        {
            _map = values;
            Uuid_ = new("uuid__1", LoroMap);
            Name_ = new("name__2", LoroMap);

            // Fires when either the uuid or the name changes.
            WhenChangeHappens = Observable.Merge(
                Uuid_.WhenChangeHappens,
                Name_.WhenChangeHappens
            );
        }

        /// <summary>
        /// The properties are released before the map they are bound to.
        /// </summary>
        public void Dispose()
        {
            Uuid_.Dispose();
            Name_.Dispose();

            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            Uuid_.OnDiff(path, diff);
            Name_.OnDiff(path, diff);
        }

        private CompositeDisposable _linkedDisposables = new();
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }

        public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

        private Pro.Entity.Properties.GuidObservableProperty Uuid_;
        public Pro.Entity.Properties.IObservableProperty<System.Guid> Uuid => Uuid_;
        private Pro.Entity.Properties.StringObservableProperty Name_;
        public Pro.Entity.Properties.IObservableProperty<string> Name => Name_;
    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy (map-only generation); the built one is in TimersDocument.cs
    /// <summary>
    /// Root of the shared timers document: one collection of timers.
    /// </summary>
    internal sealed class TimersDocument : ITimersDocument
    {
        private LoroMap _map;

        public LoroMap LoroMap => _map;

        public void UpdateMap(LoroMap value)
        {
            _map = value;
            Timers_.UpdateMap(_map);
        }

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
            Timers_.UpdateMapOnInternalMapUpdate(_map);
        }

        public TimersDocument()
        : this(new LoroMap())
        {
        }

        public TimersDocument(LoroMap values)
        {
            _map = values;
            // The key suffix is 3 although this is the only field. The stored key must stay
            // exactly this string, or existing documents will not be read.
            Timers_ = new(LoroMap, "timers__3", new EntityFactory());

            WhenChangeHappens = Observable.Merge(
                Timers_.WhenChangeHappens
            );
        }

        public void Dispose()
        {
            Timers_.Dispose();

            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            Timers_.OnDiff(path, diff);
        }

        private CompositeDisposable _linkedDisposables = new();
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }

        public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

        private Pro.Entity.Collections.MapCollection<ITimer> Timers_;
        public Pro.Entity.Collections.IComplexCollection<ITimer> Timers => Timers_;
    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy (map-only generation); the built one is in TimersDocument.Doc.cs
    /// <summary>
    /// Binds TimersDocument to the "root" map of a LoroDoc, and passes diffs and linked disposables
    /// on to the entity.
    /// </summary>
    internal sealed class TimersDocumentDoc : Pro.Entity.Document.EntityDocumentBase, ITimersDocumentDoc
    {
        private readonly TimersDocument _entity;

        public TimersDocumentDoc(LoroDoc doc, ulong peerId)
        : base(doc, peerId)
        {
            _entity = new TimersDocument(Doc.GetMap(Pro.Entity.Extensions.StringExtensions.ToLoroContainerIdLike("root")));
        }

        public TimersDocumentDoc(ulong peerId)
        : this(new LoroDoc(), peerId)
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                _entity.Dispose();
            }
        }

        public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            _entity.OnDiff(path, diff);
        }

        public override void RegisterLinkedDisposable(IDisposable disposable)
        {
            _entity.RegisterLinkedDisposable(disposable);
        }

        public Pro.Entity.Collections.IComplexCollection<ITimer> Timers => _entity.Timers;
    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy (map-only generation); the built one is in TimersLocalDocument_.cs
    /// <summary>
    /// Local timers document. It holds ILocalTimer entries under "timers__1", a different key from
    /// the shared "timers__3".
    /// </summary>
    internal sealed class TimersLocalDocument : ITimersLocalDocument
    {
        private LoroMap _map;

        public LoroMap LoroMap => _map;

        public void UpdateMap(LoroMap value)
        {
            _map = value;
            Timers_.UpdateMap(_map);
        }

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
            Timers_.UpdateMapOnInternalMapUpdate(_map);
        }

        public TimersLocalDocument()
        : this(new LoroMap())
        {
        }

        public TimersLocalDocument(LoroMap values)
        {
            _map = values;
            Timers_ = new(LoroMap, "timers__1", new EntityFactory());

            WhenChangeHappens = Observable.Merge(
                Timers_.WhenChangeHappens
            );
        }

        public void Dispose()
        {
            Timers_.Dispose();

            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            Timers_.OnDiff(path, diff);
        }

        private CompositeDisposable _linkedDisposables = new();
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }

        public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

        private Pro.Entity.Collections.MapCollection<ILocalTimer> Timers_;
        public Pro.Entity.Collections.IComplexCollection<ILocalTimer> Timers => Timers_;
    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy (map-only generation); the built one is in TimersLocalDocumentDoc.cs
    /// <summary>
    /// Same wrapper as TimersDocumentDoc, but around TimersLocalDocument with its own LoroDoc.
    /// </summary>
    internal sealed class TimersLocalDocumentDoc : Pro.Entity.Document.EntityDocumentBase, ITimersLocalDocumentDoc
    {
        private readonly TimersLocalDocument _entity;

        public TimersLocalDocumentDoc(LoroDoc doc, ulong peerId)
        : base(doc, peerId)
        {
            _entity = new TimersLocalDocument(Doc.GetMap(Pro.Entity.Extensions.StringExtensions.ToLoroContainerIdLike("root")));
        }

        public TimersLocalDocumentDoc(ulong peerId)
        : this(new LoroDoc(), peerId)
        {
        }

        /// <summary>
        /// The entity is disposed only on an explicit Dispose, after the base has released the
        /// document.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                _entity.Dispose();
            }
        }

        public override void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            _entity.OnDiff(path, diff);
        }

        public override void RegisterLinkedDisposable(IDisposable disposable)
        {
            _entity.RegisterLinkedDisposable(disposable);
        }

        public Pro.Entity.Collections.IComplexCollection<ILocalTimer> Timers => _entity.Timers;
    }
#endif

    /// <summary>
    /// Plain value record of seconds plus nanoseconds, with value equality. The constructor
    /// enforces no range on either field.
    /// </summary>
    public record Timestamp
    {
        public Timestamp
        (
            long Seconds,
            int Nanos
        )
        {
            this.Seconds = Seconds;
            this.Nanos = Nanos;
        }

        public long Seconds { get; init; }
        public int Nanos { get; init; }

        public void Deconstruct(out long Seconds, out int Nanos)
        {
            Seconds = this.Seconds;
            Nanos = this.Nanos;
        }
    }
}

namespace Pro.Entity
{
    using System;
    using System.Collections.Generic;
    using Pro.Entity.Extensions;
    using Pro.Loro;

    internal static class TimestampExtension
    {
        /// <summary>
        /// Reads the two fields by their numbered keys, the same ones Serialize writes.
        /// </summary>
        internal static Timestamp Deserialize(System.Collections.Generic.Dictionary<string, LoroValue> map)
        {

            return new Timestamp(
                map.GetLong("seconds__1"),
                map.GetInt("nanos__2")
            );
        }

        /// <summary>
        /// The default is 0 seconds and 0 nanos.
        /// </summary>
        internal static Timestamp CreateDefault()
        {
            return new Timestamp(default, default);
        }

        /// <summary>
        /// Builds a scratch LoroMap only to obtain a deep LoroValue; keys must match Deserialize
        /// exactly. Example: (5, 250) gives { "seconds__1": 5, "nanos__2": 250 }.
        /// </summary>
        public static LoroValue Serialize(Timestamp instance)
        {
            var target = new LoroMap();

            target.Insert("seconds__1", instance.Seconds.ToLoroValueLike());
            target.Insert("nanos__2", instance.Nanos.ToLoroValueLike());
            
            return target.GetDeepValue();
        }
    }
}
