using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text;
using System.Threading;

using Pro.Common;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IRecording : IDisposable
{
    public partial class Types
    {
        internal sealed partial class LocalPreset : IDisposable
        {
            /// <summary>
            /// The map currently backing this preset. After UpdateMap, UpdateMapOnInternalMapUpdate
            /// or WriteInto, a reference read earlier can point at a map that has since been
            /// disposed.
            /// </summary>
            public Pro.Loro.LoroMap LoroMap 
            {
                get => _map;
            }

            /// <summary>
            /// Updates the map of this instance and ensures that any previous
            /// map is disposed.
            /// </summary>
            /// <param name="value">The new map to associate with this instance.</param>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                // Kept so it can be disposed only after every child has moved to the new map.
                var previousMap = _map;
                _map = value;
                // Children are rebound before the old map is disposed, so none is still reading it
                // when it is released.
                Id_.UpdateMap(_map);
                Streams_.UpdateMap(_map);

                // Rebinding to the map already in use must not dispose it. The reference check
                // makes a call with the same instance a plain refresh.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Updates the current document's map using the specified <see
            /// cref="LoroMap" /> and updates internal property and collection
            /// references accordingly.
            /// </summary>
            /// <remarks>
            /// This method replaces the current map with the provided <paramref
            /// name="value" /> without re-initializing observable properties or
            /// collections. When the new map differs from the previously used
            /// instance, the old map is disposed to release any resources it
            /// holds.
            /// </remarks>
            /// <param name="value">The new LoroMap instance to associate with this document.</param>
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                // Same ownership rule as UpdateMap: the replaced map belongs to this instance and
                // is released once the children have switched.
                var previousMap = _map;
                _map = value;
                // Each child gets its own internal-update call with the new map, not UpdateMap.
                Id_.UpdateMapOnInternalMapUpdate(_map);
                Streams_.UpdateMapOnInternalMapUpdate(_map);

                // Same instance passed again: nothing is disposed.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// This rebinds rather than copies. The children write their state into value, and from
            /// then on this preset reads and writes value. The map it used before is disposed
            /// unless it was value itself.
            /// </summary>
            public void WriteInto(Pro.Loro.LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                // Children write in field order, Id first, then Streams.
                Id_.WriteInto(_map);
                Streams_.WriteInto(_map);

                // A write into the current map leaves it alive.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Initializes a new instance of the LocalPreset class using the
            /// specified value factory and scheduler.
            /// </summary>
            /// <param name="valuesFactory">The factory used to create and manage property values for the preset.</param>
            /// <param name="scheduler">The scheduler used to coordinate entity operations within the preset.</param>
            public LocalPreset(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

            /// <summary>
            /// Initializes a new instance of the <see cref="LocalPreset" />
            /// class using the specified value factory, Loro entity scheduler,
            /// and Loro map.
            /// </summary>
            /// <remarks>
            /// When a parent is provided, the instance binds to the root Loro
            /// document and makes it readable and writable in that document.
            /// </remarks>
            /// <param name="valuesFactory">The factory used to create and manage the preset's properties. Cannot be null.</param>
            /// <param name="scheduler">The entity scheduler used to coordinate operations for this preset. Cannot be null.</param>
            /// <param name="values">The LoroMap containing the initial values for the preset.</param>
            /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
            public LocalPreset(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
            {
                // This instance takes ownership of values: Dispose and any later map swap dispose
                // it.
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                // "id" and "streams" are the stored field names. Changing them makes the entity
                // read different entries from documents already written.
                Id_ = new Pro.Entity.Properties.GuidObservableProperty("id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Streams_ = new Pro.Entity.Collections.MapCollection<Pro.Entity.IRecording.Types.ILocalStream>(LoroMap, "streams", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                // Holds disposables registered through RegisterLinkedDisposable until they are
                // released or this preset is disposed.
                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                // Sinks are attached only after every child exists. These names are what
                // WhenFieldChanges emits and match the public property names, not the stored keys.
                Id_.AttachChangeSink(this, "Id");
                Streams_.AttachChangeSink(this, "Streams");
            }

            /// <summary>
            /// Connects this preset to the specified parent, making the
            /// preset's writes readable and writable in the root Loro document.
            /// </summary>
            /// <param name="parent">The parent preset to connect to the root Loro document.</param>
            public void Connect(IParent parent)
            {
                // The preset keeps no parent itself; each child must be connected for its writes
                // to reach the root document.
                Id_.Connect(parent);
                Streams_.Connect(parent);
            }

            public void Dispose()
            {
                // Order: linked disposables, then children, then the map they read from. The
                // field-change stream is completed last, so it stays open while the children are
                // torn down.
                _linkedDisposables.Dispose();
                Id_.Dispose();
                Streams_.Dispose();
                // The map is disposed even when it came from the caller, as this instance owns it.
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Applies a Loro diff to the preset.
            /// </summary>
            /// <param name="path">The Loro path.</param>
            /// <param name="diff">The diff to apply.</param>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                // Both children receive the full path and diff; this method does no filtering by
                // path.
                Id_.OnDiff(path, diff);
                Streams_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                // Items stay registered until ReleaseLinkedDisposables or Dispose.
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void ReleaseLinkedDisposables(bool reusable)
            {
                // Clear disposes every registered item but leaves the composite usable for new
                // registrations. Dispose also disposes them, and the composite then disposes
                // anything added later at once.
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }

                // Only the collection is asked to release; the scalar Id holds no linked
                // disposables here.
                Streams_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public void OnChildChanged(string name)
            {
                // The owner is told first, so a change propagates upward even when nobody
                // subscribes here.
                __changeSink.Notify();
                // The subject field stays null until something creates it. Volatile.Read takes one
                // snapshot, so the null check and OnNext use the same instance even if another
                // thread sets the field meanwhile.
                System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// Emits the property name of the child that changed, e.g. "Streams" for any change
            /// inside a stream.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            /// <summary>
            /// Same notifications as WhenFieldChanges with the name dropped.
            /// </summary>
            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            public Pro.Entity.Properties.IObservableProperty<System.Guid> Id => Id_;
            public Pro.Entity.Collections.IComplexCollection<Pro.Entity.IRecording.Types.ILocalStream> Streams => Streams_;
        }

        internal sealed partial class LocalStream : IDisposable
        {
            /// <summary>
            /// The current backing map. References taken before a map swap can point at a disposed
            /// map.
            /// </summary>
            public Pro.Loro.LoroMap LoroMap 
            {
                get => _map;
            }

            /// <summary>
            /// Updates the document's internal LoroMap reference and passes
            /// the new map to the bound properties and collections.
            /// </summary>
            /// <remarks>
            /// Use this method to swap the underlying shared map instance
            /// after external map replacement. The previous map instance is
            /// disposed when it differs from the supplied one.
            /// </remarks>
            /// <param name="value">The new LoroMap instance to use as the shared map.</param>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                // Held back so it is disposed only after all four children have been rebound.
                var previousMap = _map;
                _map = value;
                // Children move to the new map before the old one is released, so none reads a
                // disposed map.
                Id_.UpdateMap(_map);
                Destinations_.UpdateMap(_map);
                AudioMap_.UpdateMap(_map);
                IsAudioCustomMapped_.UpdateMap(_map);

                // Passing the map already in use keeps it alive.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Updates the document's LoroMap reference and refreshes all
            /// bound properties and collections to reflect the new map state.
            /// </summary>
            /// <remarks>
            /// Bound properties and collections are updated with the new map
            /// via their internal callback methods, without being recreated.
            /// Use this method to ensure that all entities observing this
            /// document are notified of changes when the underlying map is
            /// updated internally.
            /// </remarks>
            /// <param name="value">The new LoroMap instance to use as the document's storage. Replaces the existing map reference.</param>
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                // Same ownership rule as UpdateMap; the old map is released once every child has
                // switched.
                var previousMap = _map;
                _map = value;
                Id_.UpdateMapOnInternalMapUpdate(_map);
                Destinations_.UpdateMapOnInternalMapUpdate(_map);
                AudioMap_.UpdateMapOnInternalMapUpdate(_map);
                IsAudioCustomMapped_.UpdateMapOnInternalMapUpdate(_map);

                // Same instance: nothing to dispose.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Rebinds this stream to value after its children write into it; the previous map is
            /// disposed unless it is value.
            /// </summary>
            public void WriteInto(Pro.Loro.LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                Id_.WriteInto(_map);
                Destinations_.WriteInto(_map);
                AudioMap_.WriteInto(_map);
                IsAudioCustomMapped_.WriteInto(_map);

                // The target map survives when it is the current one.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Initializes a new instance of the LocalStream class using the
            /// specified value factory and scheduler.
            /// </summary>
            /// <param name="valuesFactory">The factory used to create and manage value objects for the stream. Cannot be null.</param>
            /// <param name="scheduler">The scheduler used to coordinate operations within the stream. Cannot be null.</param>
            public LocalStream(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

            /// <summary>
            /// Initializes a new instance of the <see cref="LocalStream" />
            /// class.
            /// </summary>
            /// <remarks>
            /// When a parent is provided, the instance binds to the root Loro
            /// document and makes it readable and writable in that document.
            /// </remarks>
            /// <param name="valuesFactory">The factory used to create and manage the stream's value objects. Cannot be null.</param>
            /// <param name="scheduler">The scheduler used to coordinate operations within the stream. Cannot be null.</param>
            /// <param name="values">The LoroMap containing the stream's persisted values.</param>
            /// <param name="parent">The optional parent preset associated with this stream, or null if the stream is not attached to a parent.</param>
            public LocalStream(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
            {
                // values becomes owned here and is disposed by Dispose or by a later swap.
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                Id_ = new Pro.Entity.Properties.GuidObservableProperty("id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // Stored keys are "id", "destinations", "audio_map" and "isAudioCustomMapped".
                // They are read from existing documents as written, so renaming any of them loses
                // access to stored data.
                Destinations_ = new Pro.Entity.Collections.MapCollection<Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination>(LoroMap, "destinations", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                // Entries are the digital-audio device map type, so a change to that type changes
                // what is stored under "audio_map".
                AudioMap_ = new Pro.Entity.Collections.MapCollection<Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap>(LoroMap, "audio_map", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                IsAudioCustomMapped_ = new Pro.Entity.Properties.BoolObservableProperty("isAudioCustomMapped", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // Holds the disposables registered through RegisterLinkedDisposable.
                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                // Attached after all children exist. The names given here, e.g.
                // "IsAudioCustomMapped", are what WhenFieldChanges emits.
                Id_.AttachChangeSink(this, "Id");
                Destinations_.AttachChangeSink(this, "Destinations");
                AudioMap_.AttachChangeSink(this, "AudioMap");
                IsAudioCustomMapped_.AttachChangeSink(this, "IsAudioCustomMapped");
            }

            /// <summary>
            /// Connects this LocalStream instance to the specified parent
            /// preset and its associated Loro document.
            /// </summary>
            /// <remarks>
            /// Connecting makes the stream's writable properties and map
            /// updates visible in the root Loro document.
            /// </remarks>
            /// <param name="parent">The parent preset to connect this instance to. All writes from this instance will be made readable and writable in this root Loro document.</param>
            public void Connect(IParent parent)
            {
                // The stream keeps no parent; every child must be connected.
                Id_.Connect(parent);
                Destinations_.Connect(parent);
                AudioMap_.Connect(parent);
                IsAudioCustomMapped_.Connect(parent);
            }

            public void Dispose()
            {
                // Linked disposables first, then the children, then the owned map. The
                // field-change stream is completed last so it is open while the children are torn
                // down.
                _linkedDisposables.Dispose();
                Id_.Dispose();
                Destinations_.Dispose();
                AudioMap_.Dispose();
                IsAudioCustomMapped_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Applies a Loro diff to the stream.
            /// </summary>
            /// <param name="path">The Loro path.</param>
            /// <param name="diff">The diff to apply.</param>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                // Every child sees the full path and diff; no filtering happens here.
                Id_.OnDiff(path, diff);
                Destinations_.OnDiff(path, diff);
                AudioMap_.OnDiff(path, diff);
                IsAudioCustomMapped_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void ReleaseLinkedDisposables(bool reusable)
            {
                // Clear disposes the registered items but keeps the composite usable. Dispose
                // disposes them too, and the composite then disposes anything added afterwards.
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }

                // Only the two collections release; Id and IsAudioCustomMapped are scalar and
                // skipped.
                Destinations_.ReleaseLinkedDisposables(reusable);
                AudioMap_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public void OnChildChanged(string name)
            {
                // The owner is notified before local subscribers.
                __changeSink.Notify();
                // One volatile snapshot of the lazily set subject, so the null check and the
                // emission use the same instance.
                System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            /// <summary>
            /// Emits the property name of the child that changed.
            /// </summary>
            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            public Pro.Entity.Properties.IObservableProperty<System.Guid> Id => Id_;
            public Pro.Entity.Collections.IComplexCollection<Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination> Destinations => Destinations_;
            public Pro.Entity.Collections.IComplexCollection<Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap> AudioMap => AudioMap_;
            public Pro.Entity.Properties.IObservableProperty<bool> IsAudioCustomMapped => IsAudioCustomMapped_;
        }

        internal sealed partial class Preset : IDisposable
        {
            /// <summary>
            /// The current backing map. After a swap, an earlier reference can point at a disposed
            /// map.
            /// </summary>
            public Pro.Loro.LoroMap LoroMap 
            {
                get => _map;
            }

            /// <summary>
            /// Updates the document's map reference and refreshes all bound
            /// properties and collections to use the new map.
            /// </summary>
            /// <remarks>
            /// Use this method to replace the underlying shared map instance
            /// associated with this document and ensure that all related
            /// entities and collections are updated accordingly. The previous
            /// map instance is disposed if it differs from the new map.
            /// </remarks>
            /// <param name="value">The new LoroMap instance to use as the document's storage. Replaces the existing map reference.</param>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                // Kept so it can be disposed after Id, Name and Streams have moved.
                var previousMap = _map;
                _map = value;
                // Rebinding precedes disposal so no child reads the old map after it is released.
                Id_.UpdateMap(_map);
                Name_.UpdateMap(_map);
                Streams_.UpdateMap(_map);

                // The same instance passed again is not disposed.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Updates the document's LoroMap reference and refreshes all
            /// bound properties and collections to reflect the new map state.
            /// </summary>
            /// <remarks>
            /// Bound properties and collections are updated with the new map
            /// via their internal callback methods, without being recreated.
            /// Use this method to ensure that all entities observing this
            /// document are notified of changes when the underlying map is
            /// updated internally.
            /// </remarks>
            /// <param name="value">The new LoroMap instance to use as the document's storage. Replaces the existing map reference.</param>
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                // Same ownership rule as UpdateMap; the old map is released after the children
                // switch.
                var previousMap = _map;
                _map = value;
                Id_.UpdateMapOnInternalMapUpdate(_map);
                Name_.UpdateMapOnInternalMapUpdate(_map);
                Streams_.UpdateMapOnInternalMapUpdate(_map);

                // Same instance: kept alive.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// The children write into value and this preset then stays bound to it. The map used
            /// before is disposed unless it is value.
            /// </summary>
            public void WriteInto(Pro.Loro.LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                Id_.WriteInto(_map);
                Name_.WriteInto(_map);
                Streams_.WriteInto(_map);

                // Writing into the current map does not dispose it.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Initializes a new instance of the Preset class using the
            /// specified value factory and scheduler.
            /// </summary>
            /// <param name="valuesFactory">The factory responsible for creating and managing value instances for the preset. Cannot be null.</param>
            /// <param name="scheduler">The scheduler used to coordinate operations for the preset. Cannot be null.</param>
            public Preset(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

            /// <summary>
            /// Initializes a new instance of the <see cref="Preset" /> class
            /// using the specified value factory, scheduler, and Loro map.
            /// </summary>
            /// <remarks>
            /// When a parent is provided, the instance binds to the root Loro
            /// document and makes it readable and writable in that document.
            /// </remarks>
            /// <param name="valuesFactory">The factory used to create and manage the preset's values. Cannot be null.</param>
            /// <param name="scheduler">The scheduler used to execute operations for the preset. Cannot be null.</param>
            /// <param name="values">The LoroMap containing the preset's initial values.</param>
            /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
            public Preset(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
            {
                // values is owned from here on; Dispose and map swaps dispose it.
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                Id_ = new Pro.Entity.Properties.GuidObservableProperty("id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // Stored keys are "id", "name" and "streams"; existing documents are read by these
                // names.
                Name_ = new Pro.Entity.Properties.StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // This collection holds full streams, while LocalPreset.Streams holds local
                // streams under the same "streams" key in its own map.
                Streams_ = new Pro.Entity.Collections.MapCollection<Pro.Entity.IRecording.Types.IStream>(LoroMap, "streams", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                // Attached once all children exist; "Id", "Name" and "Streams" are the names
                // WhenFieldChanges emits.
                Id_.AttachChangeSink(this, "Id");
                Name_.AttachChangeSink(this, "Name");
                Streams_.AttachChangeSink(this, "Streams");
            }

            /// <summary>
            /// Connects this preset to a parent, making the preset's writes
            /// readable and writable in the parent's root Loro document.
            /// </summary>
            /// <param name="parent">The parent preset to connect this instance to.</param>
            public void Connect(IParent parent)
            {
                // Each child is connected separately, since the preset stores no parent.
                Id_.Connect(parent);
                Name_.Connect(parent);
                Streams_.Connect(parent);
            }

            public void Dispose()
            {
                // Linked disposables, children, owned map, then completion of the field-change
                // stream, which stays open during teardown.
                _linkedDisposables.Dispose();
                Id_.Dispose();
                Name_.Dispose();
                Streams_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Applies a Loro diff to the preset.
            /// </summary>
            /// <param name="path">The Loro path.</param>
            /// <param name="diff">The diff to apply.</param>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                // All children receive the same path and diff; this method does not filter.
                Id_.OnDiff(path, diff);
                Name_.OnDiff(path, diff);
                Streams_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void ReleaseLinkedDisposables(bool reusable)
            {
                // Clear keeps the composite usable after disposing its items. Dispose leaves it
                // disposed, and the composite then disposes later registrations at once.
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }

                // Only Streams can hold nested linked disposables; Id and Name are scalar.
                Streams_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public void OnChildChanged(string name)
            {
                // Owner first, then local subscribers.
                __changeSink.Notify();
                // Single volatile read, so the null check and OnNext use the same subject
                // instance.
                System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            public Pro.Entity.Properties.IObservableProperty<System.Guid> Id => Id_;
            public Pro.Entity.Properties.IObservableProperty<string> Name => Name_;
            public Pro.Entity.Collections.IComplexCollection<Pro.Entity.IRecording.Types.IStream> Streams => Streams_;
        }

        internal sealed partial class SettingsDocument : IDisposable
        {
            /// <summary>
            /// The current backing map. A reference taken before a swap can point at a disposed
            /// map.
            /// </summary>
            public Pro.Loro.LoroMap LoroMap 
            {
                get => _map;
            }

            /// <summary>
            /// Updates the internal map reference for the document and
            /// propagates the new map to the presets collection.
            /// </summary>
            /// <param name="value">The new LoroMap instance to associate with the document.</param>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                // Kept to dispose after Presets has moved.
                var previousMap = _map;
                _map = value;
                // The collection is rebound before the old map is released.
                Presets_.UpdateMap(_map);

                // Rebinding to the same map keeps it alive.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Updates the underlying map and refreshes all bound properties
            /// and collections to reflect the new map content.
            /// </summary>
            /// <param name="value">The new LoroMap instance to use as the backing data for this document. Replaces the existing map and updates all dependent properties and collections.</param>
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                // Only the presets collection depends on the map.
                Presets_.UpdateMapOnInternalMapUpdate(_map);

                // Same instance: not disposed.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Presets writes into value, and this document then stays bound to it. The previous
            /// map is disposed unless it is value.
            /// </summary>
            public void WriteInto(Pro.Loro.LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                Presets_.WriteInto(_map);

                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Initializes a new instance of the SettingsDocument class using
            /// the specified value factory and scheduler.
            /// </summary>
            /// <param name="valuesFactory">The factory used to create and manage value instances for the settings document. Cannot be null.</param>
            /// <param name="scheduler">The scheduler used to coordinate operations for the settings document. Cannot be null.</param>
            public SettingsDocument(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

            /// <summary>
            /// Initializes a new instance of the <see
            /// cref="SettingsDocument" /> class using the specified services
            /// and document map.
            /// </summary>
            /// <remarks>
            /// When a parent is provided, the instance binds to the root Loro
            /// document and makes it readable and writable in that document.
            /// </remarks>
            /// <param name="valuesFactory">The factory used to create and manage the document's presets. Cannot be null.</param>
            /// <param name="scheduler">The scheduler used to coordinate operations for the document. Cannot be null.</param>
            /// <param name="values">The LoroMap containing the document's presets data.</param>
            /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
            public SettingsDocument(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
            {
                // values is owned by the document and disposed with it or on a later swap.
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                // The presets are stored under "presets"; existing documents are read by this
                // name.
                Presets_ = new Pro.Entity.Collections.MapCollection<Pro.Entity.IRecording.Types.IPreset>(LoroMap, "presets", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                // "Presets" is the only name this document's WhenFieldChanges emits.
                Presets_.AttachChangeSink(this, "Presets");
            }

            /// <summary>
            /// Connects this document to a parent, making the document's
            /// writes readable and writable in the parent's root Loro
            /// document.
            /// </summary>
            /// <param name="parent">The parent document to connect this instance to.</param>
            public void Connect(IParent parent)
            {
                // The document keeps no parent; connecting the collection is enough.
                Presets_.Connect(parent);
            }

            public void Dispose()
            {
                // Linked disposables, the collection, the owned map, then completion of the
                // field-change stream.
                _linkedDisposables.Dispose();
                Presets_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Applies a Loro diff to the document.
            /// </summary>
            /// <param name="path">The Loro path.</param>
            /// <param name="diff">The diff to apply.</param>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                Presets_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void ReleaseLinkedDisposables(bool reusable)
            {
                // Clear keeps the composite usable; Dispose ends it, and the composite then
                // disposes later registrations immediately.
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }

                // Nested presets release their own linked disposables through the collection.
                Presets_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public void OnChildChanged(string name)
            {
                // Owner first, then local subscribers.
                __changeSink.Notify();
                // Single volatile snapshot of the subject field, which stays null until something
                // creates it.
                System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            public Pro.Entity.Collections.IComplexCollection<Pro.Entity.IRecording.Types.IPreset> Presets => Presets_;
        }

        internal sealed partial class SettingsLocalDocument : IDisposable
        {
            /// <summary>
            /// The current backing map. After a swap, earlier references can point at a disposed
            /// map.
            /// </summary>
            public Pro.Loro.LoroMap LoroMap 
            {
                get => _map;
            }

            /// <summary>
            /// Updates the internal map reference for the document and
            /// propagates the new map to presets and active preset properties.
            /// </summary>
            /// <param name="value">The new LoroMap instance to associate with the document.</param>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                // Kept so it is disposed only after all three children have switched.
                var previousMap = _map;
                _map = value;
                // All three children move to the new map before the old one is released.
                Presets_.UpdateMap(_map);
                ActivePreset_.UpdateMap(_map);
                ActiveLocalPreset_.UpdateMap(_map);

                // The same instance passed again stays alive.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Replaces the underlying map and refreshes all bound properties
            /// and collections to reflect the new map content.
            /// </summary>
            /// <param name="value">The new LoroMap instance to use as the backing data for this document. Replaces the existing map and updates all dependent properties and collections.</param>
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                // Each child gets the internal-update call, not UpdateMap.
                Presets_.UpdateMapOnInternalMapUpdate(_map);
                ActivePreset_.UpdateMapOnInternalMapUpdate(_map);
                ActiveLocalPreset_.UpdateMapOnInternalMapUpdate(_map);

                // Same instance: nothing disposed.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// The children write into value and the document stays bound to it. The old map is
            /// disposed unless it is value.
            /// </summary>
            public void WriteInto(Pro.Loro.LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                Presets_.WriteInto(_map);
                ActivePreset_.WriteInto(_map);
                ActiveLocalPreset_.WriteInto(_map);

                // Writing into the current map keeps it.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Initializes a new instance of the SettingsLocalDocument class
            /// using the specified value factory and scheduler.
            /// </summary>
            /// <param name="valuesFactory">The factory used to create and manage value instances for the settings document. Cannot be null.</param>
            /// <param name="scheduler">The scheduler used to coordinate operations for the settings document. Cannot be null.</param>
            public SettingsLocalDocument(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

            /// <summary>
            /// Initializes a new instance of the SettingsLocalDocument class
            /// using the specified value factory, scheduler, and document
            /// state.
            /// </summary>
            /// <remarks>
            /// When a parent is provided, the instance binds to the root Loro
            /// document and makes it readable and writable in that document.
            /// </remarks>
            /// <param name="valuesFactory">The factory used to create and manage the settings document's values. Cannot be null.</param>
            /// <param name="scheduler">The scheduler used to coordinate operations for the settings document. Cannot be null.</param>
            /// <param name="values">The LoroMap containing the document's backing storage.</param>
            /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
            public SettingsLocalDocument(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
            {
                // values is owned from here; Dispose and swaps dispose it.
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                // Local presets are stored under "presets". That is the same key SettingsDocument
                // uses in its own map, but here it holds ILocalPreset entries.
                Presets_ = new Pro.Entity.Collections.MapCollection<Pro.Entity.IRecording.Types.ILocalPreset>(LoroMap, "presets", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                // Both active entries are optional and stored as separate complex values under
                // "active_preset" and "active_local_preset". Nothing in this class ties them to an
                // entry of Presets, and one ActivePreset is an IPreset while Presets holds
                // ILocalPreset.
                ActivePreset_ = new Pro.Entity.Properties.OptionalComplexObservableProperty<Pro.Entity.IRecording.Types.IPreset>("active_preset", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                ActiveLocalPreset_ = new Pro.Entity.Properties.OptionalComplexObservableProperty<Pro.Entity.IRecording.Types.ILocalPreset>("active_local_preset", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                Presets_.AttachChangeSink(this, "Presets");
                ActivePreset_.AttachChangeSink(this, "ActivePreset");
                // Attached after all children exist; "Presets", "ActivePreset" and
                // "ActiveLocalPreset" are the emitted names.
                ActiveLocalPreset_.AttachChangeSink(this, "ActiveLocalPreset");
            }

            /// <summary>
            /// Connects this document to a parent, making the document's
            /// writes readable and writable in the parent's root Loro
            /// document.
            /// </summary>
            /// <param name="parent">The parent document to connect this instance to.</param>
            public void Connect(IParent parent)
            {
                // The document stores no parent; each child is connected on its own.
                Presets_.Connect(parent);
                ActivePreset_.Connect(parent);
                ActiveLocalPreset_.Connect(parent);
            }

            public void Dispose()
            {
                // Linked disposables first, then the children and the owned map. The field-change
                // stream is completed last, after the children are torn down.
                _linkedDisposables.Dispose();
                Presets_.Dispose();
                ActivePreset_.Dispose();
                ActiveLocalPreset_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Applies a Loro diff to the document.
            /// </summary>
            /// <param name="path">The Loro path.</param>
            /// <param name="diff">The diff to apply.</param>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                // Every child receives the full path and diff; there is no filtering here.
                Presets_.OnDiff(path, diff);
                ActivePreset_.OnDiff(path, diff);
                ActiveLocalPreset_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void ReleaseLinkedDisposables(bool reusable)
            {
                // Clear leaves the composite usable; Dispose ends it, and the composite then
                // disposes later additions at once.
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }

                // All three children hold complex values, so all three release too.
                Presets_.ReleaseLinkedDisposables(reusable);
                ActivePreset_.ReleaseLinkedDisposables(reusable);
                ActiveLocalPreset_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public void OnChildChanged(string name)
            {
                // The owner is told first.
                __changeSink.Notify();
                // One volatile snapshot, so the null check and OnNext act on the same subject.
                System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            public Pro.Entity.Collections.IComplexCollection<Pro.Entity.IRecording.Types.ILocalPreset> Presets => Presets_;
            public Pro.Entity.Properties.IComplexObservableProperty<Pro.Entity.IRecording.Types.IPreset> ActivePreset => ActivePreset_;
            public Pro.Entity.Properties.IComplexObservableProperty<Pro.Entity.IRecording.Types.ILocalPreset> ActiveLocalPreset => ActiveLocalPreset_;
        }

        internal sealed partial class Stream : IDisposable
        {
            /// <summary>
            /// The current backing map. A reference taken earlier can be disposed after a swap.
            /// </summary>
            public Pro.Loro.LoroMap LoroMap 
            {
                get => _map;
            }

            /// <summary>
            /// Updates the document's internal LoroMap reference and passes
            /// the new map to the bound properties and collections.
            /// </summary>
            /// <remarks>
            /// Use this method to swap the underlying shared map instance
            /// after external map replacement. The previous map instance is
            /// disposed when it differs from the supplied one.
            /// </remarks>
            /// <param name="value">The new LoroMap instance to use as the shared map.</param>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                // Kept until Id, Encoder, Destinations and Source have moved.
                var previousMap = _map;
                _map = value;
                // Rebinding precedes disposal so no child reads a released map.
                Id_.UpdateMap(_map);
                Encoder_.UpdateMap(_map);
                Destinations_.UpdateMap(_map);
                Source_.UpdateMap(_map);

                // Same map passed again: kept alive.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Updates the document's LoroMap reference and refreshes all
            /// bound properties and collections to reflect the new map state.
            /// </summary>
            /// <remarks>
            /// Bound properties and collections are updated with the new map
            /// via their internal callback methods, without being recreated.
            /// Use this method to ensure that all entities observing this
            /// document are notified of changes when the underlying map is
            /// updated internally.
            /// </remarks>
            /// <param name="value">The new LoroMap instance to use as the document's storage. Replaces the existing map reference.</param>
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                // Same ownership rule as UpdateMap, using each child's internal-update call.
                var previousMap = _map;
                _map = value;
                Id_.UpdateMapOnInternalMapUpdate(_map);
                Encoder_.UpdateMapOnInternalMapUpdate(_map);
                Destinations_.UpdateMapOnInternalMapUpdate(_map);
                Source_.UpdateMapOnInternalMapUpdate(_map);

                // Same instance: not disposed.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// The children write into value in field order and the stream stays bound to it. The
            /// previous map is disposed unless it is value.
            /// </summary>
            public void WriteInto(Pro.Loro.LoroMap value)
            {
                var previousMap = _map;
                _map = value;
                Id_.WriteInto(_map);
                Encoder_.WriteInto(_map);
                Destinations_.WriteInto(_map);
                Source_.WriteInto(_map);

                // Writing into the current map does not dispose it.
                if (!ReferenceEquals(previousMap, value))
                {
                    previousMap.Dispose();
                }
            }

            /// <summary>
            /// Initializes a new instance of the Stream class using the
            /// specified value factory and scheduler.
            /// </summary>
            /// <param name="valuesFactory">The factory used to create and manage value instances for the stream. Cannot be null.</param>
            /// <param name="scheduler">The scheduler used to coordinate operations within the stream. Cannot be null.</param>
            public Stream(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

            /// <summary>
            /// Initializes a new instance of the <see cref="Stream" /> class.
            /// </summary>
            /// <remarks>
            /// When a parent is provided, the instance binds to the root Loro
            /// document and makes it readable and writable in that document.
            /// </remarks>
            /// <param name="valuesFactory">The factory used to create and manage the stream's value objects. Cannot be null.</param>
            /// <param name="scheduler">The scheduler used to coordinate operations for the stream. Cannot be null.</param>
            /// <param name="values">The LoroMap containing the initial values for the stream.</param>
            /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
            public Stream(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
            {
                // values is owned by the stream and disposed with it or on a later swap.
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                Id_ = new Pro.Entity.Properties.GuidObservableProperty("id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // Encoder is a required complex value under "encoder"; Source further down is
                // optional.
                Encoder_ = new Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.IEncoder>("encoder", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                // Destinations are stored under "destinations", each entry wrapping a tagged
                // destination variant.
                Destinations_ = new Pro.Entity.Collections.MapCollection<Pro.Entity.IRecording.Types.IStream.Types.IDestination>(LoroMap, "destinations", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                // Source is stored under the key "Source", capitalised unlike the other keys.
                // Existing documents are read by that exact spelling. SourceFactory picks the
                // variant from "__tag" inside that value.
                Source_ = new Pro.Entity.Properties.OptionalUnionObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.ISource>("Source", LoroMap, new Pro.Entity.IRecording.Types.IStream.Types.SourceFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                // Attached after all children exist; the names given here are what
                // WhenFieldChanges emits.
                Id_.AttachChangeSink(this, "Id");
                Encoder_.AttachChangeSink(this, "Encoder");
                Destinations_.AttachChangeSink(this, "Destinations");
                Source_.AttachChangeSink(this, "Source");
            }

            /// <summary>
            /// Connects this stream to a parent, making the stream's writes
            /// readable and writable in the parent's root Loro document.
            /// </summary>
            /// <param name="parent">The parent stream to connect this instance to.</param>
            public void Connect(IParent parent)
            {
                // The stream keeps no parent; every child is connected separately.
                Id_.Connect(parent);
                Encoder_.Connect(parent);
                Destinations_.Connect(parent);
                Source_.Connect(parent);
            }

            public void Dispose()
            {
                // Linked disposables, children, owned map, then completion of the field-change
                // stream.
                _linkedDisposables.Dispose();
                Id_.Dispose();
                Encoder_.Dispose();
                Destinations_.Dispose();
                Source_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            /// <summary>
            /// Applies a Loro diff to the stream.
            /// </summary>
            /// <param name="path">The Loro path.</param>
            /// <param name="diff">The diff to apply.</param>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                // All four children see the full path and diff; no filtering happens here.
                Id_.OnDiff(path, diff);
                Encoder_.OnDiff(path, diff);
                Destinations_.OnDiff(path, diff);
                Source_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void ReleaseLinkedDisposables(bool reusable)
            {
                // Clear keeps the composite usable after disposing its items. Dispose ends it, and
                // the composite then disposes later registrations at once.
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }

                // Id is the only child skipped. Encoder, Destinations and Source hold complex
                // values that may carry linked disposables.
                Encoder_.ReleaseLinkedDisposables(reusable);
                Destinations_.ReleaseLinkedDisposables(reusable);
                Source_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public void OnChildChanged(string name)
            {
                // Owner first, then local subscribers.
                __changeSink.Notify();
                // A single volatile snapshot, so the null check and OnNext see the same subject.
                System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
            public Pro.Entity.Properties.IObservableProperty<System.Guid> Id => Id_;
            public Pro.Entity.Properties.IComplexObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.IEncoder> Encoder => Encoder_;
            public Pro.Entity.Collections.IComplexCollection<Pro.Entity.IRecording.Types.IStream.Types.IDestination> Destinations => Destinations_;
            public Pro.Entity.Properties.IComplexObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.ISource> Source => Source_;
        }

        public partial interface ILocalStream : IDisposable
        {
            public partial class Types
            {
                internal sealed partial class LocalDestination : IDisposable
                {
                    /// <summary>
                    /// The current backing map. Earlier references can point at a disposed map
                    /// after a swap.
                    /// </summary>
                    public Pro.Loro.LoroMap LoroMap 
                    {
                        get => _map;
                    }

                    /// <summary>
                    /// Updates the map of this instance and ensures that any
                    /// previous map is disposed.
                    /// </summary>
                    /// <param name="value">The new map to associate with this instance.</param>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        // Kept so it is disposed after the destination property has moved.
                        var previousMap = _map;
                        _map = value;
                        // The property is rebound before the old map is released.
                        Destination_.UpdateMap(_map);

                        // The same instance passed again stays alive.
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Updates the current document's map using the specified
                    /// <see cref="LoroMap" /> and updates internal property
                    /// and collection references accordingly.
                    /// </summary>
                    /// <remarks>
                    /// This method replaces the current map with the provided
                    /// <paramref name="value" /> without re-initializing
                    /// observable properties or collections. When the new map
                    /// differs from the previously used instance, the old map
                    /// is disposed to release any resources it holds.
                    /// </remarks>
                    /// <param name="value">The new LoroMap instance to associate with this document.</param>
                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        // The union property gets the internal-update call with the new map.
                        Destination_.UpdateMapOnInternalMapUpdate(_map);

                        // Same instance: not disposed.
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// The property writes into value and this entry stays bound to it. The old map
                    /// is disposed unless it is value.
                    /// </summary>
                    public void WriteInto(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Destination_.WriteInto(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Initializes a new instance of the LocalDestination
                    /// class using the specified value factory and scheduler.
                    /// </summary>
                    /// <param name="valuesFactory">The factory used to create and manage destination values. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler responsible for executing operations related to the destination. Cannot be null.</param>
                    public LocalDestination(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

                    /// <summary>
                    /// Initializes a new instance of the <see cref="LocalDestination" /> class using the specified services, scheduler, and Loro map.
                    /// </summary>
                    /// <remarks>
                    /// When a parent is provided, the instance binds to the root Loro document and makes it readable and writable in that document.
                    /// </remarks>
                    /// <param name="valuesFactory">The factory used to create and manage the destination's values. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                    /// <param name="values">The LoroMap instance representing the destination's storage.</param>
                    /// <param name="parent">The parent preset associated with this destination, or null if the destination has no parent.</param>
                    public LocalDestination(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                    {
                        // values is owned here and disposed by Dispose or by a later swap.
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // An optional union stored under "Destination", capitalised. The local
                        // DestinationFactory knows only the Disk variant, so any other tag found
                        // there yields no value.
                        Destination_ = new Pro.Entity.Properties.OptionalUnionObservableProperty<Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination>("Destination", LoroMap, new Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.DestinationFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        // "Destination" is the only name WhenFieldChanges emits here.
                        Destination_.AttachChangeSink(this, "Destination");
                    }

                    /// <summary>
                    /// Connects this destination to a parent, making the
                    /// destination's writes readable and writable in the
                    /// parent's root Loro document.
                    /// </summary>
                    /// <param name="parent">The parent destination to connect this instance to.</param>
                    public void Connect(IParent parent)
                    {
                        // No parent is stored on this entry; the union property is connected
                        // directly.
                        Destination_.Connect(parent);
                    }

                    public void Dispose()
                    {
                        // Linked disposables, the union property, the owned map, then completion
                        // of the field-change stream.
                        _linkedDisposables.Dispose();
                        Destination_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Applies a Loro diff to the destination.
                    /// </summary>
                    /// <param name="path">The Loro path.</param>
                    /// <param name="diff">The diff to apply.</param>
                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        Destination_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        // Clear keeps the composite usable; Dispose ends it, and the composite
                        // then disposes later additions at once.
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                        // The union property holds a complex variant, so it releases as well.
                        Destination_.ReleaseLinkedDisposables(reusable);
                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    public void OnChildChanged(string name)
                    {
                        // Owner first, then local subscribers.
                        __changeSink.Notify();
                        // One volatile snapshot of the lazily set subject.
                        System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                    public Pro.Entity.Properties.IComplexObservableProperty<Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination> Destination => Destination_;
                }

                internal sealed partial class LocalDiskDestination : IDisposable
                {
                    /// <summary>
                    /// The current backing map; earlier references can be disposed after a swap.
                    /// </summary>
                    public Pro.Loro.LoroMap LoroMap 
                    {
                        get => _map;
                    }

                    /// <summary>
                    /// Updates the map of this instance and ensures that any
                    /// previous map is disposed.
                    /// </summary>
                    /// <param name="value">The new map to associate with this instance.</param>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        // Kept until Location has moved to the new map.
                        var previousMap = _map;
                        _map = value;
                        Location_.UpdateMap(_map);

                        // Same instance: kept alive.
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Updates the current document's map using the specified
                    /// <see cref="LoroMap" /> and updates internal property
                    /// and collection references accordingly.
                    /// </summary>
                    /// <remarks>
                    /// This method replaces the current map with the provided
                    /// <paramref name="value" /> without re-initializing
                    /// observable properties or collections. When the new map
                    /// differs from the previously used instance, the old map
                    /// is disposed to release any resources it holds.
                    /// </remarks>
                    /// <param name="value">The new LoroMap instance to associate with this document.</param>
                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        // Location gets the internal-update call with the new map.
                        Location_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Location writes into value and this destination stays bound to it. The
                    /// previous map is disposed unless it is value.
                    /// </summary>
                    public void WriteInto(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Location_.WriteInto(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Initializes a new instance of the LocalDiskDestination
                    /// class using the specified value factory and scheduler.
                    /// </summary>
                    /// <param name="valuesFactory">The factory used to create and manage disk destination values. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to execute operations for the disk destination. Cannot be null.</param>
                    public LocalDiskDestination(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

                    /// <summary>
                    /// Initializes a new instance of the LocalDiskDestination
                    /// class using the specified value factory, scheduler, and
                    /// Loro map.
                    /// </summary>
                    /// <remarks>
                    /// When a parent is provided, the instance binds to the
                    /// root Loro document and makes it readable and writable
                    /// in that document.
                    /// </remarks>
                    /// <param name="valuesFactory">The factory used to create and manage the disk destination's values. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to coordinate operations for the disk destination. Cannot be null.</param>
                    /// <param name="values">The LoroMap containing the initial values for the disk destination.</param>
                    /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
                    public LocalDiskDestination(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                    {
                        // values is owned by this destination from here on.
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // Stored under "location" in serialized form. UrlExtension.Deserialize and
                        // Serialize must round-trip, or a URL written here reads back differently.
                        Location_ = new Pro.Entity.Properties.AtomicObservableProperty<Url>("location", LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        // "Location" is the only emitted field name.
                        Location_.AttachChangeSink(this, "Location");
                    }

                    /// <summary>
                    /// Connects this destination to a parent, making the
                    /// destination's writes readable and writable in the
                    /// parent's root Loro document.
                    /// </summary>
                    /// <param name="parent">The parent destination to connect this instance to.</param>
                    public void Connect(IParent parent)
                    {
                        // The destination keeps no parent; only Location is connected.
                        Location_.Connect(parent);
                    }

                    public void Dispose()
                    {
                        // Linked disposables, Location, the owned map, then completion of the
                        // field-change stream.
                        _linkedDisposables.Dispose();
                        Location_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Applies a Loro diff to the destination.
                    /// </summary>
                    /// <param name="path">The Loro path.</param>
                    /// <param name="diff">The diff to apply.</param>
                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        Location_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        // No complex children, so only this destination's own registrations are
                        // released. Clear keeps the composite usable; Dispose ends it.
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    public void OnChildChanged(string name)
                    {
                        // Owner first, then local subscribers.
                        __changeSink.Notify();
                        // A single volatile read, so the null check and OnNext use one instance.
                        System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                    public Pro.Entity.Properties.IObservableProperty<Url> Location => Location_;
                }

                public partial interface ILocalDestination : IDisposable
                {
                    public partial class Types
                    {
                        public partial interface IDestination : IDisposable
                        {
                            internal partial class Disk : IDisposable
                            {
                                public Pro.Loro.LoroMap LoroMap 
                                {
                                    get => _map;
                                }

                                /// <summary>
                                /// Updates the map of this instance and
                                /// ensures that any previous map is disposed.
                                /// </summary>
                                /// <param name="value">The new map to associate with this instance.</param>
                                public void UpdateMap(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Disk_.UpdateMap(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                /// <summary>
                                /// Updates the current document's map without
                                /// re-initializing the wrapped property.
                                /// </summary>
                                /// <param name="value">The new LoroMap instance to associate with this document.</param>
                                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Disk_.UpdateMapOnInternalMapUpdate(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                public void WriteInto(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Disk_.WriteInto(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                /// <summary>
                                /// Only the short constructor uses this, so a Disk made from
                                /// scratch already carries its tag and the factory recognises it.
                                /// The full constructor writes no tag: a map passed there must
                                /// already hold one, or CreateInstance on it returns null.
                                /// </summary>
                                private static Pro.Loro.LoroMap InitializeMap()
                                {
                                    var map = new Pro.Loro.LoroMap();
                                    // The tag must be one of the strings
                                    // DestinationFactory.CreateInstance maps to Disk.
                                    map.Insert("__tag", "disk".ToLoroValueLike());
                                    return map;
                                }

                                /// <summary>
                                /// Initializes a new instance of the Disk
                                /// class using the specified value factory and
                                /// scheduler.
                                /// </summary>
                                /// <param name="valuesFactory">The factory used to create and manage value objects for the destination. Cannot be null.</param>
                                /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                                public Disk(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) {}

                                /// <summary>
                                /// Initializes a new instance of the Disk
                                /// class using the specified value factory,
                                /// scheduler, and Loro map.
                                /// </summary>
                                /// <param name="valuesFactory">The factory used to create and manage the destination's value objects. Cannot be null.</param>
                                /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                                /// <param name="values">The LoroMap containing the initial values for the destination. Should include the type discriminator entry used to identify the union variant.</param>
                                /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
                                public Disk(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    // A tagged map looks like { "__tag": "disk", "disk": … }, with
                                    // the wrapped entity under the "disk" key. No change sink is
                                    // attached here; an owner hears about changes only through
                                    // AttachChangeSink, which forwards to this property.
                                    _Disk_ = new Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDiskDestination>("disk", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                }

                                /// <summary>
                                /// Connects this destination to a parent,
                                /// making the destination's writes readable
                                /// and writable in the parent's root Loro
                                /// document.
                                /// </summary>
                                /// <param name="parent">The parent destination to connect this instance to.</param>
                                public void Connect(IParent parent)
                                {
                                    // The wrapper holds no parent itself; connecting the wrapped
                                    // property is all that is needed.
                                    _Disk_.Connect(parent);
                                }

                                public void Dispose()
                                {
                                    // The wrapper has no field-change subject or linked
                                    // disposables of its own. Releasing the property and then the
                                    // map it reads from is everything it owns.
                                    _Disk_.Dispose();
                                    // The wrapper owns its map, including one handed to the
                                    // constructor by the factory.
                                    LoroMap.Dispose();
                                }

                                /// <summary>
                                /// Applies a Loro diff to the destination.
                                /// </summary>
                                /// <param name="path">The Loro path.</param>
                                /// <param name="diff">The diff to apply.</param>
                                public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                {
                                    _Disk_.OnDiff(path, diff);
                                }

                                public void ReleaseLinkedDisposables(bool reusable)
                                {
                                    // Forwarded because the wrapper keeps no disposables of its
                                    // own.
                                    _Disk_.ReleaseLinkedDisposables(reusable);
                                }

                                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    // There is no composite here; registrations go to the wrapped
                                    // entity and are released with it.
                                    return _Disk_.Value.RegisterLinkedDisposable(disposable);
                                }

                                /// <summary>
                                /// Forwarded unchanged, so unlike WhenFieldChanges it includes the
                                /// first notification of the wrapped property.
                                /// </summary>
                                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Disk_.WhenChangeHappens;

                                public void AttachChangeSink(IChangeSink sink, string name)
                                {
                                    // The sink is handed to the wrapped property, so the owner is
                                    // told under the name it passes here; the wrapper itself never
                                    // calls the sink.
                                    _Disk_.AttachChangeSink(sink, name);
                                }

                                /// <summary>
                                /// The first notification of the wrapped property is dropped. Every
                                /// later one is reported under the single name "Value", whichever
                                /// field inside the wrapped entity changed.
                                /// </summary>
                                public IObservable<string> WhenFieldChanges => _Disk_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                public IObservable<Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDiskDestination> WhenValueChanges => _Disk_.WhenValueChanges;

                                public Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDiskDestination Value => _Disk_.Value;

                                public void Set(Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDiskDestination value)
                                {
                                    // Replaces the wrapped entity in place; the tag stays as it
                                    // is.
                                    _Disk_.Set(value);
                                }
                            }
                        }

                        internal partial class DestinationFactory
                        {
                            /// <summary>
                            /// Initializes a new instance of the
                            /// DestinationFactory class using the specified
                            /// value factory and scheduler.
                            /// </summary>
                            /// <param name="valuesFactory">The factory used to create value objects for this instance. Cannot be null.</param>
                            /// <param name="scheduler">The scheduler used to coordinate operations for this instance. Cannot be null.</param>
                            public DestinationFactory(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                            }

                            /// <summary>
                            /// Creates the destination variant named by the
                            /// tag stored in the specified LoroMap.
                            /// </summary>
                            /// <param name="map">The LoroMap instance from which to create the destination. Cannot be null.</param>
                            /// <param name="parent">The optional parent that owns this instance, or null if the instance is a root property.</param>
                            /// <returns>The destination for the stored tag, or null if the tag is unknown.</returns>
                            public Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination? CreateInstance(Pro.Loro.LoroMap map, Pro.Entity.IParent? parent = null)
                            {
                                // Reads the discriminator from the key that SelectionKey reports.
                                // "disk" and "disk__1" both produce a Disk. If either spelling is
                                // dropped, maps stored with it come back as null. Any other tag
                                // value also yields null, so the caller gets no variant for it.
                                return map.Read<string>("__tag", entry => entry.ToStringValue()) switch
                                {
                                    "disk" => new Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination.Disk(_valuesFactory, _scheduler, map, parent),
                                    "disk__1" => new Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination.Disk(_valuesFactory, _scheduler, map, parent),
                                    _ => null,
                                };
                            }

                            /// <summary>
                            /// Must stay equal to the key that CreateInstance reads and that
                            /// Disk.InitializeMap and CreateDefault write. If they differ, a
                            /// variant this factory stored can no longer be read back by it.
                            /// </summary>
                            public string SelectionKey => "__tag";

                            /// <summary>
                            /// Creates the default destination variant.
                            /// </summary>
                            /// <param name="map">The LoroMap instance backing the new destination. Cannot be null.</param>
                            /// <param name="preCommitHook">A delegate to be called before the commit runs. Can be null.</param>
                            /// <param name="parent">The optional parent that owns this instance, or null if the instance is a root property.</param>
                            /// <param name="updatedPreCommitHook">An updated pre-commit hook that calls the given hook and also writes the variant tag.</param>
                            /// <returns>The default destination variant.</returns>
                            public Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination CreateDefault(Pro.Loro.LoroMap map, System.Action? preCommitHook, Pro.Entity.IParent? parent, out System.Action updatedPreCommitHook)
                            {
                                // The tag is not written now. It is written inside the returned
                                // hook, after the caller's own hook has run. Until that hook
                                // executes, the map has no "__tag" entry, so CreateInstance on the
                                // same map would return null. Callers must run
                                // updatedPreCommitHook, not the hook they passed in, or the tag is
                                // never stored.
                                updatedPreCommitHook = () => {
                                    // A null hook is accepted; the tag write then runs on its own.
                                    preCommitHook?.Invoke();
                                    // Must match the value Disk.InitializeMap writes and a case in
                                    // CreateInstance, or the stored default cannot be read back as
                                    // a Disk.
                                    map.Insert("__tag", "disk".ToLoroValueLike());
                                };

                                // The variant is built over the still-untagged map at once. Its
                                // constructor does not write the tag itself, so the hook above is
                                // the only place the tag is set.
                                return new Pro.Entity.IRecording.Types.ILocalStream.Types.ILocalDestination.Types.IDestination.Disk(_valuesFactory, _scheduler, map, parent);
                            }
                        }
                    }
                }
            }
        }

        public partial interface IStream : IDisposable
        {
            public partial class Types
            {
                internal sealed partial class Destination : IDisposable
                {
                    /// <summary>
                    /// The current backing map; earlier references can be disposed after a swap.
                    /// </summary>
                    public Pro.Loro.LoroMap LoroMap 
                    {
                        get => _map;
                    }

                    /// <summary>
                    /// Updates the map of this instance and ensures that any
                    /// previous map is disposed.
                    /// </summary>
                    /// <param name="value">The new map to associate with this instance.</param>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        // Kept until the union property has moved.
                        var previousMap = _map;
                        _map = value;
                        _Destination_.UpdateMap(_map);

                        // Same instance: not disposed.
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Updates the current document's map using the specified
                    /// <see cref="LoroMap" /> and updates internal property
                    /// and collection references accordingly.
                    /// </summary>
                    /// <remarks>
                    /// This method replaces the current map with the provided
                    /// <paramref name="value" /> without re-initializing
                    /// observable properties or collections. When the new map
                    /// differs from the previously used instance, the old map
                    /// is disposed to release any resources it holds.
                    /// </remarks>
                    /// <param name="value">The new LoroMap instance to associate with this document.</param>
                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        // The union property gets the internal-update call.
                        _Destination_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// The property writes into value and this entry then stays bound to it. The
                    /// old map is disposed unless it is value.
                    /// </summary>
                    public void WriteInto(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        _Destination_.WriteInto(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Initializes a new instance of the Destination class
                    /// using the specified value factory and scheduler.
                    /// </summary>
                    /// <param name="valuesFactory">The factory used to create and manage destination values. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler responsible for executing operations related to the destination. Cannot be null.</param>
                    public Destination(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

                    /// <summary>
                    /// Initializes a new instance of the <see
                    /// cref="Destination" /> class using the specified
                    /// services, scheduler, and Loro map.
                    /// </summary>
                    /// <remarks>
                    /// When a parent is provided, the instance binds to the
                    /// root Loro document and makes it readable and writable
                    /// in that document.
                    /// </remarks>
                    /// <param name="valuesFactory">The factory used to create and manage the destination's values. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                    /// <param name="values">The LoroMap instance representing the destination's storage.</param>
                    /// <param name="parent">The parent preset associated with this destination, or null if the destination has no parent.</param>
                    public Destination(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                    {
                        // values is owned here and disposed with this entry or on a swap.
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // An optional union stored under "Destination". Its factory resolves Disk,
                        // Rtmp, Resi and Hls from the "__tag" inside it; unknown tags give no
                        // value.
                        _Destination_ = new Pro.Entity.Properties.OptionalUnionObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination>("Destination", LoroMap, new Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.DestinationFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        // "_Destination" matches the public property _Destination and is the name
                        // WhenFieldChanges emits.
                        _Destination_.AttachChangeSink(this, "_Destination");
                    }

                    /// <summary>
                    /// Connects this destination to a parent, making the
                    /// destination's writes readable and writable in the
                    /// parent's root Loro document.
                    /// </summary>
                    /// <param name="parent">The parent destination to connect this instance to.</param>
                    public void Connect(IParent parent)
                    {
                        // No parent is stored here; the union property is connected directly.
                        _Destination_.Connect(parent);
                    }

                    public void Dispose()
                    {
                        // Linked disposables, the union, the owned map, then completion of the
                        // field-change stream.
                        _linkedDisposables.Dispose();
                        _Destination_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Applies a Loro diff to the destination.
                    /// </summary>
                    /// <param name="path">The Loro path.</param>
                    /// <param name="diff">The diff to apply.</param>
                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        _Destination_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        // Clear keeps the composite usable; Dispose ends it, and the composite
                        // then disposes later registrations immediately.
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                        // The union holds a complex variant, so it releases too.
                        _Destination_.ReleaseLinkedDisposables(reusable);
                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    public void OnChildChanged(string name)
                    {
                        // Owner first, then local subscribers.
                        __changeSink.Notify();
                        // One volatile snapshot of the subject field.
                        System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                    public Pro.Entity.Properties.IComplexObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination> _Destination => _Destination_;
                }

                internal sealed partial class DiskDestination : IDisposable
                {
                    /// <summary>
                    /// The current backing map; after a swap, earlier references can point at a
                    /// disposed map.
                    /// </summary>
                    public Pro.Loro.LoroMap LoroMap 
                    {
                        get => _map;
                    }

                    /// <summary>
                    /// Updates the map of this instance and ensures that any
                    /// previous map is disposed.
                    /// </summary>
                    /// <param name="value">The new map to associate with this instance.</param>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        // Kept until Container has moved.
                        var previousMap = _map;
                        _map = value;
                        Container_.UpdateMap(_map);

                        // The same map passed again stays alive.
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Updates the current document's map using the specified
                    /// <see cref="LoroMap" /> and updates internal property
                    /// and collection references accordingly.
                    /// </summary>
                    /// <remarks>
                    /// This method replaces the current map with the provided
                    /// <paramref name="value" /> without re-initializing
                    /// observable properties or collections. When the new map
                    /// differs from the previously used instance, the old map
                    /// is disposed to release any resources it holds.
                    /// </remarks>
                    /// <param name="value">The new LoroMap instance to associate with this document.</param>
                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Container_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Container writes into value and this destination stays bound to it. The
                    /// previous map is disposed unless it is value.
                    /// </summary>
                    public void WriteInto(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Container_.WriteInto(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Initializes a new instance of the DiskDestination class
                    /// using the specified value factory and scheduler.
                    /// </summary>
                    /// <param name="valuesFactory">The factory used to create and manage disk destination values. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to execute operations for the disk destination. Cannot be null.</param>
                    public DiskDestination(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

                    /// <summary>
                    /// Initializes a new instance of the DiskDestination
                    /// class using the specified value factory, scheduler, and
                    /// Loro map.
                    /// </summary>
                    /// <remarks>
                    /// When a parent is provided, the instance binds to the
                    /// root Loro document and makes it readable and writable
                    /// in that document.
                    /// </remarks>
                    /// <param name="valuesFactory">The factory used to create and manage the disk destination's values. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to coordinate operations for the disk destination. Cannot be null.</param>
                    /// <param name="values">The LoroMap containing the initial values for the disk destination.</param>
                    /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
                    public DiskDestination(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                    {
                        // values becomes owned by this destination.
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // The container enum is stored under "container"; existing documents are
                        // read by that key.
                        Container_ = new Pro.Entity.Properties.EnumObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.Container>("container", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        // "Container" is the only emitted field name.
                        Container_.AttachChangeSink(this, "Container");
                    }

                    /// <summary>
                    /// Connects this destination to a parent, making the
                    /// destination's writes readable and writable in the
                    /// parent's root Loro document.
                    /// </summary>
                    /// <param name="parent">The parent destination to connect this instance to.</param>
                    public void Connect(IParent parent)
                    {
                        Container_.Connect(parent);
                    }

                    public void Dispose()
                    {
                        // Linked disposables, Container, owned map, then completion of the
                        // field-change stream.
                        _linkedDisposables.Dispose();
                        Container_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Applies a Loro diff to the destination.
                    /// </summary>
                    /// <param name="path">The Loro path.</param>
                    /// <param name="diff">The diff to apply.</param>
                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        Container_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        // No complex children; only own registrations are released. Clear keeps
                        // the composite usable, Dispose ends it.
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        // Single volatile read of the lazily set subject.
                        System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                    public Pro.Entity.Properties.IObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.Container> Container => Container_;
                }

                internal sealed partial class Encoder : IDisposable
                {
                    /// <summary>
                    /// The current backing map; earlier references can be disposed after a swap.
                    /// </summary>
                    public Pro.Loro.LoroMap LoroMap 
                    {
                        get => _map;
                    }

                    /// <summary>
                    /// Updates the document's internal LoroMap reference and
                    /// passes the new map to the bound properties.
                    /// </summary>
                    /// <remarks>
                    /// Use this method to swap the underlying shared map
                    /// instance after external map replacement. The previous
                    /// map instance is disposed when it differs from the
                    /// supplied one.
                    /// </remarks>
                    /// <param name="value">The new LoroMap instance to use as the shared map.</param>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        // Kept until all seven properties have moved.
                        var previousMap = _map;
                        _map = value;
                        // Every property is rebound before the old map is released.
                        Codec_.UpdateMap(_map);
                        VideoWidth_.UpdateMap(_map);
                        VideoHeight_.UpdateMap(_map);
                        IsInterlaced_.UpdateMap(_map);
                        FrameRate_.UpdateMap(_map);
                        VideoBitrate_.UpdateMap(_map);
                        AudioBitrate_.UpdateMap(_map);

                        // Same instance: not disposed.
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Updates the document's LoroMap reference and refreshes
                    /// all bound properties and collections to reflect the new
                    /// map state.
                    /// </summary>
                    /// <remarks>
                    /// Bound properties and collections are updated with the
                    /// new map via their internal callback methods, without
                    /// being recreated. Use this method to ensure that all
                    /// entities observing this document are notified of
                    /// changes when the underlying map is updated internally.
                    /// </remarks>
                    /// <param name="value">The new LoroMap instance to use as the document's storage. Replaces the existing map reference.</param>
                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        // Same ownership rule as UpdateMap, with each property's internal-update
                        // call.
                        var previousMap = _map;
                        _map = value;
                        Codec_.UpdateMapOnInternalMapUpdate(_map);
                        VideoWidth_.UpdateMapOnInternalMapUpdate(_map);
                        VideoHeight_.UpdateMapOnInternalMapUpdate(_map);
                        IsInterlaced_.UpdateMapOnInternalMapUpdate(_map);
                        FrameRate_.UpdateMapOnInternalMapUpdate(_map);
                        VideoBitrate_.UpdateMapOnInternalMapUpdate(_map);
                        AudioBitrate_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// All seven properties write into value in declaration order, and the encoder
                    /// stays bound to it. The previous map is disposed unless it is value.
                    /// </summary>
                    public void WriteInto(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Codec_.WriteInto(_map);
                        VideoWidth_.WriteInto(_map);
                        VideoHeight_.WriteInto(_map);
                        IsInterlaced_.WriteInto(_map);
                        FrameRate_.WriteInto(_map);
                        VideoBitrate_.WriteInto(_map);
                        AudioBitrate_.WriteInto(_map);

                        // Writing into the current map keeps it alive.
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Initializes a new instance of the Encoder class using
                    /// the specified value factory and scheduler.
                    /// </summary>
                    /// <param name="valuesFactory">The factory used to create and manage value instances for the encoder. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to coordinate operations for the encoder. Cannot be null.</param>
                    public Encoder(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

                    /// <summary>
                    /// Initializes a new instance of the <see cref="Encoder" />
                    /// class using the specified value factory, scheduler, and
                    /// Loro map.
                    /// </summary>
                    /// <remarks>
                    /// When a parent is provided, the instance binds to the
                    /// root Loro document and makes it readable and writable
                    /// in that document.
                    /// </remarks>
                    /// <param name="valuesFactory">The factory used to create and manage the encoder's values. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to coordinate operations for the encoder. Cannot be null.</param>
                    /// <param name="values">The LoroMap containing the encoder's persisted values.</param>
                    /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
                    public Encoder(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                    {
                        // values is owned by the encoder from here on.
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // Codec and FrameRate are enums; the rest are uint or bool. Stored keys
                        // are mostly snake_case, but frame rate is stored as "frameRate". Existing
                        // documents are read by these exact spellings.
                        Codec_ = new Pro.Entity.Properties.EnumObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.Codec>("codec", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        // Width, height and both bitrates are uint, so negative values cannot be
                        // stored. Zero is representable and is not rejected here.
                        VideoWidth_ = new Pro.Entity.Properties.UintObservableProperty("video_width", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        VideoHeight_ = new Pro.Entity.Properties.UintObservableProperty("video_height", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        IsInterlaced_ = new Pro.Entity.Properties.BoolObservableProperty("is_interlaced", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        FrameRate_ = new Pro.Entity.Properties.EnumObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.FrameRate>("frameRate", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        VideoBitrate_ = new Pro.Entity.Properties.UintObservableProperty("video_bitrate", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        AudioBitrate_ = new Pro.Entity.Properties.UintObservableProperty("audio_bitrate", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        // Attached after all seven exist; these names are what WhenFieldChanges
                        // emits, e.g. "VideoBitrate".
                        Codec_.AttachChangeSink(this, "Codec");
                        VideoWidth_.AttachChangeSink(this, "VideoWidth");
                        VideoHeight_.AttachChangeSink(this, "VideoHeight");
                        IsInterlaced_.AttachChangeSink(this, "IsInterlaced");
                        FrameRate_.AttachChangeSink(this, "FrameRate");
                        VideoBitrate_.AttachChangeSink(this, "VideoBitrate");
                        AudioBitrate_.AttachChangeSink(this, "AudioBitrate");
                    }

                    /// <summary>
                    /// Connects this encoder to a parent, making the encoder's
                    /// writes readable and writable in the parent's root Loro
                    /// document.
                    /// </summary>
                    /// <param name="parent">The parent encoder to connect this instance to.</param>
                    public void Connect(IParent parent)
                    {
                        // The encoder stores no parent; all seven properties are connected
                        // separately.
                        Codec_.Connect(parent);
                        VideoWidth_.Connect(parent);
                        VideoHeight_.Connect(parent);
                        IsInterlaced_.Connect(parent);
                        FrameRate_.Connect(parent);
                        VideoBitrate_.Connect(parent);
                        AudioBitrate_.Connect(parent);
                    }

                    public void Dispose()
                    {
                        // Linked disposables, the seven properties, the owned map, then completion
                        // of the field-change stream.
                        _linkedDisposables.Dispose();
                        Codec_.Dispose();
                        VideoWidth_.Dispose();
                        VideoHeight_.Dispose();
                        IsInterlaced_.Dispose();
                        FrameRate_.Dispose();
                        VideoBitrate_.Dispose();
                        AudioBitrate_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Applies a Loro diff to the encoder.
                    /// </summary>
                    /// <param name="path">The Loro path.</param>
                    /// <param name="diff">The diff to apply.</param>
                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        // Every property receives the full path and diff; there is no filtering
                        // here.
                        Codec_.OnDiff(path, diff);
                        VideoWidth_.OnDiff(path, diff);
                        VideoHeight_.OnDiff(path, diff);
                        IsInterlaced_.OnDiff(path, diff);
                        FrameRate_.OnDiff(path, diff);
                        VideoBitrate_.OnDiff(path, diff);
                        AudioBitrate_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        // All children are scalar, so only the encoder's own registrations are
                        // released. Clear keeps the composite usable; Dispose ends it.
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    public void OnChildChanged(string name)
                    {
                        // Owner first, then local subscribers.
                        __changeSink.Notify();
                        // One volatile snapshot, so the null check and OnNext use the same
                        // subject.
                        System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                    public Pro.Entity.Properties.IObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.Codec> Codec => Codec_;
                    public Pro.Entity.Properties.IObservableProperty<uint> VideoWidth => VideoWidth_;
                    public Pro.Entity.Properties.IObservableProperty<uint> VideoHeight => VideoHeight_;
                    public Pro.Entity.Properties.IObservableProperty<bool> IsInterlaced => IsInterlaced_;
                    public Pro.Entity.Properties.IObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.FrameRate> FrameRate => FrameRate_;
                    public Pro.Entity.Properties.IObservableProperty<uint> VideoBitrate => VideoBitrate_;
                    public Pro.Entity.Properties.IObservableProperty<uint> AudioBitrate => AudioBitrate_;
                }

                internal sealed partial class HlsDestination : IDisposable
                {
                    /// <summary>
                    /// The current backing map; earlier references can be disposed after a swap.
                    /// </summary>
                    public Pro.Loro.LoroMap LoroMap 
                    {
                        get => _map;
                    }

                    /// <summary>
                    /// Updates the map of this instance and ensures that any
                    /// previous map is disposed.
                    /// </summary>
                    /// <param name="value">The new map to associate with this instance.</param>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        // Kept until Address has moved.
                        var previousMap = _map;
                        _map = value;
                        Address_.UpdateMap(_map);

                        // Same instance: kept alive.
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Updates the current document's map using the specified
                    /// <see cref="LoroMap" /> and updates internal property
                    /// and collection references accordingly.
                    /// </summary>
                    /// <remarks>
                    /// This method replaces the current map with the provided
                    /// <paramref name="value" /> without re-initializing
                    /// observable properties or collections. When the new map
                    /// differs from the previously used instance, the old map
                    /// is disposed to release any resources it holds.
                    /// </remarks>
                    /// <param name="value">The new LoroMap instance to associate with this document.</param>
                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Address_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Address writes into value and the destination stays bound to it. The
                    /// previous map is disposed unless it is value.
                    /// </summary>
                    public void WriteInto(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Address_.WriteInto(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Initializes a new instance of the HlsDestination class
                    /// using the specified value factory and scheduler.
                    /// </summary>
                    /// <param name="valuesFactory">The factory used to create and manage the destination's value objects. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to execute operations for the destination. Cannot be null.</param>
                    public HlsDestination(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

                    /// <summary>
                    /// Initializes a new instance of the HlsDestination class
                    /// using the specified value factory, scheduler, and Loro
                    /// map.
                    /// </summary>
                    /// <remarks>
                    /// When a parent is provided, the instance binds to the
                    /// root Loro document and makes it readable and writable
                    /// in that document.
                    /// </remarks>
                    /// <param name="valuesFactory">The factory used to create and manage the destination's values. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                    /// <param name="values">The LoroMap containing the initial values for the destination.</param>
                    /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
                    public HlsDestination(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                    {
                        // values becomes owned here.
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // The address is a plain string under "address"; no format is checked by
                        // this class.
                        Address_ = new Pro.Entity.Properties.StringObservableProperty("address", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        Address_.AttachChangeSink(this, "Address");
                    }

                    /// <summary>
                    /// Connects this destination to a parent, making the
                    /// destination's writes readable and writable in the
                    /// parent's root Loro document.
                    /// </summary>
                    /// <param name="parent">The parent destination to connect this instance to.</param>
                    public void Connect(IParent parent)
                    {
                        Address_.Connect(parent);
                    }

                    public void Dispose()
                    {
                        // Linked disposables, Address, the owned map, then completion of the
                        // field-change stream.
                        _linkedDisposables.Dispose();
                        Address_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Applies a Loro diff to the destination.
                    /// </summary>
                    /// <param name="path">The Loro path.</param>
                    /// <param name="diff">The diff to apply.</param>
                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        Address_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        // No complex children; only own registrations are released. Clear keeps
                        // the composite usable, Dispose ends it.
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        // Single volatile read of the subject field.
                        System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                    public Pro.Entity.Properties.IObservableProperty<string> Address => Address_;
                }

                internal sealed partial class OutputScreenSource : IDisposable
                {
                    /// <summary>
                    /// The current backing map; earlier references can be disposed after a swap.
                    /// </summary>
                    public Pro.Loro.LoroMap LoroMap 
                    {
                        get => _map;
                    }

                    /// <summary>
                    /// Updates the map of this instance and ensures that any
                    /// previous map is disposed.
                    /// </summary>
                    /// <param name="value">The new map to associate with this instance.</param>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        // Kept until ScreenId and ScreenName have moved.
                        var previousMap = _map;
                        _map = value;
                        ScreenId_.UpdateMap(_map);
                        ScreenName_.UpdateMap(_map);

                        // Same instance: not disposed.
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Updates the current document's map using the specified
                    /// <see cref="LoroMap" /> and updates internal property
                    /// and collection references accordingly.
                    /// </summary>
                    /// <remarks>
                    /// This method replaces the current map with the provided
                    /// <paramref name="value" /> without re-initializing
                    /// observable properties or collections. When the new map
                    /// differs from the previously used instance, the old map
                    /// is disposed to release any resources it holds.
                    /// </remarks>
                    /// <param name="value">The new LoroMap instance to associate with this document.</param>
                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        ScreenId_.UpdateMapOnInternalMapUpdate(_map);
                        ScreenName_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Both properties write into value and the source stays bound to it. The old
                    /// map is disposed unless it is value.
                    /// </summary>
                    public void WriteInto(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        ScreenId_.WriteInto(_map);
                        ScreenName_.WriteInto(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Initializes a new instance of the OutputScreenSource
                    /// class using the specified value factory and scheduler.
                    /// </summary>
                    /// <param name="valuesFactory">The factory used to create and manage value objects for the output screen source. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to coordinate operations for the output screen source. Cannot be null.</param>
                    public OutputScreenSource(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

                    /// <summary>
                    /// Initializes a new instance of the OutputScreenSource
                    /// class using the specified value factory, scheduler, and
                    /// Loro map.
                    /// </summary>
                    /// <remarks>
                    /// When a parent is provided, the instance binds to the
                    /// root Loro document and makes it readable and writable
                    /// in that document.
                    /// </remarks>
                    /// <param name="valuesFactory">The factory used to create and manage the output screen source's values. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to coordinate operations for the output screen source. Cannot be null.</param>
                    /// <param name="values">The LoroMap containing the initial values for the output screen source.</param>
                    /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
                    public OutputScreenSource(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                    {
                        // values becomes owned by this source.
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // Both fields are optional: ScreenId is exposed as Guid? under
                        // "screen_id", and ScreenName is stored under "screen_name".
                        ScreenId_ = new Pro.Entity.Properties.OptionalGuidObservableProperty("screen_id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        ScreenName_ = new Pro.Entity.Properties.OptionalStringObservableProperty("screen_name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        // "ScreenId" and "ScreenName" are the names WhenFieldChanges emits.
                        ScreenId_.AttachChangeSink(this, "ScreenId");
                        ScreenName_.AttachChangeSink(this, "ScreenName");
                    }

                    /// <summary>
                    /// Connects this source to a parent, making the source's
                    /// writes readable and writable in the parent's root Loro
                    /// document.
                    /// </summary>
                    /// <param name="parent">The parent to connect this instance to.</param>
                    public void Connect(IParent parent)
                    {
                        ScreenId_.Connect(parent);
                        ScreenName_.Connect(parent);
                    }

                    public void Dispose()
                    {
                        // Linked disposables, both properties, the owned map, then completion of
                        // the field-change stream.
                        _linkedDisposables.Dispose();
                        ScreenId_.Dispose();
                        ScreenName_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Applies a Loro diff to the source.
                    /// </summary>
                    /// <param name="path">The Loro path.</param>
                    /// <param name="diff">The diff to apply.</param>
                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        ScreenId_.OnDiff(path, diff);
                        ScreenName_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        // Both children are scalar, so only own registrations are released. Clear
                        // keeps the composite usable; Dispose ends it.
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        // One volatile snapshot of the lazily set subject.
                        System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                    public Pro.Entity.Properties.IObservableProperty<Guid?> ScreenId => ScreenId_;
                    public Pro.Entity.Properties.IObservableProperty<string> ScreenName => ScreenName_;
                }

                internal sealed partial class RtmpDestination : IDisposable
                {
                    /// <summary>
                    /// The current backing map; earlier references can be disposed after a swap.
                    /// </summary>
                    public Pro.Loro.LoroMap LoroMap 
                    {
                        get => _map;
                    }

                    /// <summary>
                    /// Updates the map of this instance and ensures that any
                    /// previous map is disposed.
                    /// </summary>
                    /// <param name="value">The new map to associate with this instance.</param>
                    public void UpdateMap(Pro.Loro.LoroMap value)
                    {
                        // Kept until Address and Key have moved.
                        var previousMap = _map;
                        _map = value;
                        Address_.UpdateMap(_map);
                        Key_.UpdateMap(_map);

                        // Same instance: kept alive.
                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Updates the current document's map using the specified
                    /// <see cref="LoroMap" /> and updates internal property
                    /// and collection references accordingly.
                    /// </summary>
                    /// <remarks>
                    /// This method replaces the current map with the provided
                    /// <paramref name="value" /> without re-initializing
                    /// observable properties or collections. When the new map
                    /// differs from the previously used instance, the old map
                    /// is disposed to release any resources it holds.
                    /// </remarks>
                    /// <param name="value">The new LoroMap instance to associate with this document.</param>
                    public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Address_.UpdateMapOnInternalMapUpdate(_map);
                        Key_.UpdateMapOnInternalMapUpdate(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Both properties write into value and the destination stays bound to it. The
                    /// previous map is disposed unless it is value.
                    /// </summary>
                    public void WriteInto(Pro.Loro.LoroMap value)
                    {
                        var previousMap = _map;
                        _map = value;
                        Address_.WriteInto(_map);
                        Key_.WriteInto(_map);

                        if (!ReferenceEquals(previousMap, value))
                        {
                            previousMap.Dispose();
                        }
                    }

                    /// <summary>
                    /// Initializes a new instance of the RtmpDestination class
                    /// using the specified value factory and scheduler.
                    /// </summary>
                    /// <param name="valuesFactory">The factory used to create and manage the destination's value objects. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to execute operations for the destination. Cannot be null.</param>
                    public RtmpDestination(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

                    /// <summary>
                    /// Initializes a new instance of the RtmpDestination
                    /// class using the specified value factory, scheduler, and
                    /// Loro map.
                    /// </summary>
                    /// <remarks>
                    /// When a parent is provided, the instance binds to the
                    /// root Loro document and makes it readable and writable
                    /// in that document.
                    /// </remarks>
                    /// <param name="valuesFactory">The factory used to create and manage the destination's values. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                    /// <param name="values">The LoroMap containing the initial values for the destination.</param>
                    /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
                    public RtmpDestination(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                    {
                        // values is owned by this destination from here on.
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        // Address under "address" and Key under "key" are plain strings; this
                        // class checks neither.
                        Address_ = new Pro.Entity.Properties.StringObservableProperty("address", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        Key_ = new Pro.Entity.Properties.StringObservableProperty("key", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                        // "Address" and "Key" are the emitted field names.
                        Address_.AttachChangeSink(this, "Address");
                        Key_.AttachChangeSink(this, "Key");
                    }

                    /// <summary>
                    /// Connects this destination to a parent, making the
                    /// destination's writes readable and writable in the
                    /// parent's root Loro document.
                    /// </summary>
                    /// <param name="parent">The parent destination to connect this instance to.</param>
                    public void Connect(IParent parent)
                    {
                        Address_.Connect(parent);
                        Key_.Connect(parent);
                    }

                    public void Dispose()
                    {
                        // Linked disposables, both properties, the owned map, then completion of
                        // the field-change stream.
                        _linkedDisposables.Dispose();
                        Address_.Dispose();
                        Key_.Dispose();
                        LoroMap.Dispose();
                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    /// <summary>
                    /// Applies a Loro diff to the destination.
                    /// </summary>
                    /// <param name="path">The Loro path.</param>
                    /// <param name="diff">The diff to apply.</param>
                    public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                    {
                        Address_.OnDiff(path, diff);
                        Key_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        // Both children are scalar; only own registrations are released. Clear
                        // keeps the composite usable, Dispose ends it.
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();
                        // Single volatile read so the null check and OnNext agree.
                        System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                    public Pro.Entity.Properties.IObservableProperty<string> Address => Address_;
                    public Pro.Entity.Properties.IObservableProperty<string> Key => Key_;
                }


                internal partial class SourceFactory
                {
                    /// <summary>
                    /// Initializes a new instance of the SourceFactory class
                    /// using the specified value factory and scheduler.
                    /// </summary>
                    /// <param name="valuesFactory">The factory used to create value objects for this instance. Cannot be null.</param>
                    /// <param name="scheduler">The scheduler used to coordinate operations for this instance. Cannot be null.</param>
                    public SourceFactory(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                    }

                    /// <summary>
                    /// Creates the source variant named by the tag stored in
                    /// the specified LoroMap.
                    /// </summary>
                    /// <param name="map">The LoroMap instance from which to create the property instance. Cannot be null.</param>
                    /// <param name="parent">The optional parent property that owns this instance, or null if the instance is a root property.</param>
                    /// <returns>The source for the stored tag, or null if the tag is unknown.</returns>
                    public Pro.Entity.IRecording.Types.IStream.Types.ISource? CreateInstance(Pro.Loro.LoroMap map, Pro.Entity.IParent? parent = null)
                    {
                        // Both "output_screen" and "output_screen__2" produce an OutputScreen,
                        // which is the only source variant. Any other tag value returns null, so
                        // the Source property then has no variant.
                        return map.Read<string>("__tag", entry => entry.ToStringValue()) switch
                        {
                            "output_screen" => new Pro.Entity.IRecording.Types.IStream.Types.ISource.OutputScreen(_valuesFactory, _scheduler, map, parent),
                            "output_screen__2" => new Pro.Entity.IRecording.Types.IStream.Types.ISource.OutputScreen(_valuesFactory, _scheduler, map, parent),
                            _ => null,
                        };
                    }

                    /// <summary>
                    /// Must match the key read in CreateInstance and written by
                    /// OutputScreen.InitializeMap and by CreateDefault.
                    /// </summary>
                    public string SelectionKey => "__tag";

                    /// <summary>
                    /// Creates an instance of the property initialized with
                    /// its default content.
                    /// </summary>
                    /// <param name="map">The LoroMap instance from which to create the property instance and to specialize contents with. Cannot be null.</param>
                    /// <param name="preCommitHook">A delegate to be called before the commit runs. Can be null.</param>
                    /// <param name="parent">The optional parent property that owns this instance, or null if the instance is a root property.</param>
                    /// <param name="updatedPreCommitHook">An updated pre-commit hook that calls the given hook and also commits the specialized type along with this commit.</param>
                    /// <returns>The default source variant.</returns>
                    public Pro.Entity.IRecording.Types.IStream.Types.ISource CreateDefault(Pro.Loro.LoroMap map, System.Action? preCommitHook, Pro.Entity.IParent? parent, out System.Action updatedPreCommitHook)
                    {
                        // The tag write is deferred into the returned hook and runs after the
                        // caller's hook. Until then the map carries no "__tag" and CreateInstance
                        // on it would return null, so callers must run updatedPreCommitHook
                        // instead of the hook they supplied.
                        updatedPreCommitHook = () => {
                            // A null hook is accepted.
                            preCommitHook?.Invoke();
                            // Must match OutputScreen.InitializeMap and a CreateInstance case, or
                            // the default cannot be read back.
                            map.Insert("__tag", "output_screen".ToLoroValueLike());
                        };

                        // The source is created over the untagged map immediately; its constructor
                        // writes no tag.
                        return new Pro.Entity.IRecording.Types.IStream.Types.ISource.OutputScreen(_valuesFactory, _scheduler, map, parent);
                    }
                }

                public partial interface ISource : IDisposable
                {
                    internal partial class OutputScreen : IDisposable
                    {
                        public Pro.Loro.LoroMap LoroMap 
                        {
                            get => _map;
                        }

                        /// <summary>
                        /// Updates the map of this instance and ensures that
                        /// any previous map is disposed.
                        /// </summary>
                        /// <param name="value">The new map to associate with this instance.</param>
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            var previousMap = _map;
                            _map = value;
                            _OutputScreen_.UpdateMap(_map);

                            if (!ReferenceEquals(previousMap, value))
                            {
                                previousMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Updates the current document's map without
                        /// re-initializing the wrapped property.
                        /// </summary>
                        /// <param name="value">The new LoroMap instance to associate with this document.</param>
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            var previousMap = _map;
                            _map = value;
                            _OutputScreen_.UpdateMapOnInternalMapUpdate(_map);

                            if (!ReferenceEquals(previousMap, value))
                            {
                                previousMap.Dispose();
                            }
                        }

                        public void WriteInto(Pro.Loro.LoroMap value)
                        {
                            var previousMap = _map;
                            _map = value;
                            _OutputScreen_.WriteInto(_map);

                            if (!ReferenceEquals(previousMap, value))
                            {
                                previousMap.Dispose();
                            }
                        }

                        /// <summary>
                        /// Short-constructor map, tagged "output_screen" so
                        /// SourceFactory.CreateInstance returns an OutputScreen for it. A map given
                        /// to the full constructor must already carry the tag.
                        /// </summary>
                        private static Pro.Loro.LoroMap InitializeMap()
                        {
                            var map = new Pro.Loro.LoroMap();
                            map.Insert("__tag", "output_screen".ToLoroValueLike());
                            return map;
                        }

                        /// <summary>
                        /// Initializes a new instance of the OutputScreen
                        /// class using the specified value factory and
                        /// scheduler.
                        /// </summary>
                        /// <param name="valuesFactory">The factory used to create and manage value objects for the source. Cannot be null.</param>
                        /// <param name="scheduler">The scheduler used to coordinate operations for the source. Cannot be null.</param>
                        public OutputScreen(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) {}

                        /// <summary>
                        /// Initializes a new instance of the OutputScreen
                        /// class using the specified value factory, scheduler,
                        /// and Loro map.
                        /// </summary>
                        /// <param name="valuesFactory">The factory used to create and manage the source's value objects. Cannot be null.</param>
                        /// <param name="scheduler">The scheduler used to coordinate operations for the source. Cannot be null.</param>
                        /// <param name="values">The LoroMap containing the initial values for the source. Should include the type discriminator entry used to identify the union variant.</param>
                        /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
                        public OutputScreen(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            // The wrapped output-screen source is stored under "output_screen",
                            // next to "__tag". No sink is attached here; AttachChangeSink forwards
                            // one.
                            _OutputScreen_ = new Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.IOutputScreenSource>("output_screen", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        /// <summary>
                        /// Connects this source to a parent, making the
                        /// source's writes readable and writable in the
                        /// parent's root Loro document.
                        /// </summary>
                        /// <param name="parent">The parent to connect this instance to.</param>
                        public void Connect(IParent parent)
                        {
                            _OutputScreen_.Connect(parent);
                        }

                        public void Dispose()
                        {
                            // The wrapper has no composite or field-change subject. Disposing the
                            // property and then the owned map releases everything.
                            _OutputScreen_.Dispose();
                            LoroMap.Dispose();
                        }

                        /// <summary>
                        /// Applies a Loro diff to the source.
                        /// </summary>
                        /// <param name="path">The Loro path.</param>
                        /// <param name="diff">The diff to apply.</param>
                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                        {
                            _OutputScreen_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            // Forwarded; the wrapper holds no disposables of its own.
                            _OutputScreen_.ReleaseLinkedDisposables(reusable);
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            // Registrations live with the wrapped source and end with it.
                            return _OutputScreen_.Value.RegisterLinkedDisposable(disposable);
                        }

                        /// <summary>
                        /// Unfiltered, so it includes the first notification that WhenFieldChanges
                        /// skips.
                        /// </summary>
                        public IObservable<System.Reactive.Unit> WhenChangeHappens => _OutputScreen_.WhenChangeHappens;

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            // The owner's sink goes directly to the wrapped property.
                            _OutputScreen_.AttachChangeSink(sink, name);
                        }

                        /// <summary>
                        /// The first notification is dropped and every later one is reported as
                        /// "Value", whatever inner field changed.
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => _OutputScreen_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                        public IObservable<Pro.Entity.IRecording.Types.IStream.Types.IOutputScreenSource> WhenValueChanges => _OutputScreen_.WhenValueChanges;

                        public Pro.Entity.IRecording.Types.IStream.Types.IOutputScreenSource Value => _OutputScreen_.Value;

                        public void Set(Pro.Entity.IRecording.Types.IStream.Types.IOutputScreenSource value)
                        {
                            _OutputScreen_.Set(value);
                        }
                    }
                }

                public partial interface IDestination : IDisposable
                {
                    public partial class Types
                    {
                        internal sealed partial class Resi : IDisposable
                        {
                            /// <summary>
                            /// The current backing map; earlier references can be disposed after a
                            /// swap.
                            /// </summary>
                            public Pro.Loro.LoroMap LoroMap 
                            {
                                get => _map;
                            }

                            /// <summary>
                            /// Updates the map of this instance and ensures
                            /// that any previous map is disposed.
                            /// </summary>
                            /// <param name="value">The new map to associate with this instance.</param>
                            public void UpdateMap(Pro.Loro.LoroMap value)
                            {
                                // Kept until both id properties have moved.
                                var previousMap = _map;
                                _map = value;
                                DestinationGroupId_.UpdateMap(_map);
                                EncoderProfileId_.UpdateMap(_map);

                                // Same instance: not disposed.
                                if (!ReferenceEquals(previousMap, value))
                                {
                                    previousMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Updates the current document's map using the
                            /// specified <see cref="LoroMap" /> and updates
                            /// internal property and collection references
                            /// accordingly.
                            /// </summary>
                            /// <remarks>
                            /// This method replaces the current map with the
                            /// provided <paramref name="value" /> without
                            /// re-initializing observable properties or
                            /// collections. When the new map differs from the
                            /// previously used instance, the old map is
                            /// disposed to release any resources it holds.
                            /// </remarks>
                            /// <param name="value">The new LoroMap instance to associate with this document.</param>
                            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                            {
                                var previousMap = _map;
                                _map = value;
                                DestinationGroupId_.UpdateMapOnInternalMapUpdate(_map);
                                EncoderProfileId_.UpdateMapOnInternalMapUpdate(_map);

                                if (!ReferenceEquals(previousMap, value))
                                {
                                    previousMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Both ids write into value and this entity stays bound to it. The
                            /// previous map is disposed unless it is value.
                            /// </summary>
                            public void WriteInto(Pro.Loro.LoroMap value)
                            {
                                var previousMap = _map;
                                _map = value;
                                DestinationGroupId_.WriteInto(_map);
                                EncoderProfileId_.WriteInto(_map);

                                if (!ReferenceEquals(previousMap, value))
                                {
                                    previousMap.Dispose();
                                }
                            }

                            /// <summary>
                            /// Initializes a new instance of the Resi class
                            /// using the specified value factory and
                            /// scheduler.
                            /// </summary>
                            /// <param name="valuesFactory">The factory used to create and manage value objects for the destination. Cannot be null.</param>
                            /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                            public Resi(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), null) {}

                            /// <summary>
                            /// Initializes a new instance of the Resi class
                            /// using the specified value factory, scheduler,
                            /// and Loro map.
                            /// </summary>
                            /// <remarks>
                            /// When a parent is provided, the instance binds
                            /// to the root Loro document and makes it readable
                            /// and writable in that document.
                            /// </remarks>
                            /// <param name="valuesFactory">The factory used to create and manage the destination's values. Cannot be null.</param>
                            /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                            /// <param name="values">The LoroMap containing the initial values for the destination.</param>
                            /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
                            public Resi(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                            {
                                // values is owned here and disposed with this entity or on a swap.
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                                _map = values;
                                // Both ids are optional Guid? values, stored under
                                // "destination_group_id" and "encoder_profile_id".
                                DestinationGroupId_ = new Pro.Entity.Properties.OptionalGuidObservableProperty("destination_group_id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                EncoderProfileId_ = new Pro.Entity.Properties.OptionalGuidObservableProperty("encoder_profile_id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                                _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

                                // "DestinationGroupId" and "EncoderProfileId" are the names
                                // WhenFieldChanges emits.
                                DestinationGroupId_.AttachChangeSink(this, "DestinationGroupId");
                                EncoderProfileId_.AttachChangeSink(this, "EncoderProfileId");
                            }

                            /// <summary>
                            /// Connects this destination to a parent, making
                            /// the destination's writes readable and writable
                            /// in the parent's root Loro document.
                            /// </summary>
                            /// <param name="parent">The parent destination to connect this instance to.</param>
                            public void Connect(IParent parent)
                            {
                                DestinationGroupId_.Connect(parent);
                                EncoderProfileId_.Connect(parent);
                            }

                            public void Dispose()
                            {
                                // Linked disposables, both ids, the owned map, then completion of
                                // the field-change stream.
                                _linkedDisposables.Dispose();
                                DestinationGroupId_.Dispose();
                                EncoderProfileId_.Dispose();
                                LoroMap.Dispose();
                                FieldChanges.Complete(ref __fieldChanges);
                            }

                            /// <summary>
                            /// Applies a Loro diff to the destination.
                            /// </summary>
                            /// <param name="path">The Loro path.</param>
                            /// <param name="diff">The diff to apply.</param>
                            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                            {
                                DestinationGroupId_.OnDiff(path, diff);
                                EncoderProfileId_.OnDiff(path, diff);
                            }

                            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                            {
                                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                            }

                            public void ReleaseLinkedDisposables(bool reusable)
                            {
                                // Both children are scalar, so only own registrations are
                                // released. Clear keeps the composite usable; Dispose ends it.
                                if (reusable)
                                {
                                    _linkedDisposables.Clear();
                                }
                                else
                                {
                                    _linkedDisposables.Dispose();
                                }

                            }

                            public void AttachChangeSink(IChangeSink sink, string name)
                            {
                                __changeSink.Attach(sink, name);
                            }

                            public void OnChildChanged(string name)
                            {
                                __changeSink.Notify();
                                // One volatile snapshot of the subject field.
                                System.Threading.Volatile.Read(ref __fieldChanges)?.OnNext(name);
                            }

                            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                            public IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                            public Pro.Entity.Properties.IObservableProperty<Guid?> DestinationGroupId => DestinationGroupId_;
                            public Pro.Entity.Properties.IObservableProperty<Guid?> EncoderProfileId => EncoderProfileId_;
                        }

                        internal partial class DestinationFactory
                        {
                            /// <summary>
                            /// Initializes a new instance of the
                            /// DestinationFactory class using the specified
                            /// value factory and scheduler.
                            /// </summary>
                            /// <param name="valuesFactory">The factory used to create value objects for this instance. Cannot be null.</param>
                            /// <param name="scheduler">The scheduler used to coordinate operations for this instance. Cannot be null.</param>
                            public DestinationFactory(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler)
                            {
                                _valuesFactory = valuesFactory;
                                _scheduler = scheduler;
                            }

                            /// <summary>
                            /// Creates the destination variant named by the
                            /// tag stored in the specified LoroMap.
                            /// </summary>
                            /// <param name="map">The LoroMap instance from which to create the destination. Cannot be null.</param>
                            /// <param name="parent">The optional parent that owns this instance, or null if the instance is a root property.</param>
                            /// <returns>The destination for the stored tag, or null if the tag is unknown.</returns>
                            public Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination? CreateInstance(Pro.Loro.LoroMap map, Pro.Entity.IParent? parent = null)
                            {
                                // One case per stored spelling. Each variant accepts its plain tag
                                // and its suffixed one, e.g. "rtmp" and "rtmp__2" both give an
                                // Rtmp. Removing a spelling makes maps carrying it resolve to
                                // null. Any other tag value also yields null. A new variant needs
                                // cases here and a matching InitializeMap tag.
                                return map.Read<string>("__tag", entry => entry.ToStringValue()) switch
                                {
                                    "disk" => new Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Disk(_valuesFactory, _scheduler, map, parent),
                                    "disk__1" => new Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Disk(_valuesFactory, _scheduler, map, parent),
                                    "rtmp" => new Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Rtmp(_valuesFactory, _scheduler, map, parent),
                                    "rtmp__2" => new Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Rtmp(_valuesFactory, _scheduler, map, parent),
                                    "resi" => new Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Resi(_valuesFactory, _scheduler, map, parent),
                                    "resi__3" => new Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Resi(_valuesFactory, _scheduler, map, parent),
                                    "hls" => new Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Hls(_valuesFactory, _scheduler, map, parent),
                                    "hls__4" => new Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Hls(_valuesFactory, _scheduler, map, parent),
                                    _ => null,
                                };
                            }

                            /// <summary>
                            /// Must equal the key read above and written by every variant's
                            /// InitializeMap and by CreateDefault.
                            /// </summary>
                            public string SelectionKey => "__tag";

                            /// <summary>
                            /// Creates the default destination variant.
                            /// </summary>
                            /// <param name="map">The LoroMap instance backing the new destination. Cannot be null.</param>
                            /// <param name="preCommitHook">A delegate to be called before the commit runs. Can be null.</param>
                            /// <param name="parent">The optional parent that owns this instance, or null if the instance is a root property.</param>
                            /// <param name="updatedPreCommitHook">An updated pre-commit hook that calls the given hook and also writes the variant tag.</param>
                            /// <returns>The default destination variant.</returns>
                            public Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination CreateDefault(Pro.Loro.LoroMap map, System.Action? preCommitHook, Pro.Entity.IParent? parent, out System.Action updatedPreCommitHook)
                            {
                                // The default destination is a Disk. Its tag is deferred into the
                                // returned hook and runs after the caller's hook. Until that hook
                                // runs, this map is untagged and CreateInstance would return null
                                // for it, so callers must invoke updatedPreCommitHook rather than
                                // the original.
                                updatedPreCommitHook = () => {
                                    // A null hook is allowed; only the tag write then runs.
                                    preCommitHook?.Invoke();
                                    // Must be the same string Disk.InitializeMap writes and a case
                                    // in CreateInstance, or the default is unreadable as a Disk.
                                    map.Insert("__tag", "disk".ToLoroValueLike());
                                };

                                // Built over the untagged map straight away; the Disk constructor
                                // does not add the tag.
                                return new Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IDestination.Disk(_valuesFactory, _scheduler, map, parent);
                            }
                        }

                        public partial interface IDestination : IDisposable
                        {
                            internal partial class Disk : IDisposable
                            {
                                public Pro.Loro.LoroMap LoroMap 
                                {
                                    get => _map;
                                }

                                /// <summary>
                                /// Updates the map of this instance and
                                /// ensures that any previous map is disposed.
                                /// </summary>
                                /// <param name="value">The new map to associate with this instance.</param>
                                public void UpdateMap(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Disk_.UpdateMap(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                /// <summary>
                                /// Updates the current document's map without
                                /// re-initializing the wrapped property.
                                /// </summary>
                                /// <param name="value">The new LoroMap instance to associate with this document.</param>
                                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Disk_.UpdateMapOnInternalMapUpdate(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                public void WriteInto(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Disk_.WriteInto(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                /// <summary>
                                /// Used only by the short constructor, so a new Disk carries its
                                /// tag from the start and round-trips through
                                /// DestinationFactory.CreateInstance. A map passed to the full
                                /// constructor must already hold the tag; nothing here adds it.
                                /// </summary>
                                private static Pro.Loro.LoroMap InitializeMap()
                                {
                                    var map = new Pro.Loro.LoroMap();
                                    map.Insert("__tag", "disk".ToLoroValueLike());
                                    return map;
                                }

                                /// <summary>
                                /// Initializes a new instance of the Disk
                                /// class using the specified value factory and
                                /// scheduler.
                                /// </summary>
                                /// <param name="valuesFactory">The factory used to create and manage value objects for the destination. Cannot be null.</param>
                                /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                                public Disk(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) {}

                                /// <summary>
                                /// Initializes a new instance of the Disk
                                /// class using the specified value factory,
                                /// scheduler, and Loro map.
                                /// </summary>
                                /// <param name="valuesFactory">The factory used to create and manage the destination's value objects. Cannot be null.</param>
                                /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                                /// <param name="values">The LoroMap containing the initial values for the destination. Should include the type discriminator entry used to identify the union variant.</param>
                                /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
                                public Disk(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    // A tagged map holds "__tag" plus the wrapped disk destination
                                    // under "disk". No sink is attached here; AttachChangeSink
                                    // forwards one to this property.
                                    _Disk_ = new Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.IDiskDestination>("disk", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                }

                                /// <summary>
                                /// Connects this destination to a parent,
                                /// making the destination's writes readable
                                /// and writable in the parent's root Loro
                                /// document.
                                /// </summary>
                                /// <param name="parent">The parent destination to connect this instance to.</param>
                                public void Connect(IParent parent)
                                {
                                    _Disk_.Connect(parent);
                                }

                                public void Dispose()
                                {
                                    // No field-change subject or composite to release here; the
                                    // property goes first, then the map it reads.
                                    _Disk_.Dispose();
                                    LoroMap.Dispose();
                                }

                                /// <summary>
                                /// Applies a Loro diff to the destination.
                                /// </summary>
                                /// <param name="path">The Loro path.</param>
                                /// <param name="diff">The diff to apply.</param>
                                public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                {
                                    _Disk_.OnDiff(path, diff);
                                }

                                public void ReleaseLinkedDisposables(bool reusable)
                                {
                                    // Forwarded; the wrapper keeps no disposables of its own.
                                    _Disk_.ReleaseLinkedDisposables(reusable);
                                }

                                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    // Registrations live with the wrapped entity, so they end when
                                    // it releases or is disposed.
                                    return _Disk_.Value.RegisterLinkedDisposable(disposable);
                                }

                                /// <summary>
                                /// Unfiltered, so the first notification of the wrapped property is
                                /// included here but not in WhenFieldChanges.
                                /// </summary>
                                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Disk_.WhenChangeHappens;

                                public void AttachChangeSink(IChangeSink sink, string name)
                                {
                                    // The owner's sink goes straight to the wrapped property, so
                                    // the wrapper never calls it itself.
                                    _Disk_.AttachChangeSink(sink, name);
                                }

                                /// <summary>
                                /// The first notification is dropped and later ones are all
                                /// reported as "Value", regardless of which inner field changed.
                                /// </summary>
                                public IObservable<string> WhenFieldChanges => _Disk_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                public IObservable<Pro.Entity.IRecording.Types.IStream.Types.IDiskDestination> WhenValueChanges => _Disk_.WhenValueChanges;

                                public Pro.Entity.IRecording.Types.IStream.Types.IDiskDestination Value => _Disk_.Value;

                                public void Set(Pro.Entity.IRecording.Types.IStream.Types.IDiskDestination value)
                                {
                                    _Disk_.Set(value);
                                }
                            }

                            internal partial class Rtmp : IDisposable
                            {
                                public Pro.Loro.LoroMap LoroMap 
                                {
                                    get => _map;
                                }

                                /// <summary>
                                /// Updates the map of this instance and
                                /// ensures that any previous map is disposed.
                                /// </summary>
                                /// <param name="value">The new map to associate with this instance.</param>
                                public void UpdateMap(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Rtmp_.UpdateMap(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                /// <summary>
                                /// Updates the current document's map without
                                /// re-initializing the wrapped property.
                                /// </summary>
                                /// <param name="value">The new LoroMap instance to associate with this document.</param>
                                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Rtmp_.UpdateMapOnInternalMapUpdate(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                public void WriteInto(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Rtmp_.WriteInto(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                /// <summary>
                                /// Short-constructor map. It is tagged so a freshly created Rtmp
                                /// resolves back to Rtmp in the factory. The full constructor
                                /// expects the map to be tagged already.
                                /// </summary>
                                private static Pro.Loro.LoroMap InitializeMap()
                                {
                                    var map = new Pro.Loro.LoroMap();
                                    map.Insert("__tag", "rtmp".ToLoroValueLike());
                                    return map;
                                }

                                /// <summary>
                                /// Initializes a new instance of the Rtmp
                                /// class using the specified value factory and
                                /// scheduler.
                                /// </summary>
                                /// <param name="valuesFactory">The factory used to create and manage value objects for the destination. Cannot be null.</param>
                                /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                                public Rtmp(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) {}

                                /// <summary>
                                /// Initializes a new instance of the Rtmp
                                /// class using the specified value factory,
                                /// scheduler, and Loro map.
                                /// </summary>
                                /// <param name="valuesFactory">The factory used to create and manage the destination's value objects. Cannot be null.</param>
                                /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                                /// <param name="values">The LoroMap containing the initial values for the destination. Should include the type discriminator entry used to identify the union variant.</param>
                                /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
                                public Rtmp(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    // The wrapped RTMP destination is stored under "rtmp", next to
                                    // "__tag" = "rtmp". No sink is attached here; AttachChangeSink
                                    // forwards one.
                                    _Rtmp_ = new Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.IRtmpDestination>("rtmp", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                }

                                /// <summary>
                                /// Connects this destination to a parent,
                                /// making the destination's writes readable
                                /// and writable in the parent's root Loro
                                /// document.
                                /// </summary>
                                /// <param name="parent">The parent destination to connect this instance to.</param>
                                public void Connect(IParent parent)
                                {
                                    _Rtmp_.Connect(parent);
                                }

                                public void Dispose()
                                {
                                    // Property first, then the map it reads; the wrapper has
                                    // nothing else to release.
                                    _Rtmp_.Dispose();
                                    LoroMap.Dispose();
                                }

                                /// <summary>
                                /// Applies a Loro diff to the destination.
                                /// </summary>
                                /// <param name="path">The Loro path.</param>
                                /// <param name="diff">The diff to apply.</param>
                                public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                {
                                    _Rtmp_.OnDiff(path, diff);
                                }

                                public void ReleaseLinkedDisposables(bool reusable)
                                {
                                    // Forwarded; the wrapper keeps no disposables.
                                    _Rtmp_.ReleaseLinkedDisposables(reusable);
                                }

                                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    // Registrations belong to the wrapped entity and are released
                                    // with it.
                                    return _Rtmp_.Value.RegisterLinkedDisposable(disposable);
                                }

                                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Rtmp_.WhenChangeHappens;

                                public void AttachChangeSink(IChangeSink sink, string name)
                                {
                                    _Rtmp_.AttachChangeSink(sink, name);
                                }

                                /// <summary>
                                /// Skips the first notification and reports every later one as
                                /// "Value".
                                /// </summary>
                                public IObservable<string> WhenFieldChanges => _Rtmp_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                public IObservable<Pro.Entity.IRecording.Types.IStream.Types.IRtmpDestination> WhenValueChanges => _Rtmp_.WhenValueChanges;

                                public Pro.Entity.IRecording.Types.IStream.Types.IRtmpDestination Value => _Rtmp_.Value;

                                public void Set(Pro.Entity.IRecording.Types.IStream.Types.IRtmpDestination value)
                                {
                                    _Rtmp_.Set(value);
                                }
                            }

                            internal partial class Resi : IDisposable
                            {
                                /// <summary>
                                /// This union wrapper is a different class from the Resi data class
                                /// above. It holds one of those under "resi".
                                /// </summary>
                                public Pro.Loro.LoroMap LoroMap 
                                {
                                    get => _map;
                                }

                                /// <summary>
                                /// Updates the map of this instance and
                                /// ensures that any previous map is disposed.
                                /// </summary>
                                /// <param name="value">The new map to associate with this instance.</param>
                                public void UpdateMap(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Resi_.UpdateMap(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                /// <summary>
                                /// Updates the current document's map without
                                /// re-initializing the wrapped property.
                                /// </summary>
                                /// <param name="value">The new LoroMap instance to associate with this document.</param>
                                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Resi_.UpdateMapOnInternalMapUpdate(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                public void WriteInto(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Resi_.WriteInto(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                /// <summary>
                                /// Short-constructor map, tagged "resi" so CreateInstance returns
                                /// this wrapper for it. The full constructor leaves the map's tag
                                /// untouched.
                                /// </summary>
                                private static Pro.Loro.LoroMap InitializeMap()
                                {
                                    var map = new Pro.Loro.LoroMap();
                                    map.Insert("__tag", "resi".ToLoroValueLike());
                                    return map;
                                }

                                /// <summary>
                                /// Initializes a new instance of the Resi
                                /// class using the specified value factory and
                                /// scheduler.
                                /// </summary>
                                /// <param name="valuesFactory">The factory used to create and manage value objects for the destination. Cannot be null.</param>
                                /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                                public Resi(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) {}

                                /// <summary>
                                /// Initializes a new instance of the Resi
                                /// class using the specified value factory,
                                /// scheduler, and Loro map.
                                /// </summary>
                                /// <param name="valuesFactory">The factory used to create and manage the destination's value objects. Cannot be null.</param>
                                /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                                /// <param name="values">The LoroMap containing the initial values for the destination. Should include the type discriminator entry used to identify the union variant.</param>
                                /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
                                public Resi(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    // Wraps the Resi data class under the key "resi"; the tag
                                    // lives beside it in the same map. No sink is attached here.
                                    _Resi_ = new Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IResi>("resi", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                }

                                /// <summary>
                                /// Connects this destination to a parent,
                                /// making the destination's writes readable
                                /// and writable in the parent's root Loro
                                /// document.
                                /// </summary>
                                /// <param name="parent">The parent destination to connect this instance to.</param>
                                public void Connect(IParent parent)
                                {
                                    _Resi_.Connect(parent);
                                }

                                public void Dispose()
                                {
                                    // Property first, then the map; no composite or subject exists
                                    // on the wrapper.
                                    _Resi_.Dispose();
                                    LoroMap.Dispose();
                                }

                                /// <summary>
                                /// Applies a Loro diff to the destination.
                                /// </summary>
                                /// <param name="path">The Loro path.</param>
                                /// <param name="diff">The diff to apply.</param>
                                public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                {
                                    _Resi_.OnDiff(path, diff);
                                }

                                public void ReleaseLinkedDisposables(bool reusable)
                                {
                                    _Resi_.ReleaseLinkedDisposables(reusable);
                                }

                                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    // Registrations are kept by the wrapped Resi entity, not by
                                    // this wrapper.
                                    return _Resi_.Value.RegisterLinkedDisposable(disposable);
                                }

                                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Resi_.WhenChangeHappens;

                                public void AttachChangeSink(IChangeSink sink, string name)
                                {
                                    _Resi_.AttachChangeSink(sink, name);
                                }

                                /// <summary>
                                /// Skips the first notification and reports every later one as
                                /// "Value".
                                /// </summary>
                                public IObservable<string> WhenFieldChanges => _Resi_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                public IObservable<Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IResi> WhenValueChanges => _Resi_.WhenValueChanges;

                                public Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IResi Value => _Resi_.Value;

                                public void Set(Pro.Entity.IRecording.Types.IStream.Types.IDestination.Types.IResi value)
                                {
                                    _Resi_.Set(value);
                                }
                            }

                            internal partial class Hls : IDisposable
                            {
                                public Pro.Loro.LoroMap LoroMap 
                                {
                                    get => _map;
                                }

                                /// <summary>
                                /// Updates the map of this instance and
                                /// ensures that any previous map is disposed.
                                /// </summary>
                                /// <param name="value">The new map to associate with this instance.</param>
                                public void UpdateMap(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Hls_.UpdateMap(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                /// <summary>
                                /// Updates the current document's map without
                                /// re-initializing the wrapped property.
                                /// </summary>
                                /// <param name="value">The new LoroMap instance to associate with this document.</param>
                                public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Hls_.UpdateMapOnInternalMapUpdate(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                public void WriteInto(Pro.Loro.LoroMap value)
                                {
                                    var previousMap = _map;
                                    _map = value;
                                    _Hls_.WriteInto(_map);

                                    if (!ReferenceEquals(previousMap, value))
                                    {
                                        previousMap.Dispose();
                                    }
                                }

                                /// <summary>
                                /// Short-constructor map, tagged "hls" so a new Hls resolves back
                                /// through the factory. The full constructor expects the tag to be
                                /// present already.
                                /// </summary>
                                private static Pro.Loro.LoroMap InitializeMap()
                                {
                                    var map = new Pro.Loro.LoroMap();
                                    map.Insert("__tag", "hls".ToLoroValueLike());
                                    return map;
                                }

                                /// <summary>
                                /// Initializes a new instance of the Hls
                                /// class using the specified value factory and
                                /// scheduler.
                                /// </summary>
                                /// <param name="valuesFactory">The factory used to create and manage value objects for the destination. Cannot be null.</param>
                                /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                                public Hls(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap(), null) {}

                                /// <summary>
                                /// Initializes a new instance of the Hls
                                /// class using the specified value factory,
                                /// scheduler, and Loro map.
                                /// </summary>
                                /// <param name="valuesFactory">The factory used to create and manage the destination's value objects. Cannot be null.</param>
                                /// <param name="scheduler">The scheduler used to coordinate operations for the destination. Cannot be null.</param>
                                /// <param name="values">The LoroMap containing the initial values for the destination. Should include the type discriminator entry used to identify the union variant.</param>
                                /// <param name="parent">The optional parent preset, if this instance is a child of another preset.</param>
                                public Hls(ValuesFactory valuesFactory, Pro.Loro.IEntityScheduler scheduler, Pro.Loro.LoroMap values, IParent? parent = null)
                                {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                    _map = values;
                                    // The wrapped HLS destination lives under "hls", beside
                                    // "__tag". No sink is attached here.
                                    _Hls_ = new Pro.Entity.Properties.ComplexObservableProperty<Pro.Entity.IRecording.Types.IStream.Types.IHlsDestination>("hls", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                }

                                /// <summary>
                                /// Connects this destination to a parent,
                                /// making the destination's writes readable
                                /// and writable in the parent's root Loro
                                /// document.
                                /// </summary>
                                /// <param name="parent">The parent destination to connect this instance to.</param>
                                public void Connect(IParent parent)
                                {
                                    _Hls_.Connect(parent);
                                }

                                public void Dispose()
                                {
                                    _Hls_.Dispose();
                                    // Property first, then the owned map; the wrapper has nothing
                                    // more to release.
                                    LoroMap.Dispose();
                                }

                                /// <summary>
                                /// Applies a Loro diff to the destination.
                                /// </summary>
                                /// <param name="path">The Loro path.</param>
                                /// <param name="diff">The diff to apply.</param>
                                public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                                {
                                    _Hls_.OnDiff(path, diff);
                                }

                                public void ReleaseLinkedDisposables(bool reusable)
                                {
                                    _Hls_.ReleaseLinkedDisposables(reusable);
                                }

                                public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                                {
                                    // Registrations go to the wrapped entity and share its
                                    // lifetime.
                                    return _Hls_.Value.RegisterLinkedDisposable(disposable);
                                }

                                public IObservable<System.Reactive.Unit> WhenChangeHappens => _Hls_.WhenChangeHappens;

                                public void AttachChangeSink(IChangeSink sink, string name)
                                {
                                    _Hls_.AttachChangeSink(sink, name);
                                }

                                /// <summary>
                                /// Skips the first notification and labels every later one "Value".
                                /// </summary>
                                public IObservable<string> WhenFieldChanges => _Hls_.WhenChangeHappens.Skip(1).Select(_ => "Value");

                                public IObservable<Pro.Entity.IRecording.Types.IStream.Types.IHlsDestination> WhenValueChanges => _Hls_.WhenValueChanges;

                                public Pro.Entity.IRecording.Types.IStream.Types.IHlsDestination Value => _Hls_.Value;

                                public void Set(Pro.Entity.IRecording.Types.IStream.Types.IHlsDestination value)
                                {
                                    _Hls_.Set(value);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
