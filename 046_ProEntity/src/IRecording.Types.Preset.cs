using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Loro;


namespace Pro.Entity;


public partial interface IRecording : IEntity
{
	public partial class Types
	{
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IRecording.cs
        /// <summary>
        /// Preset entity backed by one LoroMap. Each field is an observable property bound to its
        /// own key in that map, and the fields together form the preset's change feed.
        /// </summary>
        internal sealed class Preset : IPreset, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            /// <summary>
            /// The backing map can be replaced by UpdateMap, so read it through LoroMap rather than
            /// caching it.
            /// </summary>
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private GuidObservableProperty Id_;
            private StringObservableProperty Name_;
            private MapCollection<IStream> Streams_;

            public LoroMap LoroMap
            {
                get { return _map; }
            }

            /// <summary>
            /// Rebinds this preset and all of its fields to a different backing map. The field is
            /// assigned before the children are updated, so any child that reads back through
            /// LoroMap sees the new map. A field added to the class must also be added here, or it
            /// will keep reading the old map.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Id_.UpdateMap(_map);
                Name_.UpdateMap(_map);
                Streams_.UpdateMap(_map);
            }

            /// <summary>
            /// Same rebinding as UpdateMap, but it calls each child's internal-update variant. Keep
            /// the two methods listing the same fields in the same order.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Id_.UpdateMapOnInternalMapUpdate(_map);
                Name_.UpdateMapOnInternalMapUpdate(_map);
                Streams_.UpdateMapOnInternalMapUpdate(_map);
            }

            /// <summary>
            /// Starts from an empty map, so every field begins with whatever its property type
            /// returns for a missing key.
            /// </summary>
            public Preset() : this(new LoroMap())
            {
            }

            public Preset(LoroMap values)
            {
                _map = values;

                // The key strings are the stored field names in the shared document. Renaming one
                // leaves existing documents holding data under the old key, which this class no
                // longer reads.
                Id_ = new GuidObservableProperty("id__1", LoroMap);
                Name_ = new StringObservableProperty("name__2", LoroMap);
                // Streams are kept as a map-backed collection under "streams__3", and each element
                // is created through EntityFactory.
                Streams_ = new MapCollection<IStream>(LoroMap, "streams__3", new EntityFactory());

                _linkedDisposables = new CompositeDisposable();

                // Any change to any field emits a single Unit with no payload. Subscribers have to
                // re-read the properties to find out what changed. The stream is built once here,
                // so a field added later must also be merged here.
                WhenChangeHappens = Observable.Merge
                (
                    Id_.WhenChangeHappens,
                    Name_.WhenChangeHappens,
                    Streams_.WhenChangeHappens
                );
            }

            /// <summary>
            /// Children are disposed before the map they read from. Disposables registered through
            /// RegisterLinkedDisposable are released last.
            /// </summary>
            public void Dispose()
            {
                Id_.Dispose();
                Name_.Dispose();
                Streams_.Dispose();
                LoroMap.Dispose();

                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Every diff is offered to every field with the same path. Each property decides from
            /// the path whether the diff concerns it, so this method does no filtering.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Id_.OnDiff(path, diff);
                Name_.OnDiff(path, diff);
                Streams_.OnDiff(path, diff);
            }

            /// <summary>
            /// Ties an external disposable to this preset's lifetime. It is disposed when Dispose
            /// runs.
            /// </summary>
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            public IObservableProperty<System.Guid> Id
            {
                get { return Id_; }
            }

            public IObservableProperty<string> Name
            {
                get { return Name_; }
            }

            public IComplexCollection<IStream> Streams
            {
                get { return Streams_; }
            }
        }
        /// <summary>
        /// Root settings document, holding the list of presets and an optional active preset under
        /// their own keys in one LoroMap.
        /// </summary>
        internal sealed class SettingsDocument : ISettingsDocument, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private MapCollection<IPreset> Presets_;
            /// <summary>
            /// Optional and complex: the active preset may be absent. When present, it is
            /// materialised through EntityFactory.
            /// </summary>
            private OptionalComplexObservableProperty<IPreset> ActivePreset_;

            public LoroMap LoroMap
            {
                get { return _map; }
            }

            /// <summary>
            /// Rebinds both children to a new backing map. The field is set first so the children
            /// and the LoroMap getter agree.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                Presets_.UpdateMap(_map);
                ActivePreset_.UpdateMap(_map);
            }

            /// <summary>
            /// Internal-update counterpart of UpdateMap. It must cover the same children.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                Presets_.UpdateMapOnInternalMapUpdate(_map);
                ActivePreset_.UpdateMapOnInternalMapUpdate(_map);
            }

            public SettingsDocument() : this(new LoroMap())
            {
            }

            public SettingsDocument(LoroMap values)
            {
                _map = values;

                // Renaming "presets__2" or "active_preset__3" orphans the values already stored
                // under those keys.
                Presets_ = new MapCollection<IPreset>(LoroMap, "presets__2", new EntityFactory());
                ActivePreset_ = new OptionalComplexObservableProperty<IPreset>("active_preset__3", LoroMap, new EntityFactory());

                _linkedDisposables = new CompositeDisposable();

                // Emits whenever the preset collection or the active-preset slot changes. Changes
                // are coalesced into a single Unit.
                WhenChangeHappens = Observable.Merge
                (
                    Presets_.WhenChangeHappens,
                    ActivePreset_.WhenChangeHappens
                );
            }

            /// <summary>
            /// Children first, then the backing map, then any linked disposables.
            /// </summary>
            public void Dispose()
            {
                Presets_.Dispose();
                ActivePreset_.Dispose();
                LoroMap.Dispose();

                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// The diff is forwarded to both children unchanged. Each one filters by path itself.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Presets_.OnDiff(path, diff);
                ActivePreset_.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            public IComplexCollection<IPreset> Presets
            {
                get { return Presets_; }
            }

            public IComplexObservableProperty<IPreset> ActivePreset
            {
                get { return ActivePreset_; }
            }
        }
#endif

        public interface IPreset : IEntity
        {
            IObservableProperty<System.Guid> Id { get; }
            IObservableProperty<string> Name { get; }
            IComplexCollection<IStream> Streams { get; }

        }
        public interface ISettingsDocument : IEntity
        {
            IComplexCollection<IPreset> Presets { get; }
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no ActivePreset
            IComplexObservableProperty<IPreset> ActivePreset { get; }
#endif

        }
	}
}
