/*
 * Models the display state of a test pattern as a LoroMap of six fields: an optional pattern id, a
 * display location enum, an optional specific screen id, an identify-screens flag, a logo type
 * enum and an optional user logo URL. Each child is bound to a key of the owned map and attached
 * to this object as a sink under its field name, which OnChildChanged republishes. Map swaps,
 * connection, diffs and disposal fan out to the six children in declaration order. None of them is
 * a collection, so releasing linked disposables affects only this object's own set.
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
            internal sealed partial class TestPatternStateData : IDisposable {
                public LoroMap LoroMap => _map;
                
                /// <summary>
                /// All six children are moved to the new map before the old one is disposed.
                /// Passing the current map again keeps it alive.
                /// </summary>
                public void UpdateMap(LoroMap value){
                    var old = _map;
                    _map = value;
                    
                    TestPatternId_.UpdateMap(_map);
                    DisplayLocation_.UpdateMap(_map);
                    SpecificScreen_.UpdateMap(_map);
                    IdentifyScreens_.UpdateMap(_map);
                    LogoType_.UpdateMap(_map);
                    UserLogoLocation_.UpdateMap(_map);
                    
                    if(!ReferenceEquals(old, value)) old.Dispose();
                }
                
                public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                    var old = _map;
                    _map = value;
                    
                    TestPatternId_.UpdateMapOnInternalMapUpdate(_map);
                    DisplayLocation_.UpdateMapOnInternalMapUpdate(_map);
                    SpecificScreen_.UpdateMapOnInternalMapUpdate(_map);
                    IdentifyScreens_.UpdateMapOnInternalMapUpdate(_map);
                    LogoType_.UpdateMapOnInternalMapUpdate(_map);
                    UserLogoLocation_.UpdateMapOnInternalMapUpdate(_map);
                    
                    if(!ReferenceEquals(old, value)) old.Dispose();
                }
                
                public void WriteInto(LoroMap value) {
                    var old = _map;
                    _map = value;
                    
                    TestPatternId_.WriteInto(_map);
                    DisplayLocation_.WriteInto(_map);
                    SpecificScreen_.WriteInto(_map);
                    IdentifyScreens_.WriteInto(_map);
                    LogoType_.WriteInto(_map);
                    UserLogoLocation_.WriteInto(_map);
                    
                    if(!ReferenceEquals(old, value)) old.Dispose();
                }
                
                public TestPatternStateData(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap()) { }
                
                public TestPatternStateData(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
                {
                    _valuesFactory = valuesFactory;
                    _scheduler = scheduler;
                    _map = values;
                
                    // test_pattern_id uses OptionalGuidObservableProperty, so TestPatternId is
                    // exposed as Guid? and can hold null.
                    TestPatternId_ = new OptionalGuidObservableProperty("test_pattern_id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // DisplayLocation uses the enum nested in ITestPatternState.Types, while
                    // LogoType below uses a LogoType enum not nested there. Both go through
                    // EnumObservableProperty.
                    DisplayLocation_ = new EnumObservableProperty<ITestPatternState.Types.DisplayLocation>("display_location", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // specific_screen is a second optional Guid, independent of test_pattern_id;
                    // each can be null on its own.
                    SpecificScreen_ = new OptionalGuidObservableProperty("specific_screen", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    IdentifyScreens_ = new BoolObservableProperty("identify_screens", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    LogoType_ = new EnumObservableProperty<LogoType>("logo_type", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                    // The URL is kept under "user_logo_location" with UrlExtension's static
                    // conversion pair in the Optional atomic form. The public property is still
                    // typed Url, not Url?.
                    UserLogoLocation_ = new OptionalAtomicObservableProperty<Url>("user_logo_location", LoroMap, static (Dictionary<string, LoroValue> entry) => UrlExtension.Deserialize(entry), static (Url value) => UrlExtension.Serialize(value), _scheduler, _valuesFactory.ErrorReporter, parent);
                    _linkedDisposables = new CompositeDisposable();
                
                    TestPatternId_.AttachChangeSink(this, "TestPatternId");
                    DisplayLocation_.AttachChangeSink(this, "DisplayLocation");
                    SpecificScreen_.AttachChangeSink(this, "SpecificScreen");
                    IdentifyScreens_.AttachChangeSink(this, "IdentifyScreens");
                    LogoType_.AttachChangeSink(this, "LogoType");
                    UserLogoLocation_.AttachChangeSink(this, "UserLogoLocation");
                }
                
                public void Connect(IParent parent)
                {
                    TestPatternId_.Connect(parent);
                    DisplayLocation_.Connect(parent);
                    SpecificScreen_.Connect(parent);
                    IdentifyScreens_.Connect(parent);
                    LogoType_.Connect(parent);
                    UserLogoLocation_.Connect(parent);
                }
                
                /// <summary>
                /// Teardown runs the linked disposables first, then the six children, then the
                /// owned map, and last FieldChanges.Complete on the field-change slot.
                /// </summary>
                public void Dispose() {
                    _linkedDisposables.Dispose();
                    
                    TestPatternId_.Dispose();
                    DisplayLocation_.Dispose();
                    SpecificScreen_.Dispose();
                    IdentifyScreens_.Dispose();
                    LogoType_.Dispose();
                    UserLogoLocation_.Dispose();
                    LoroMap.Dispose();
                    FieldChanges.Complete(ref __fieldChanges);
                }
                
                public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) {
                    TestPatternId_.OnDiff(path, diff);
                    DisplayLocation_.OnDiff(path, diff);
                    SpecificScreen_.OnDiff(path, diff);
                    IdentifyScreens_.OnDiff(path, diff);
                    LogoType_.OnDiff(path, diff);
                    UserLogoLocation_.OnDiff(path, diff);
                }
                
                public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                
                /// <summary>
                /// No cascade follows the composite release, because this object has no collection
                /// or union child to forward it to.
                /// </summary>
                public void ReleaseLinkedDisposables(bool reusable) {
                    if (reusable) _linkedDisposables.Clear();
                    else _linkedDisposables.Dispose();
                }
                
                public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);
                /// <summary>
                /// Example: OnChildChanged("IdentifyScreens") notifies the attached sink first, and
                /// then WhenFieldChanges emits "IdentifyScreens".
                /// </summary>
                public void OnChildChanged(string name) {
                    __changeSink.Notify();
                    System.Threading.Volatile.Read(in __fieldChanges)?.OnNext(name);
                }
                
                public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
                public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);
                
                public IObservableProperty<Guid?> TestPatternId => TestPatternId_;
                public IObservableProperty<ITestPatternState.Types.DisplayLocation> DisplayLocation => DisplayLocation_;
                public IObservableProperty<Guid?> SpecificScreen => SpecificScreen_;
                public IObservableProperty<bool> IdentifyScreens => IdentifyScreens_;
                public IObservableProperty<LogoType> LogoType => LogoType_;
                public IObservableProperty<Url> UserLogoLocation => UserLogoLocation_;
            }
        }
    }
}
