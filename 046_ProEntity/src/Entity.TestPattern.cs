/*
 * Defines the test pattern entities as typed views over Loro maps. Each class keeps a LoroMap and
 * hands it to typed properties and collections, and each of those is bound to one numbered key. A
 * diff enters through OnDiff. The document wrapper forwards it to its root entity, and each entity
 * forwards it to all of its children in declaration order. Children report changes through
 * WhenChangeHappens, which each entity merges into one stream. UpdateMap and
 * UpdateMapOnInternalMapUpdate store a replacement map and pass it down to every child. Dispose
 * releases the children, then the map, then any linked disposables.
 */
namespace Pro.Entity
{
    using System;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using System.Reactive.Disposables;
    using System.Collections.Immutable;
    using Pro.Loro;

    /// <summary>
    /// Five fields of one test pattern definition, each bound to its own key in the shared map.
    /// </summary>
    internal sealed class TestPatternDefinition : ITestPatternDefinition
    {
        private LoroMap _map;

        public LoroMap LoroMap => _map;

        /// <summary>
        /// Stores the new map and passes it to every property, so all of them follow the same map
        /// as the entity. A property added to this class must also be added here and in the next
        /// method.
        /// </summary>
        public void UpdateMap(LoroMap value)
        {
            _map = value;
            Uuid_.UpdateMap(_map);
            NameLocalizationKey_.UpdateMap(_map);
            Properties_.UpdateMap(_map);
            ShowDelaySettings_.UpdateMap(_map);
            IsDefault_.UpdateMap(_map);
        }

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
            Uuid_.UpdateMapOnInternalMapUpdate(_map);
            NameLocalizationKey_.UpdateMapOnInternalMapUpdate(_map);
            Properties_.UpdateMapOnInternalMapUpdate(_map);
            ShowDelaySettings_.UpdateMapOnInternalMapUpdate(_map);
            IsDefault_.UpdateMapOnInternalMapUpdate(_map);
        }

        /// <summary>
        /// Starts the entity on a fresh LoroMap of its own.
        /// </summary>
        public TestPatternDefinition()
        : this(new LoroMap())
        {
        }

        public TestPatternDefinition(LoroMap values)
        {
            _map = values;
            // Property constructors take the key first and the map second, while the MapCollection
            // below takes the map, then the key, then an EntityFactory. The key strings name
            // entries in the map, so changing one makes that property read a different entry.
            Uuid_ = new("uuid__1", LoroMap);
            NameLocalizationKey_ = new("name_localization_key__2", LoroMap);
            Properties_ = new(LoroMap, "properties__3", new EntityFactory());
            ShowDelaySettings_ = new("show_delay_settings__4", LoroMap);
            IsDefault_ = new("is_default__5", LoroMap);

            // Emits whenever any one of the five children emits. A subscriber gets a plain Unit
            // signal and is not told which field changed.
            WhenChangeHappens = Observable.Merge(
                Uuid_.WhenChangeHappens,
                NameLocalizationKey_.WhenChangeHappens,
                Properties_.WhenChangeHappens,
                ShowDelaySettings_.WhenChangeHappens,
                IsDefault_.WhenChangeHappens
            );
        }

        /// <summary>
        /// Children are released before the map they were given, and linked disposables are
        /// released last.
        /// </summary>
        public void Dispose()
        {
            Uuid_.Dispose();
            NameLocalizationKey_.Dispose();
            Properties_.Dispose();
            ShowDelaySettings_.Dispose();
            IsDefault_.Dispose();

            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }

        /// <summary>
        /// Passes the same path and diff to each child in order. No path filtering happens at this
        /// level.
        /// </summary>
        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            Uuid_.OnDiff(path, diff);
            NameLocalizationKey_.OnDiff(path, diff);
            Properties_.OnDiff(path, diff);
            ShowDelaySettings_.OnDiff(path, diff);
            IsDefault_.OnDiff(path, diff);
        }

        /// <summary>
        /// Holds disposables tied to this entity's lifetime; they are disposed at the end of
        /// Dispose. After that, CompositeDisposable disposes anything added to it at once.
        /// </summary>
        private CompositeDisposable _linkedDisposables = new();
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }

        public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

        private Pro.Entity.Properties.GuidObservableProperty Uuid_;
        public Pro.Entity.Properties.IObservableProperty<System.Guid> Uuid => Uuid_;
        private Pro.Entity.Properties.StringObservableProperty NameLocalizationKey_;
        public Pro.Entity.Properties.IObservableProperty<string> NameLocalizationKey => NameLocalizationKey_;
        private Pro.Entity.Collections.MapCollection<ITestPatternDefinition.Types.IProperty> Properties_;
        public Pro.Entity.Collections.IComplexCollection<ITestPatternDefinition.Types.IProperty> Properties => Properties_;
        private Pro.Entity.Properties.BoolObservableProperty ShowDelaySettings_;
        public Pro.Entity.Properties.IObservableProperty<bool> ShowDelaySettings => ShowDelaySettings_;
        private Pro.Entity.Properties.BoolObservableProperty IsDefault_;
        public Pro.Entity.Properties.IObservableProperty<bool> IsDefault => IsDefault_;
    }

    /// <summary>
    /// Root entity of the test pattern document: an optional state object under one key and a map
    /// collection of patterns under another.
    /// </summary>
    internal sealed class TestPatternDocument : ITestPatternDocument
    {
        private LoroMap _map;

        public LoroMap LoroMap => _map;

        public void UpdateMap(LoroMap value)
        {
            _map = value;
            State_.UpdateMap(_map);
            Patterns_.UpdateMap(_map);
        }

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
            State_.UpdateMapOnInternalMapUpdate(_map);
            Patterns_.UpdateMapOnInternalMapUpdate(_map);
        }

        public TestPatternDocument()
        : this(new LoroMap())
        {
        }

        public TestPatternDocument(LoroMap values)
        {
            _map = values;
            // State is an optional complex property, so it may hold no value. Its arguments are
            // key, map, factory, unlike Patterns_ below, which takes map, key, factory.
            State_ = new("state__1", LoroMap, new EntityFactory());
            Patterns_ = new(LoroMap, "patterns__2", new EntityFactory());

            WhenChangeHappens = Observable.Merge(
                State_.WhenChangeHappens,
                Patterns_.WhenChangeHappens
            );
        }

        public void Dispose()
        {
            State_.Dispose();
            Patterns_.Dispose();

            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            State_.OnDiff(path, diff);
            Patterns_.OnDiff(path, diff);
        }

        private CompositeDisposable _linkedDisposables = new();
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }

        public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }

        private Pro.Entity.Properties.OptionalComplexObservableProperty<ITestPatternDocument.Types.ITestPatternStateData> State_;
        public Pro.Entity.Properties.IComplexObservableProperty<ITestPatternDocument.Types.ITestPatternStateData> State => State_;
        private Pro.Entity.Collections.MapCollection<ITestPatternDocument.Types.ITestPatternData> Patterns_;
        public Pro.Entity.Collections.IComplexCollection<ITestPatternDocument.Types.ITestPatternData> Patterns => Patterns_;
    }

    /// <summary>
    /// Binds a TestPatternDocument to the map named root in a LoroDoc, and forwards diffs and
    /// linked disposables to that entity.
    /// </summary>
    internal sealed class TestPatternDocumentDoc : Pro.Entity.Document.EntityDocumentBase, ITestPatternDocumentDoc
    {
        private readonly TestPatternDocument _entity;

        public TestPatternDocumentDoc(LoroDoc doc, ulong peerId)
        : base(doc, peerId)
        {
            // The root map id is built from the string root through ToLoroContainerIdLike. Any
            // other name would bind the entity to a different map of the document.
            _entity = new TestPatternDocument(Doc.GetMap(Pro.Entity.Extensions.StringExtensions.ToLoroContainerIdLike("root")));
        }

        public TestPatternDocumentDoc(ulong peerId)
        : this(new LoroDoc(), peerId)
        {
        }

        /// <summary>
        /// The base releases its part first. The entity is disposed only when disposing is true,
        /// not on the finalizer path.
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

        public Pro.Entity.Properties.IComplexObservableProperty<ITestPatternDocument.Types.ITestPatternStateData> State => _entity.State;
        public Pro.Entity.Collections.IComplexCollection<ITestPatternDocument.Types.ITestPatternData> Patterns => _entity.Patterns;
    }

    /// <summary>
    /// Has no fields. The map is only stored, OnDiff does nothing, and WhenChangeHappens is built
    /// from no sources.
    /// </summary>
    internal sealed class TestPatternRenderSettings : ITestPatternRenderSettings
    {
        private LoroMap _map;

        public LoroMap LoroMap => _map;

        public void UpdateMap(LoroMap value)
        {
            _map = value;
        }

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
        }

        public TestPatternRenderSettings()
        : this(new LoroMap())
        {
        }

        public TestPatternRenderSettings(LoroMap values)
        {
            _map = values;

            // Observable.Merge over an empty source list completes at once without emitting any
            // value, so subscribers never see a change from this entity.
            WhenChangeHappens = Observable.Merge<System.Reactive.Unit>(
            );
        }

        public void Dispose()
        {

            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
        }

        private CompositeDisposable _linkedDisposables = new();
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }

        public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
    }

    /// <summary>
    /// Same empty shape as TestPatternRenderSettings: it stores the map, ignores diffs and has a
    /// change stream that never emits.
    /// </summary>
    internal sealed class TestPatternState : ITestPatternState
    {
        private LoroMap _map;

        public LoroMap LoroMap => _map;

        public void UpdateMap(LoroMap value)
        {
            _map = value;
        }

        public void UpdateMapOnInternalMapUpdate(LoroMap value)
        {
            _map = value;
        }

        public TestPatternState()
        : this(new LoroMap())
        {
        }

        public TestPatternState(LoroMap values)
        {
            _map = values;

            WhenChangeHappens = Observable.Merge<System.Reactive.Unit>(
            );
        }

        public void Dispose()
        {

            LoroMap.Dispose();
            _linkedDisposables.Dispose();
        }

        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
        }

        private CompositeDisposable _linkedDisposables = new();
        public void RegisterLinkedDisposable(IDisposable disposable)
        {
            _linkedDisposables.Add(disposable);
        }

        public IObservable<System.Reactive.Unit> WhenChangeHappens { get; }
    }
}
