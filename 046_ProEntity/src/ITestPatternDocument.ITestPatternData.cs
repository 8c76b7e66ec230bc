/*
 * Models one test pattern as a LoroMap holding a uuid Guid, a name_localization_key string and a
 * properties collection of IProperty entries. Map swaps, connection, diffs and disposal fan out to
 * the three children in that order. Changes come back through OnChildChanged as "Uuid",
 * "NameLocalizationKey" or "Properties". Releasing linked disposables cascades into the properties
 * collection only.
 */
using System;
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
            internal sealed partial class TestPatternData : IDisposable {
                public LoroMap LoroMap => _map;
                
                /// <summary>
                /// All three children are repointed before the old map is disposed. A map that is
                /// the same reference as the current one is kept, not disposed.
                /// </summary>
                public void UpdateMap(LoroMap value){
                    var old = _map;
                    _map = value;
                    
                    Uuid_.UpdateMap(_map);
                    NameLocalizationKey_.UpdateMap(_map);
                    Properties_.UpdateMap(_map);
                    
                    if(!ReferenceEquals(old, value)) old.Dispose();
                }
                
                public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                    var old = _map;
                    _map = value;
                    
                    Uuid_.UpdateMapOnInternalMapUpdate(_map);
                    NameLocalizationKey_.UpdateMapOnInternalMapUpdate(_map);
                    Properties_.UpdateMapOnInternalMapUpdate(_map);
                    
                    if(!ReferenceEquals(old, value)) old.Dispose();
                }
                
                public void WriteInto(LoroMap value) {
                    var old = _map;
                    _map = value;
                    
                    Uuid_.WriteInto(_map);
                    NameLocalizationKey_.WriteInto(_map);
                    Properties_.WriteInto(_map);
                    
                    if(!ReferenceEquals(old, value)) old.Dispose();
                }
                
                public TestPatternData(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                
                /// <summary>
                /// Takes ownership of values. Fields are assigned before the children are built,
                /// since the child constructors read LoroMap and the error reporter.
                /// </summary>
                public TestPatternData(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                
                    // The pattern's identifier is a Guid under "uuid", unlike the optional Guid
                    // properties used by TestPatternStateData.
                    Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    NameLocalizationKey_ = new StringObservableProperty("name_localization_key", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // Each entry of "properties" is an IProperty, which in turn carries a name key
                    // and a PropertyType union.
                    Properties_ = new MapCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty>(LoroMap, "properties", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                
                    Uuid_.AttachChangeSink(this, "Uuid");
                    NameLocalizationKey_.AttachChangeSink(this, "NameLocalizationKey");
                    Properties_.AttachChangeSink(this, "Properties");
                }
                
                public void Connect(IParent parent)
                {
                    Uuid_.Connect(parent);
                    NameLocalizationKey_.Connect(parent);
                    Properties_.Connect(parent);
                }
                
                public void Dispose() {
                    _linkedDisposables.Dispose();
                    
                    Uuid_.Dispose();
                    NameLocalizationKey_.Dispose();
                    Properties_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                    Uuid_.OnDiff(path, diff);
                    NameLocalizationKey_.OnDiff(path, diff);
                    Properties_.OnDiff(path, diff);
                }
                
                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                
                /// <summary>
                /// Clears or disposes this object's own composite depending on reusable, then
                /// passes the same flag to the properties collection so nested entries release
                /// theirs. The uuid and name children get no release call.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable) {
                    if (reusable) _linkedDisposables.Clear();
                    else _linkedDisposables.Dispose();
                    
                    Properties_.ReleaseLinkedDisposables(reusable);
                }
                
                public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                /// <summary>
                /// Example: OnChildChanged("Properties") first notifies the attached sink, then
                /// appears once as "Properties" on WhenFieldChanges and once as Unit on
                /// WhenChangeHappens.
                /// </summary>
                public void OnChildChanged(string name) {
                    __changeSink.Notify();
                    System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
                }
                
                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                
                public IObservableProperty<Guid> Uuid => Uuid_;
                public IObservableProperty<string> NameLocalizationKey => NameLocalizationKey_;
                public IComplexCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty> Properties => Properties_;
            }
        }
    }
}
