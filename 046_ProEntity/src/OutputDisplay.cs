/*
 * Keeps a display output's fields as fourteen observable properties, each bound by a key to one
 * shared LoroMap held in _map. The map can be swapped three ways (UpdateMap,
 * UpdateMapOnInternalMapUpdate, WriteInto), and each way rebinds every property to the new map
 * before disposing the old map if it is a different object. Incoming diffs are passed unfiltered
 * to all properties. Each property is given this entity as its change sink, and OnChildChanged
 * notifies the sink attached above and pushes the field name to the optional subject behind
 * WhenFieldChanges. Dispose tears down linked disposables, then properties, then the map.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive;
using System.Threading;
using System.Linq;
using Pro.Entity.Factory;
using Pro.Loro;

namespace Pro.Entity
{
    internal sealed partial class OutputDisplay : IDisposable
    {
        /// <summary>
        /// Reads the current _map, so after any swap method it returns the new map; the constructor
        /// relies on this because it reads LoroMap right after assigning _map.
        /// </summary>
        public Pro.Loro.LoroMap LoroMap => _map;
        /// <summary>
        /// Passed by ref to FieldChanges.Observe and FieldChanges.Complete, and read with
        /// Volatile.Read in OnChildChanged; while it is null, OnChildChanged publishes no name.
        /// </summary>
        private Subject<string>? __fieldChanges;

        public void UpdateMap(Pro.Loro.LoroMap value)
        {
            // The old map is kept so that it is disposed only after every property points at the
            // new one; disposing it first would leave the properties bound to a disposed map
            // during the rebinding.
            var __oldMap = _map;
            _map = value;
            Name_.UpdateMap(_map);
            Model_.UpdateMap(_map);
            Serial_.UpdateMap(_map);
            DeviceName_.UpdateMap(_map);
            Vendor_.UpdateMap(_map);
            ModeIndex_.UpdateMap(_map);
            Bounds_.UpdateMap(_map);
            Type_.UpdateMap(_map);
            Mode_.UpdateMap(_map);
            RenderId_.UpdateMap(_map);
            VideoDelay_.UpdateMap(_map);
            RenderFormat_.UpdateMap(_map);
            HdrMaxNitsOffset_.UpdateMap(_map);
            HardwareOptions_.UpdateMap(_map);
            // Passing the map already held skips disposal, so a repeated call does not destroy the
            // live map; with a different map the old one is disposed here, and the caller must not
            // use it afterwards.
            if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
        }

        /// <summary>
        /// Same swap-then-dispose sequence as UpdateMap, but each property is told through its
        /// UpdateMapOnInternalMapUpdate method instead.
        /// </summary>
        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
        {
            var __oldMap = _map;
            _map = value;
            Name_.UpdateMapOnInternalMapUpdate(_map);
            Model_.UpdateMapOnInternalMapUpdate(_map);
            Serial_.UpdateMapOnInternalMapUpdate(_map);
            DeviceName_.UpdateMapOnInternalMapUpdate(_map);
            Vendor_.UpdateMapOnInternalMapUpdate(_map);
            ModeIndex_.UpdateMapOnInternalMapUpdate(_map);
            Bounds_.UpdateMapOnInternalMapUpdate(_map);
            Type_.UpdateMapOnInternalMapUpdate(_map);
            Mode_.UpdateMapOnInternalMapUpdate(_map);
            RenderId_.UpdateMapOnInternalMapUpdate(_map);
            VideoDelay_.UpdateMapOnInternalMapUpdate(_map);
            RenderFormat_.UpdateMapOnInternalMapUpdate(_map);
            HdrMaxNitsOffset_.UpdateMapOnInternalMapUpdate(_map);
            HardwareOptions_.UpdateMapOnInternalMapUpdate(_map);
            if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
        }

        /// <summary>
        /// Besides writing each property into value, this also makes value the entity's current map
        /// and disposes the previous map when it differs, so later reads and diffs go through
        /// value.
        /// </summary>
        public void WriteInto(Pro.Loro.LoroMap value)
        {
            var __oldMap = _map;
            _map = value;
            Name_.WriteInto(_map);
            Model_.WriteInto(_map);
            Serial_.WriteInto(_map);
            DeviceName_.WriteInto(_map);
            Vendor_.WriteInto(_map);
            ModeIndex_.WriteInto(_map);
            Bounds_.WriteInto(_map);
            Type_.WriteInto(_map);
            Mode_.WriteInto(_map);
            RenderId_.WriteInto(_map);
            VideoDelay_.WriteInto(_map);
            RenderFormat_.WriteInto(_map);
            HdrMaxNitsOffset_.WriteInto(_map);
            HardwareOptions_.WriteInto(_map);
            if (!ReferenceEquals(__oldMap, value)) __oldMap.Dispose();
        }

        /// <summary>
        /// Starts from a new empty LoroMap with no parent; that map becomes _map and is disposed by
        /// Dispose or by the next swap to a different map.
        /// </summary>
        public OutputDisplay(
            Pro.Entity.ValuesFactory valuesFactory,
            Pro.Loro.IEntityScheduler scheduler)
            : this(valuesFactory, scheduler, new Pro.Loro.LoroMap(), parent: null)
        {
        }

        public OutputDisplay(
            Pro.Entity.ValuesFactory valuesFactory,
            Pro.Loro.IEntityScheduler scheduler,
            Pro.Loro.LoroMap values,
            Pro.Entity.IParent? parent = null)
        {
            _valuesFactory = valuesFactory;
            _scheduler = scheduler;
            // Must be assigned before the property constructors below, because each of them
            // receives the map through LoroMap.
            _map = values;
            // The first argument is the key inside the map; the keys mix styles (name, deviceName,
            // render_id, hdr_max_nits_offset, HardwareOptions), so a new field must match its
            // stored key exactly.
            Name_ = new Pro.Entity.Properties.StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            Model_ = new Pro.Entity.Properties.StringObservableProperty("model", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            Serial_ = new Pro.Entity.Properties.StringObservableProperty("serial", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            DeviceName_ = new Pro.Entity.Properties.StringObservableProperty("deviceName", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            Vendor_ = new Pro.Entity.Properties.StringObservableProperty("vendor", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            ModeIndex_ = new Pro.Entity.Properties.UintObservableProperty("modeIndex", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            // Rect is kept as a single atomic value converted by RectExtension.Deserialize and
            // Serialize, not as separate map entries.
            Bounds_ = new Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Rect>("bounds", LoroMap, global::Pro.Entity.IGraphics.Types.RectExtension.Deserialize, global::Pro.Entity.IGraphics.Types.RectExtension.Serialize, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            Type_ = new Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IOutputDisplay.Types.Type>("type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            // The explicit cast throws InvalidCastException during construction if the values
            // factory does not implement IInternalValueFactory for IDisplayMode.
            Mode_ = new Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IDisplayMode>("mode", LoroMap, (Pro.Entity.Factory.IInternalValueFactory<global::Pro.Entity.IDisplayMode>)_valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            RenderId_ = new Pro.Entity.Properties.StringObservableProperty("render_id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            VideoDelay_ = new Pro.Entity.Properties.IntObservableProperty("video_delay", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            RenderFormat_ = new Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IOutputDisplay.Types.RenderFormat>("render_format", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            HdrMaxNitsOffset_ = new Pro.Entity.Properties.IntObservableProperty("hdr_max_nits_offset", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            // The union's factory gets the same values factory and scheduler as the entity, so
            // whichever variant it builds uses them too.
            HardwareOptions_ = new Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IOutputDisplay.Types.IHardwareOptions>("HardwareOptions", LoroMap, new global::Pro.Entity.IOutputDisplay.Types.HardwareOptionsFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent: parent);
            // Holds what RegisterLinkedDisposable adds; ReleaseLinkedDisposables decides whether
            // it is only emptied or closed for good.
            _linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();
            // Change names are the C# member names, not the map keys, so a change to the render_id
            // key is reported as RenderId.
            Name_.AttachChangeSink(this, "Name");
            Model_.AttachChangeSink(this, "Model");
            Serial_.AttachChangeSink(this, "Serial");
            DeviceName_.AttachChangeSink(this, "DeviceName");
            Vendor_.AttachChangeSink(this, "Vendor");
            ModeIndex_.AttachChangeSink(this, "ModeIndex");
            Bounds_.AttachChangeSink(this, "Bounds");
            Type_.AttachChangeSink(this, "Type");
            Mode_.AttachChangeSink(this, "Mode");
            RenderId_.AttachChangeSink(this, "RenderId");
            VideoDelay_.AttachChangeSink(this, "VideoDelay");
            RenderFormat_.AttachChangeSink(this, "RenderFormat");
            HdrMaxNitsOffset_.AttachChangeSink(this, "HdrMaxNitsOffset");
            HardwareOptions_.AttachChangeSink(this, "HardwareOptions");
        }

        /// <summary>
        /// Hands the same parent to every property, which matters after the short constructor,
        /// where each property was built with a null parent.
        /// </summary>
        public void Connect(Pro.Entity.IParent parent)
        {
            Name_.Connect(parent);
            Model_.Connect(parent);
            Serial_.Connect(parent);
            DeviceName_.Connect(parent);
            Vendor_.Connect(parent);
            ModeIndex_.Connect(parent);
            Bounds_.Connect(parent);
            Type_.Connect(parent);
            Mode_.Connect(parent);
            RenderId_.Connect(parent);
            VideoDelay_.Connect(parent);
            RenderFormat_.Connect(parent);
            HdrMaxNitsOffset_.Connect(parent);
            HardwareOptions_.Connect(parent);
        }

        /// <summary>
        /// Linked disposables go first, then every property, then the map the properties were bound
        /// to, and the field-change subject is finished last.
        /// </summary>
        public void Dispose()
        {
            _linkedDisposables.Dispose();
            Name_.Dispose();
            Model_.Dispose();
            Serial_.Dispose();
            DeviceName_.Dispose();
            Vendor_.Dispose();
            ModeIndex_.Dispose();
            Bounds_.Dispose();
            Type_.Dispose();
            Mode_.Dispose();
            RenderId_.Dispose();
            VideoDelay_.Dispose();
            RenderFormat_.Dispose();
            HdrMaxNitsOffset_.Dispose();
            HardwareOptions_.Dispose();
            LoroMap.Dispose();
            FieldChanges.Complete(ref __fieldChanges);
        }

        /// <summary>
        /// No path filtering happens at this level; every property receives every path and diff.
        /// </summary>
        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
        {
            Name_.OnDiff(path, diff);
            Model_.OnDiff(path, diff);
            Serial_.OnDiff(path, diff);
            DeviceName_.OnDiff(path, diff);
            Vendor_.OnDiff(path, diff);
            ModeIndex_.OnDiff(path, diff);
            Bounds_.OnDiff(path, diff);
            Type_.OnDiff(path, diff);
            Mode_.OnDiff(path, diff);
            RenderId_.OnDiff(path, diff);
            VideoDelay_.OnDiff(path, diff);
            RenderFormat_.OnDiff(path, diff);
            HdrMaxNitsOffset_.OnDiff(path, diff);
            HardwareOptions_.OnDiff(path, diff);
        }

        /// <summary>
        /// Returns the handle produced by LinkedDisposableEntry.Register for the item added to
        /// _linkedDisposables.
        /// </summary>
        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => Pro.Entity.LinkedDisposableEntry.Register(_linkedDisposables, disposable);

        /// <summary>
        /// With reusable true, Clear disposes the current items but keeps the composite open for
        /// later registrations; with false the composite itself is disposed, and in Rx anything
        /// added to a disposed CompositeDisposable is disposed at once.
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
            // Only Mode and HardwareOptions, the two complex-typed properties, are forwarded the
            // call; the scalar and enum properties are not.
            Mode_.ReleaseLinkedDisposables(reusable);
            HardwareOptions_.ReleaseLinkedDisposables(reusable);
        }

        public void AttachChangeSink(Pro.Entity.IChangeSink sink, string name)
        {
            __changeSink.Attach(sink, name);
        }

        /// <summary>
        /// Notifies the sink attached above first, then publishes the child's name; Volatile.Read
        /// picks up the current subject reference even if another thread set it.
        /// </summary>
        public void OnChildChanged(string name)
        {
            __changeSink.Notify();
            Volatile.Read(in __fieldChanges)?.OnNext(name);
        }

        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

        /// <summary>
        /// Drops the name, giving one Unit for each field change.
        /// </summary>
        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

        /// <summary>
        /// Each accessor exposes a backing field built in the constructor through a read-only
        /// property interface.
        /// </summary>
        public Pro.Entity.Properties.IObservableProperty<string> Name => Name_;

        public Pro.Entity.Properties.IObservableProperty<string> Model => Model_;

        public Pro.Entity.Properties.IObservableProperty<string> Serial => Serial_;

        public Pro.Entity.Properties.IObservableProperty<string> DeviceName => DeviceName_;

        public Pro.Entity.Properties.IObservableProperty<string> Vendor => Vendor_;

        public Pro.Entity.Properties.IObservableProperty<uint> ModeIndex => ModeIndex_;

        public Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IGraphics.Types.Rect> Bounds => Bounds_;

        public Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IOutputDisplay.Types.Type> Type => Type_;

        public Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IDisplayMode> Mode => Mode_;

        public Pro.Entity.Properties.IObservableProperty<string> RenderId => RenderId_;

        public Pro.Entity.Properties.IObservableProperty<int> VideoDelay => VideoDelay_;

        public Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IOutputDisplay.Types.RenderFormat> RenderFormat => RenderFormat_;

        public Pro.Entity.Properties.IObservableProperty<int> HdrMaxNitsOffset => HdrMaxNitsOffset_;

        public Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IOutputDisplay.Types.IHardwareOptions> HardwareOptions => HardwareOptions_;

    }
}
