/*
 * Defines the concrete property models stored in a test pattern: plain int, double, string and
 * selector values, color and font values kept through serializer pairs, and a bool value with its
 * own dependent_properties collection. Property pairs a name_localization_key with an optional
 * PropertyType union whose variants come from PropertyTypeFactory. Each class binds its children
 * to keys of one owned LoroMap and attaches itself to every child as a change sink under a field
 * name. Map swaps, Connect, diffs and disposal fan out to the children in declaration order.
 * OnChildChanged notifies the parent sink and then publishes the field name on WhenFieldChanges.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive;
using Pro.Entity;
using Pro.Common;
using Pro.Loro;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;


namespace Pro.Entity {
    public partial interface ITestPatternDocument : IDisposable {
        public partial class Types {
            public partial interface ITestPatternData : IDisposable {
                public partial class Types {
                    internal sealed partial class BoolProperty : IDisposable {
                        /// <summary>
                        /// Every child was built against this map and Dispose releases it. Map
                        /// swaps change it for both children together.
                        /// </summary>
                        public LoroMap LoroMap => _map;
                        
                        /// <summary>
                        /// Swaps in a replacement map and points both children at it before
                        /// disposing the old one. Both must be moved: a child left on the old map
                        /// would hold a disposed map once the last line runs.
                        /// </summary>
                        public void UpdateMap(LoroMap value){
                            var old = _map;
                            _map = value;
                            
                            // The value child moves first and the dependent_properties collection
                            // second. The collection is repointed even though its own entries have
                            // their own maps.
                            Value_.UpdateMap(_map);
                            DependentProperties_.UpdateMap(_map);
                            
                            // Disposal is skipped when value is the current map. Otherwise
                            // updating to the same map would destroy the map both children still
                            // use.
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            Value_.UpdateMapOnInternalMapUpdate(_map);
                            DependentProperties_.UpdateMapOnInternalMapUpdate(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        /// <summary>
                        /// Shares UpdateMap's ownership rules, but calls each child's WriteInto
                        /// instead, leaving it to the children what happens to their content on the
                        /// new map.
                        /// </summary>
                        public void WriteInto(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            Value_.WriteInto(_map);
                            DependentProperties_.WriteInto(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        /// <summary>
                        /// Starts from an empty LoroMap with no parent, so both children are bound
                        /// to a map that holds nothing under "value" or "dependent_properties".
                        /// </summary>
                        public BoolProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                        
                        /// <summary>
                        /// Takes ownership of values. Fields are set before the children are
                        /// created because their constructors read LoroMap and the error reporter.
                        /// Sink attachment comes last, once both children exist.
                        /// </summary>
                        public BoolProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                        
                            // Stores the boolean under the key "value" in the owned map.
                            Value_ = new BoolObservableProperty("value", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            // dependent_properties is a map-backed collection of IProperty, so
                            // properties nest: a bool property owns further property entries in
                            // its map.
                            DependentProperties_ = new MapCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty>(LoroMap, "dependent_properties", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                            // Collects disposables registered through RegisterLinkedDisposable;
                            // Dispose releases them before anything else.
                            _linkedDisposables = new CompositeDisposable();
                        
                            // These names identify each child to this sink. OnChildChanged
                            // republishes a received name unchanged, so "Value" and
                            // "DependentProperties" are the strings WhenFieldChanges can carry for
                            // this class.
                            Value_.AttachChangeSink(this, "Value");
                            DependentProperties_.AttachChangeSink(this, "DependentProperties");
                        }
                        
                        /// <summary>
                        /// Both children receive the same parent. Connect changes neither the map
                        /// nor any sink attachment.
                        /// </summary>
                        public void Connect(IParent parent)
                        {
                            Value_.Connect(parent);
                            DependentProperties_.Connect(parent);
                        }
                        
                        /// <summary>
                        /// Teardown order: the linked disposables, then the children, then the
                        /// owned map, and last FieldChanges.Complete on the field-change slot.
                        /// </summary>
                        public void Dispose() {
                            _linkedDisposables.Dispose();
                            
                            // The collection is disposed after the value property and before the
                            // map both of them use.
                            Value_.Dispose();
                            DependentProperties_.Dispose();
                            LoroMap.Dispose();
                            FieldChanges.Complete(ref __fieldChanges);
                        }
                        
                        /// <summary>
                        /// The same path and diff reach both children, and each child decides
                        /// whether the path concerns it.
                        /// </summary>
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                            Value_.OnDiff(path, diff);
                            DependentProperties_.OnDiff(path, diff);
                        }
                        
                        /// <summary>
                        /// Registration is delegated to LinkedDisposableEntry with this object's
                        /// composite, so entries live and die with _linkedDisposables.
                        /// </summary>
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        
                        /// <summary>
                        /// With reusable true the composite is cleared, which disposes its current
                        /// entries but keeps it usable for new registrations. With false it is
                        /// disposed, after which anything added to it is disposed at once.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable) {
                            if (reusable) _linkedDisposables.Clear();
                            else _linkedDisposables.Dispose();
                            
                            // The release cascades into dependent_properties with the same flag,
                            // so nested properties release their own linked disposables too. The
                            // scalar value child gets no such call.
                            DependentProperties_.ReleaseLinkedDisposables(reusable);
                        }
                        
                        /// <summary>
                        /// Records the sink this object reports to; OnChildChanged notifies it.
                        /// </summary>
                        public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                        /// <summary>
                        /// First notifies the attached change sink, then publishes the child's
                        /// field name. Volatile.Read fetches the current subject in __fieldChanges
                        /// even if it was written on another thread, and the null-conditional skips
                        /// publishing when the slot holds none.
                        /// </summary>
                        public void OnChildChanged(string name) {
                            __changeSink.Notify();
                            System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
                        }
                        
                        /// <summary>
                        /// FieldChanges.Observe receives __fieldChanges by reference, so it works
                        /// on the same slot that OnChildChanged reads and Dispose completes.
                        /// </summary>
                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                        /// <summary>
                        /// Maps field names to Unit one for one, so each published name yields
                        /// exactly one Unit.
                        /// </summary>
                        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                        
                        public IObservableProperty<bool> Value => Value_;
                        public IComplexCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty> DependentProperties => DependentProperties_;
                    }
                    
                    internal sealed partial class ColorProperty : IDisposable {
                        /// <summary>
                        /// Color model: a single value whose whole Color goes through a serializer
                        /// pair, unlike the plain scalar property in the int and double models.
                        /// </summary>
                        public LoroMap LoroMap => _map;
                        
                        public void UpdateMap(LoroMap value){
                            var old = _map;
                            _map = value;
                            
                            Value_.UpdateMap(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        /// <summary>
                        /// Differs from UpdateMap only in the child method called; the map
                        /// bookkeeping is identical.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            Value_.UpdateMapOnInternalMapUpdate(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public void WriteInto(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            Value_.WriteInto(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        /// <summary>
                        /// Creates an empty map, so nothing is stored under "value" at
                        /// construction.
                        /// </summary>
                        public ColorProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                        
                        public ColorProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                        
                            // The color is kept under "value" as an AtomicObservableProperty. The
                            // deserializer receives the stored entry as a Dictionary<string,
                            // LoroValue> and rebuilds a Color with ColorExtension.Deserialize, and
                            // ColorExtension.Serialize converts a Color back. Both lambdas are
                            // static and capture no instance state.
                            Value_ = new AtomicObservableProperty<Color>("value", LoroMap, static (Dictionary<string, LoroValue> entry) => ColorExtension.Deserialize(entry), static (Color value) => ColorExtension.Serialize(value), _scheduler, _valuesFactory.ErrorReporter, parent);
                            _linkedDisposables = new CompositeDisposable();
                        
                            Value_.AttachChangeSink(this, "Value");
                        }
                        
                        public void Connect(IParent parent)
                        {
                            Value_.Connect(parent);
                        }
                        
                        /// <summary>
                        /// There is no collection child here, so teardown stops at Value_, the map
                        /// and the field-change slot.
                        /// </summary>
                        public void Dispose() {
                            _linkedDisposables.Dispose();
                            
                            Value_.Dispose();
                            LoroMap.Dispose();
                            FieldChanges.Complete(ref __fieldChanges);
                        }
                        
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                            Value_.OnDiff(path, diff);
                        }
                        
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        
                        /// <summary>
                        /// No child release follows, unlike BoolProperty, which also releases its
                        /// dependent_properties.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable) {
                            if (reusable) _linkedDisposables.Clear();
                            else _linkedDisposables.Dispose();
                        }
                        
                        public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                        public void OnChildChanged(string name) {
                            __changeSink.Notify();
                            System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
                        }
                        
                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                        
                        public IObservableProperty<Color> Value => Value_;
                    }
                    
                    internal sealed partial class DoubleProperty : IDisposable {
                        /// <summary>
                        /// Double model with one DoubleObservableProperty under "value". Its map
                        /// handling and lifecycle match the other single-value models.
                        /// </summary>
                        public LoroMap LoroMap => _map;
                        
                        public void UpdateMap(LoroMap value){
                            var old = _map;
                            _map = value;
                            
                            Value_.UpdateMap(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            Value_.UpdateMapOnInternalMapUpdate(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public void WriteInto(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            Value_.WriteInto(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public DoubleProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                        
                        public DoubleProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                        
                            // The key "value" is looked up in this object's own map, so it is
                            // separate from the "value" entries in the other models' maps.
                            Value_ = new DoubleObservableProperty("value", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            _linkedDisposables = new CompositeDisposable();
                        
                            Value_.AttachChangeSink(this, "Value");
                        }
                        
                        public void Connect(IParent parent)
                        {
                            Value_.Connect(parent);
                        }
                        
                        public void Dispose() {
                            _linkedDisposables.Dispose();
                            
                            Value_.Dispose();
                            LoroMap.Dispose();
                            // FieldChanges.Complete receives the slot by reference, so it finishes
                            // the same subject that OnChildChanged publishes to.
                            FieldChanges.Complete(ref __fieldChanges);
                        }
                        
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                            Value_.OnDiff(path, diff);
                        }
                        
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        
                        public void ReleaseLinkedDisposables(bool reusable) {
                            if (reusable) _linkedDisposables.Clear();
                            else _linkedDisposables.Dispose();
                        }
                        
                        public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                        public void OnChildChanged(string name) {
                            __changeSink.Notify();
                            System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
                        }
                        
                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                        
                        public IObservableProperty<double> Value => Value_;
                    }
                    
                    internal sealed partial class FontProperty : IDisposable {
                        /// <summary>
                        /// Font model: like ColorProperty, a single value converted through a pair
                        /// of static functions.
                        /// </summary>
                        public LoroMap LoroMap => _map;
                        
                        public void UpdateMap(LoroMap value){
                            var old = _map;
                            _map = value;
                            
                            Value_.UpdateMap(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            Value_.UpdateMapOnInternalMapUpdate(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public void WriteInto(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            Value_.WriteInto(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public FontProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                        
                        public FontProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                        
                            // FontExtension.Deserialize builds a Font from the stored dictionary
                            // entry, and FontExtension.Serialize turns a Font back into storable
                            // form. A change to the stored Font layout needs both sides changed
                            // together so stored maps still round-trip.
                            Value_ = new AtomicObservableProperty<Font>("value", LoroMap, static (Dictionary<string, LoroValue> entry) => FontExtension.Deserialize(entry), static (Font value) => FontExtension.Serialize(value), _scheduler, _valuesFactory.ErrorReporter, parent);
                            _linkedDisposables = new CompositeDisposable();
                        
                            Value_.AttachChangeSink(this, "Value");
                        }
                        
                        public void Connect(IParent parent)
                        {
                            Value_.Connect(parent);
                        }
                        
                        public void Dispose() {
                            _linkedDisposables.Dispose();
                            
                            Value_.Dispose();
                            LoroMap.Dispose();
                            FieldChanges.Complete(ref __fieldChanges);
                        }
                        
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                            Value_.OnDiff(path, diff);
                        }
                        
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        
                        public void ReleaseLinkedDisposables(bool reusable) {
                            if (reusable) _linkedDisposables.Clear();
                            else _linkedDisposables.Dispose();
                        }
                        
                        public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                        public void OnChildChanged(string name) {
                            __changeSink.Notify();
                            System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
                        }
                        
                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                        
                        public IObservableProperty<Font> Value => Value_;
                    }
                    
                    internal sealed partial class IntProperty : IDisposable {
                        /// <summary>
                        /// Integer model storing a single int under "value".
                        /// </summary>
                        public LoroMap LoroMap => _map;
                        
                        public void UpdateMap(LoroMap value){
                            var old = _map;
                            _map = value;
                            
                            Value_.UpdateMap(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            Value_.UpdateMapOnInternalMapUpdate(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public void WriteInto(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            Value_.WriteInto(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public IntProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                        
                        public IntProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                        
                            // IntObservableProperty here is the same property type
                            // SelectorProperty uses for its value.
                            Value_ = new IntObservableProperty("value", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            _linkedDisposables = new CompositeDisposable();
                        
                            Value_.AttachChangeSink(this, "Value");
                        }
                        
                        public void Connect(IParent parent)
                        {
                            Value_.Connect(parent);
                        }
                        
                        public void Dispose() {
                            _linkedDisposables.Dispose();
                            
                            Value_.Dispose();
                            LoroMap.Dispose();
                            FieldChanges.Complete(ref __fieldChanges);
                        }
                        
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                            Value_.OnDiff(path, diff);
                        }
                        
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        
                        public void ReleaseLinkedDisposables(bool reusable) {
                            if (reusable) _linkedDisposables.Clear();
                            else _linkedDisposables.Dispose();
                        }
                        
                        public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                        public void OnChildChanged(string name) {
                            __changeSink.Notify();
                            System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
                        }
                        
                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                        
                        public IObservableProperty<int> Value => Value_;
                    }
                    
                    internal sealed partial class Property : IDisposable {
                        /// <summary>
                        /// Property model. The returned map holds both the name_localization_key
                        /// string and the PropertyType union's data, and both children move with it
                        /// on every map swap.
                        /// </summary>
                        public LoroMap LoroMap => _map;
                        
                        /// <summary>
                        /// The union child is repointed after the name child, and both move before
                        /// the old map is disposed, so neither is left holding a disposed map.
                        /// </summary>
                        public void UpdateMap(LoroMap value){
                            var old = _map;
                            _map = value;
                            
                            NameLocalizationKey_.UpdateMap(_map);
                            PropertyType_.UpdateMap(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            NameLocalizationKey_.UpdateMapOnInternalMapUpdate(_map);
                            PropertyType_.UpdateMapOnInternalMapUpdate(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public void WriteInto(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            // The name goes into the new map first and the union second, after
                            // which the old map is released unless it is the same instance.
                            NameLocalizationKey_.WriteInto(_map);
                            PropertyType_.WriteInto(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public Property(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                        
                        /// <summary>
                        /// Takes ownership of values. The scalar child is built before the union,
                        /// and both before the change-sink attachments, the order used throughout
                        /// these models.
                        /// </summary>
                        public Property(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                        
                            NameLocalizationKey_ = new StringObservableProperty("name_localization_key", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            // The union is stored under "PropertyType" and gets its own
                            // PropertyTypeFactory built from this object's values factory and
                            // scheduler. Its variants are therefore those keyed by the "__tag"
                            // strings that factory recognizes, and each Property holds a separate
                            // factory instance.
                            PropertyType_ = new OptionalUnionObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType>("PropertyType", LoroMap, new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.PropertyTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                            _linkedDisposables = new CompositeDisposable();
                        
                            NameLocalizationKey_.AttachChangeSink(this, "NameLocalizationKey");
                            PropertyType_.AttachChangeSink(this, "PropertyType");
                        }
                        
                        public void Connect(IParent parent)
                        {
                            // The name property and the union receive the same parent.
                            NameLocalizationKey_.Connect(parent);
                            PropertyType_.Connect(parent);
                        }
                        
                        public void Dispose() {
                            _linkedDisposables.Dispose();
                            
                            NameLocalizationKey_.Dispose();
                            PropertyType_.Dispose();
                            LoroMap.Dispose();
                            FieldChanges.Complete(ref __fieldChanges);
                        }
                        
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                            NameLocalizationKey_.OnDiff(path, diff);
                            PropertyType_.OnDiff(path, diff);
                        }
                        
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        
                        /// <summary>
                        /// Releases this object's own composite, then forwards the same flag into
                        /// PropertyType_. The name property gets no release call.
                        /// </summary>
                        public void ReleaseLinkedDisposables(bool reusable) {
                            if (reusable) _linkedDisposables.Clear();
                            else _linkedDisposables.Dispose();
                            
                            PropertyType_.ReleaseLinkedDisposables(reusable);
                        }
                        
                        public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                        public void OnChildChanged(string name) {
                            __changeSink.Notify();
                            System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
                        }
                        
                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                        
                        public IObservableProperty<string> NameLocalizationKey => NameLocalizationKey_;
                        public IComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType> PropertyType => PropertyType_;
                    }
                    
                    internal sealed partial class SelectorProperty : IDisposable {
                        /// <summary>
                        /// Selector model: one int under "value", shaped like IntProperty but a
                        /// separate type. In the PropertyType union a selector is told apart from a
                        /// plain integer by its tag, not by its content.
                        /// </summary>
                        public LoroMap LoroMap => _map;
                        
                        public void UpdateMap(LoroMap value){
                            var old = _map;
                            _map = value;
                            
                            Value_.UpdateMap(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            Value_.UpdateMapOnInternalMapUpdate(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public void WriteInto(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            Value_.WriteInto(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public SelectorProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                        
                        public SelectorProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                        
                            // The selection is stored as an int with IntObservableProperty under
                            // "value".
                            Value_ = new IntObservableProperty("value", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            _linkedDisposables = new CompositeDisposable();
                        
                            Value_.AttachChangeSink(this, "Value");
                        }
                        
                        public void Connect(IParent parent)
                        {
                            Value_.Connect(parent);
                        }
                        
                        public void Dispose() {
                            _linkedDisposables.Dispose();
                            
                            Value_.Dispose();
                            LoroMap.Dispose();
                            FieldChanges.Complete(ref __fieldChanges);
                        }
                        
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                            Value_.OnDiff(path, diff);
                        }
                        
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        
                        public void ReleaseLinkedDisposables(bool reusable) {
                            if (reusable) _linkedDisposables.Clear();
                            else _linkedDisposables.Dispose();
                        }
                        
                        public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                        public void OnChildChanged(string name) {
                            __changeSink.Notify();
                            System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
                        }
                        
                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                        
                        public IObservableProperty<int> Value => Value_;
                    }
                    
                    internal sealed partial class StringProperty : IDisposable {
                        /// <summary>
                        /// String model storing one string under "value".
                        /// </summary>
                        public LoroMap LoroMap => _map;
                        
                        public void UpdateMap(LoroMap value){
                            var old = _map;
                            _map = value;
                            
                            Value_.UpdateMap(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            Value_.UpdateMapOnInternalMapUpdate(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public void WriteInto(LoroMap value) {
                            var old = _map;
                            _map = value;
                            
                            Value_.WriteInto(_map);
                            
                            if(!ReferenceEquals(old, value)) old.Dispose();
                        }
                        
                        public StringProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                        
                        public StringProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                        
                            // StringObservableProperty is also the type Property uses for
                            // name_localization_key, so both strings use the same property type.
                            Value_ = new StringObservableProperty("value", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                            _linkedDisposables = new CompositeDisposable();
                        
                            Value_.AttachChangeSink(this, "Value");
                        }
                        
                        public void Connect(IParent parent)
                        {
                            Value_.Connect(parent);
                        }
                        
                        public void Dispose() {
                            _linkedDisposables.Dispose();
                            
                            Value_.Dispose();
                            LoroMap.Dispose();
                            FieldChanges.Complete(ref __fieldChanges);
                        }
                        
                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                            Value_.OnDiff(path, diff);
                        }
                        
                        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                        
                        public void ReleaseLinkedDisposables(bool reusable) {
                            if (reusable) _linkedDisposables.Clear();
                            else _linkedDisposables.Dispose();
                        }
                        
                        public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                        /// <summary>
                        /// In every model here the sink is notified before the field name is
                        /// published, so the parent sink hears of a change no later than
                        /// WhenFieldChanges subscribers do.
                        /// </summary>
                        public void OnChildChanged(string name) {
                            __changeSink.Notify();
                            System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
                        }
                        
                        public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                        public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                        
                        public IObservableProperty<string> Value => Value_;
                    }
                }
            }
        }
    }
}
