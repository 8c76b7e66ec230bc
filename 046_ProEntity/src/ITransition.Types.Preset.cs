using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Document;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ITransition
{
    public partial class Types
    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITransition.cs
        /// <summary>
        /// Entity view over one LoroMap. Each property reads and writes its own key in that map,
        /// and these three properties are the only children it tracks.
        /// </summary>
        internal sealed class Preset : ITransition.Types.IPreset, IInternalEntity
        {
            private LoroMap _map;

            private CompositeDisposable? _linkedDisposables;

            private Pro.Entity.Properties.GuidObservableProperty Uuid_;

            private Pro.Entity.Properties.StringObservableProperty Name_;

            private Pro.Entity.Properties.ComplexObservableProperty<ITransition> Transition_;

            public LoroMap LoroMap => _map;

            /// <summary>
            /// Swaps the backing map and repoints every property at it, so the entity and its
            /// properties never read from different maps.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Uuid_.UpdateMap(_map);
                Name_.UpdateMap(_map);
                Transition_.UpdateMap(_map);
            }

            /// <summary>
            /// Same repointing as UpdateMap, but routed through the properties' internal-update
            /// path.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Uuid_.UpdateMapOnInternalMapUpdate(_map);
                Name_.UpdateMapOnInternalMapUpdate(_map);
                Transition_.UpdateMapOnInternalMapUpdate(_map);
            }

            public Preset() : this(new LoroMap()) { }

            public Preset(LoroMap values)
            {
                _map = values;
                // The key strings fix where each value lives in the map. Renaming one makes
                // existing documents read that property as absent.
                Uuid_ = new Pro.Entity.Properties.GuidObservableProperty("uuid__1", LoroMap);
                Name_ = new Pro.Entity.Properties.StringObservableProperty("name__2", LoroMap);
                Transition_ = new Pro.Entity.Properties.ComplexObservableProperty<ITransition>("transition__3", LoroMap, new EntityFactory());
                _linkedDisposables = new CompositeDisposable();
                // A single stream that fires when any of the three properties changes.
                WhenChangeHappens = Observable.Merge(Uuid_.WhenChangeHappens, Name_.WhenChangeHappens, Transition_.WhenChangeHappens);
            }

            /// <summary>
            /// Each property is disposed before the map it reads from.
            /// </summary>
            public void Dispose()
            {
                Uuid_.Dispose();
                Name_.Dispose();
                Transition_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Every diff goes to all three properties, with no filtering by path here.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Uuid_.OnDiff(path, diff);
                Name_.OnDiff(path, diff);
                Transition_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            public IObservableProperty<Guid> Uuid => Uuid_;
            
            public IObservableProperty<string> Name => Name_;
            
            public IComplexObservableProperty<ITransition> Transition => Transition_;

        }
#endif
        
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITransition.cs
        internal sealed class PresetDoc : EntityDocumentBase, ITransition.Types.IPresetDoc
        {
            private readonly ITransition.Types.Preset _entity;

            /// <summary>
            /// The entity is bound to the document's "root" map, so every document of this type
            /// keeps its preset in the same container.
            /// </summary>
            public PresetDoc(LoroDoc doc, UInt64 peerId) : base(doc, peerId)
            {
                _entity = new Preset(Doc.GetMap("root".ToLoroContainerIdLike()));
            }

            public PresetDoc(UInt64 peerId) : this(new LoroDoc(), peerId) { }

            /// <summary>
            /// Base disposal runs first, then the entity and its map.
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

            public IObservableProperty<Guid> Uuid => _entity.Uuid;
            
            public IObservableProperty<string> Name => _entity.Name;
            
            public IComplexObservableProperty<ITransition> Transition => _entity.Transition;

        }
#endif

        public interface IPreset : IEntity
        {
            IObservableProperty<Guid> Uuid { get; }
            
            IObservableProperty<string> Name { get; }
            
            IComplexObservableProperty<ITransition> Transition { get; }

        }

    }
}
