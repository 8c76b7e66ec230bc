/*
 * Turns a tagged LoroMap into one of seven property-type variants, and wraps each variant's
 * payload so it can be observed and edited. PropertyTypeFactory reads the string under "__tag",
 * picks the matching wrapper class, and hands it the factory's values factory and scheduler along
 * with the map and parent. Unknown tags produce null. CreateDefault instead builds a color variant
 * at once and defers writing its tag to a pre-commit hook chained after the caller's. Each wrapper
 * owns the map it is given. It forwards map swaps, diffs, connection, change sinks and linked
 * disposables to one inner ComplexObservableProperty, and disposes that inner property before the
 * map.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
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
                    public partial interface IProperty : IDisposable {
                        public partial class Types {
                            internal partial class PropertyTypeFactory {
                                /// <summary>
                                /// Both dependencies are passed unchanged to every variant built by
                                /// CreateInstance and CreateDefault, so all variants share one
                                /// scheduler and one values factory with this factory.
                                /// </summary>
                                public PropertyTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler) {
                                    _valuesFactory = valuesFactory;
                                    _scheduler = scheduler;
                                }                            
                                
                                /// <summary>
                                /// Chooses the variant class from the map's "__tag" entry and
                                /// builds it over that same map, so the new wrapper works on the
                                /// storage the tag was found in. For example, a map whose tag reads
                                /// "int_property" yields an IntProperty wrapping that map, whose
                                /// inner property is built with the name "int_property". The parent
                                /// is passed through untouched and may be null.
                                /// </summary>
                                public ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType? CreateInstance(LoroMap map, IParent? parent = null) {
                                    // The tag entry is converted with ToStringValue before
                                    // matching. Matching is exact and case-sensitive, as with any
                                    // C# string switch, so "Int_Property" falls through to the
                                    // null result.
                                    switch (map.Read("__tag", (ValueOrContainer entry) => entry.ToStringValue())) {
                                        // This first case is also the variant CreateDefault
                                        // produces. A defaulted map read back through this switch
                                        // lands here once its pre-commit hook has written the tag.
                                        case "color_property": return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ColorProperty(_valuesFactory, _scheduler, map, parent);
                                        // Each variant accepts two tags, the plain name and a
                                        // suffixed form, and both build the same class with the
                                        // same inner name. A map tagged "color_property__2"
                                        // therefore gets a wrapper whose inner property is named
                                        // "color_property". CreateInstance leaves the map's tag as
                                        // it found it.
                                        case "color_property__2": return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ColorProperty(_valuesFactory, _scheduler, map, parent);
                                        case "double_property": return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.DoubleProperty(_valuesFactory, _scheduler, map, parent);
                                        case "double_property__3": return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.DoubleProperty(_valuesFactory, _scheduler, map, parent);
                                        case "int_property": return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IntProperty(_valuesFactory, _scheduler, map, parent);
                                        case "int_property__4": return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.IntProperty(_valuesFactory, _scheduler, map, parent);
                                        case "bool_property": return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.BoolProperty(_valuesFactory, _scheduler, map, parent);
                                        case "bool_property__5": return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.BoolProperty(_valuesFactory, _scheduler, map, parent);
                                        case "string_property": return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.StringProperty(_valuesFactory, _scheduler, map, parent);
                                        case "string_property__6": return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.StringProperty(_valuesFactory, _scheduler, map, parent);
                                        case "font_property": return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.FontProperty(_valuesFactory, _scheduler, map, parent);
                                        case "font_property__7": return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.FontProperty(_valuesFactory, _scheduler, map, parent);
                                        case "selector_property": return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.SelectorProperty(_valuesFactory, _scheduler, map, parent);
                                        case "selector_property__8": return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.SelectorProperty(_valuesFactory, _scheduler, map, parent);
                                    }
                                    // Reached for any tag outside the fourteen listed, including a
                                    // tag that converts to null. Callers get null instead of an
                                    // exception, so they must handle the missing variant
                                    // themselves.
                                    return null;
                                }
                                
                                /// <summary>
                                /// Names the discriminator key. It is the same literal that
                                /// CreateInstance switches on and that CreateDefault's hook writes,
                                /// so all three have to be kept in step.
                                /// </summary>
                                public string SelectionKey => "__tag";
                                
                                /// <summary>
                                /// Produces the default variant, which is always a ColorProperty,
                                /// without writing to the map right away. The tag insert is
                                /// packaged into updatedPreCommitHook, and the caller must run that
                                /// hook before committing for the tag to be stored. Until it runs,
                                /// this call has added nothing to the map.
                                /// </summary>
                                public ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType? CreateDefault(LoroMap map, Action? preCommitHook, IParent? parent, out Action? updatedPreCommitHook) {
                                    // The new hook wraps the incoming one instead of replacing it,
                                    // so hooks chain. Given an earlier hook H, running the result
                                    // runs H and then the tag insert. A null preCommitHook is
                                    // skipped by the null-conditional call.
                                    updatedPreCommitHook = () =>
                                    {
                                        // Running the previous hook first keeps earlier writes
                                        // ahead of this tag write. If that hook throws, the tag
                                        // insert does not run.
                                        preCommitHook?.Invoke();
                                        // This literal must match the CreateInstance case that
                                        // builds ColorProperty. Otherwise a map defaulted here
                                        // would be read back as a different variant, or as null.
                                        map.Insert("__tag", "color_property".ToLoroValueLike());                                
                                    };
                                    // The supplied map keeps whatever contents it already has,
                                    // unlike the map made by the short constructor's
                                    // InitializeMap. The tag reaches this map only through the
                                    // hook above.
                                    return new ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyType.ColorProperty(_valuesFactory, _scheduler, map, parent);
                                }
                            }
                            
                            public partial interface IPropertyType : IDisposable {
                                internal partial class ColorProperty : IDisposable {
                                    /// <summary>
                                    /// The color variant is a thin shell: every behavior below
                                    /// delegates to _ColorProperty_, and this class only tracks
                                    /// which LoroMap it owns. This property returns the map most
                                    /// recently supplied to the constructor, UpdateMap,
                                    /// UpdateMapOnInternalMapUpdate or WriteInto, and that is the
                                    /// map Dispose releases.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;
                                    
                                    /// <summary>
                                    /// Points the wrapper and its inner property at a replacement
                                    /// map, then disposes the previous one. The previous map is
                                    /// held in a local because _map is overwritten first. Disposing
                                    /// it before the inner property has moved would dispose a map
                                    /// the inner property still holds.
                                    /// </summary>
                                    public void UpdateMap(LoroMap value){
                                        var old = _map;
                                        _map = value;
                                        
                                        // The inner property is given _map, which now equals
                                        // value, so the wrapper and the inner property agree on
                                        // the current map.
                                        _ColorProperty_.UpdateMap(_map);
                                        
                                        // Passing the map the wrapper already holds keeps it
                                        // alive, because the reference check stops the wrapper
                                        // from disposing the map it is still using. Any other map
                                        // counts as owned and is disposed, so callers must not
                                        // keep using the old one.
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }
                                    
                                    /// <summary>
                                    /// Follows the same swap-then-dispose sequence as UpdateMap.
                                    /// The only difference is which method of the inner property is
                                    /// called, so how an internal map update differs from an
                                    /// external one is decided by the inner property.
                                    /// </summary>
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                                        var old = _map;
                                        _map = value;
                                        
                                        _ColorProperty_.UpdateMapOnInternalMapUpdate(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }
                                    
                                    /// <summary>
                                    /// The ownership rule matches UpdateMap: the old map is
                                    /// disposed unless value is the same reference. What the inner
                                    /// property does with the new map is left to its own WriteInto.
                                    /// </summary>
                                    public void WriteInto(LoroMap value) {
                                        var old = _map;
                                        _map = value;
                                        
                                        _ColorProperty_.WriteInto(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }  
                                    
                                    /// <summary>
                                    /// Builds a fresh map already tagged "color_property". A
                                    /// wrapper made with the short constructor then carries the tag
                                    /// CreateInstance switches on, even though no factory or
                                    /// pre-commit hook was involved.
                                    /// </summary>
                                    private static LoroMap InitializeMap() {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "color_property".ToLoroValueLike());
                                
                                        return map;
                                    }
                                    
                                    /// <summary>
                                    /// Convenience constructor. InitializeMap runs as the argument
                                    /// is evaluated, so the map is tagged before the main
                                    /// constructor reads it. The parent falls back to its default
                                    /// of null.
                                    /// </summary>
                                    public ColorProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap()) { }
                                    
                                    /// <summary>
                                    /// Takes ownership of values: the wrapper disposes it in
                                    /// Dispose or when it is replaced. The fields are assigned
                                    /// before the inner property is built because that constructor
                                    /// reads LoroMap and _valuesFactory.ErrorReporter.
                                    /// </summary>
                                    public ColorProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)  {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                    
                                        // The inner property is built with the name
                                        // "color_property" and typed to IColorProperty. It uses
                                        // the same map that holds "__tag", and its errors go to
                                        // the values factory's reporter.
                                        _ColorProperty_ = new ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty>("color_property", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    }
                                    
                                    /// <summary>
                                    /// The parent is forwarded to the inner property and is not
                                    /// stored by this code.
                                    /// </summary>
                                    public void Connect(IParent parent) => _ColorProperty_.Connect(parent);                            
                                    /// <summary>
                                    /// The inner property is disposed while its map is still live.
                                    /// The map goes last because this wrapper owns it.
                                    /// </summary>
                                    public void Dispose() {
                                        _ColorProperty_.Dispose();
                                        LoroMap.Dispose();
                                    }
                                    
                                    /// <summary>
                                    /// Diff events pass through with the same path span. The
                                    /// wrapper does no path filtering, so any check of whether a
                                    /// diff applies happens in the inner property.
                                    /// </summary>
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _ColorProperty_.OnDiff(path, diff);
                                    
                                    /// <summary>
                                    /// Linked disposables are held by the inner property, not by
                                    /// the wrapper, so both reusable and final releases are
                                    /// delegated to it.
                                    /// </summary>
                                    public void ReleaseLinkedDisposables(bool reusable) => _ColorProperty_.ReleaseLinkedDisposables(reusable);
                                    
                                    /// <summary>
                                    /// Registration goes to the current value object, not to the
                                    /// inner property. Because of the null-forgiving operator,
                                    /// Value must be non-null at call time, or a
                                    /// NullReferenceException is thrown.
                                    /// </summary>
                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _ColorProperty_.Value!.RegisterLinkedDisposable(disposable);
                                    
                                    public IObservable<Unit> WhenChangeHappens => _ColorProperty_.WhenChangeHappens;
                                    /// <summary>
                                    /// The sink is registered on the inner property under the
                                    /// caller's name. The wrapper never attaches itself as a sink,
                                    /// so no extra field name is added at this level.
                                    /// </summary>
                                    public void AttachChangeSink(IChangeSink sink, string name) => _ColorProperty_.AttachChangeSink(sink, name);
                                
                                    /// <summary>
                                    /// Derived from WhenChangeHappens with the first notification
                                    /// dropped and every later one reported as the single field
                                    /// name "Value". For example, if the inner stream emits three
                                    /// times, a subscriber here sees "Value" twice. Skip counts
                                    /// separately for each subscription.
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _ColorProperty_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                    /// <summary>
                                    /// This is the value-level stream of the inner property, passed
                                    /// through without the Skip applied to WhenFieldChanges.
                                    /// </summary>
                                    public IObservable<ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty> WhenValueChanges => _ColorProperty_.WhenValueChanges;
                                    /// <summary>
                                    /// Reads and writes both go through the inner property; neither
                                    /// Value nor Set touches _map directly.
                                    /// </summary>
                                    public ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty Value => _ColorProperty_.Value;
                                    public void Set(ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty value) => _ColorProperty_.Set(value);
                                }
                                
                                internal partial class DoubleProperty : IDisposable {
                                    /// <summary>
                                    /// The double variant mirrors ColorProperty member for member;
                                    /// only the inner name "double_property" and the wrapped
                                    /// IDoubleProperty type differ. A change to shared behavior,
                                    /// such as the map ownership rules, has to be repeated in each
                                    /// variant class.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;
                                    
                                    public void UpdateMap(LoroMap value){
                                        var old = _map;
                                        _map = value;
                                        
                                        _DoubleProperty_.UpdateMap(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }
                                    
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                                        var old = _map;
                                        _map = value;
                                        
                                        _DoubleProperty_.UpdateMapOnInternalMapUpdate(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }
                                    
                                    public void WriteInto(LoroMap value) {
                                        var old = _map;
                                        _map = value;
                                        
                                        _DoubleProperty_.WriteInto(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }  
                                    
                                    private static LoroMap InitializeMap() {
                                        var map = new LoroMap();
                                        // The tag written here is "double_property", which matches
                                        // one of the two CreateInstance cases that build
                                        // DoubleProperty.
                                        map.Insert("__tag", "double_property".ToLoroValueLike());
                                
                                        return map;
                                    }
                                    
                                    public DoubleProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap()) { }
                                    
                                    public DoubleProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)  {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                    
                                        // Named "double_property". A map that CreateInstance
                                        // builds from the "double_property__3" tag also gets this
                                        // same inner name, not the suffixed one.
                                        _DoubleProperty_ = new ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty>("double_property", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    }
                                    
                                    public void Connect(IParent parent) => _DoubleProperty_.Connect(parent);                            
                                    public void Dispose() {
                                        _DoubleProperty_.Dispose();
                                        LoroMap.Dispose();
                                    }
                                    
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _DoubleProperty_.OnDiff(path, diff);
                                    
                                    public void ReleaseLinkedDisposables(bool reusable) => _DoubleProperty_.ReleaseLinkedDisposables(reusable);
                                    
                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _DoubleProperty_.Value!.RegisterLinkedDisposable(disposable);
                                    
                                    public IObservable<Unit> WhenChangeHappens => _DoubleProperty_.WhenChangeHappens;
                                    public void AttachChangeSink(IChangeSink sink, string name) => _DoubleProperty_.AttachChangeSink(sink, name);
                                
                                    /// <summary>
                                    /// A subscriber that attaches after the inner property has
                                    /// already emitted still loses its own first notification,
                                    /// because Skip counts from subscription, not from
                                    /// construction.
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _DoubleProperty_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                    public IObservable<ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty> WhenValueChanges => _DoubleProperty_.WhenValueChanges;
                                    public ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty Value => _DoubleProperty_.Value;
                                    public void Set(ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty value) => _DoubleProperty_.Set(value);
                                }
                                
                                internal partial class IntProperty : IDisposable {
                                    /// <summary>
                                    /// Integer variant wrapper over IIntProperty. The map it
                                    /// exposes is also the one that holds its "__tag".
                                    /// </summary>
                                    public LoroMap LoroMap => _map;
                                    
                                    public void UpdateMap(LoroMap value){
                                        var old = _map;
                                        _map = value;
                                        
                                        _IntProperty_.UpdateMap(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }
                                    
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                                        var old = _map;
                                        _map = value;
                                        
                                        _IntProperty_.UpdateMapOnInternalMapUpdate(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }
                                    
                                    public void WriteInto(LoroMap value) {
                                        var old = _map;
                                        _map = value;
                                        
                                        _IntProperty_.WriteInto(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }  
                                    
                                    private static LoroMap InitializeMap() {
                                        var map = new LoroMap();
                                        // Standalone IntProperty maps start with the tag
                                        // "int_property", never the suffixed "int_property__4",
                                        // even though CreateInstance accepts both.
                                        map.Insert("__tag", "int_property".ToLoroValueLike());
                                
                                        return map;
                                    }
                                    
                                    public IntProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap()) { }
                                    
                                    public IntProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)  {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                    
                                        _IntProperty_ = new ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty>("int_property", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    }
                                    
                                    public void Connect(IParent parent) => _IntProperty_.Connect(parent);                            
                                    public void Dispose() {
                                        _IntProperty_.Dispose();
                                        LoroMap.Dispose();
                                    }
                                    
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _IntProperty_.OnDiff(path, diff);
                                    
                                    public void ReleaseLinkedDisposables(bool reusable) => _IntProperty_.ReleaseLinkedDisposables(reusable);
                                    
                                    /// <summary>
                                    /// Registers with whatever IIntProperty object is current at
                                    /// call time. If Set later installs a different object, earlier
                                    /// registrations stay with the object they were made on.
                                    /// </summary>
                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _IntProperty_.Value!.RegisterLinkedDisposable(disposable);
                                    
                                    public IObservable<Unit> WhenChangeHappens => _IntProperty_.WhenChangeHappens;
                                    public void AttachChangeSink(IChangeSink sink, string name) => _IntProperty_.AttachChangeSink(sink, name);
                                
                                    public IObservable<string> WhenFieldChanges => _IntProperty_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                    public IObservable<ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty> WhenValueChanges => _IntProperty_.WhenValueChanges;
                                    public ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty Value => _IntProperty_.Value;
                                    public void Set(ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty value) => _IntProperty_.Set(value);
                                }
                                
                                internal partial class BoolProperty : IDisposable {
                                    /// <summary>
                                    /// Boolean variant wrapper over IBoolProperty, shaped like the
                                    /// other variants.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;
                                    
                                    public void UpdateMap(LoroMap value){
                                        var old = _map;
                                        _map = value;
                                        
                                        _BoolProperty_.UpdateMap(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }
                                    
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                                        var old = _map;
                                        _map = value;
                                        
                                        _BoolProperty_.UpdateMapOnInternalMapUpdate(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }
                                    
                                    public void WriteInto(LoroMap value) {
                                        var old = _map;
                                        _map = value;
                                        
                                        _BoolProperty_.WriteInto(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }  
                                    
                                    private static LoroMap InitializeMap() {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "bool_property".ToLoroValueLike());
                                
                                        return map;
                                    }
                                    
                                    /// <summary>
                                    /// Used when a bool variant is created outside the factory. The
                                    /// map it makes is tagged "bool_property" before the inner
                                    /// property reads it.
                                    /// </summary>
                                    public BoolProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap()) { }
                                    
                                    public BoolProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)  {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                    
                                        _BoolProperty_ = new ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty>("bool_property", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    }
                                    
                                    public void Connect(IParent parent) => _BoolProperty_.Connect(parent);                            
                                    public void Dispose() {
                                        _BoolProperty_.Dispose();
                                        LoroMap.Dispose();
                                    }
                                    
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _BoolProperty_.OnDiff(path, diff);
                                    
                                    /// <summary>
                                    /// The reusable flag is forwarded as given, so the same
                                    /// clear-or-dispose choice applies one level down.
                                    /// </summary>
                                    public void ReleaseLinkedDisposables(bool reusable) => _BoolProperty_.ReleaseLinkedDisposables(reusable);
                                    
                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _BoolProperty_.Value!.RegisterLinkedDisposable(disposable);
                                    
                                    public IObservable<Unit> WhenChangeHappens => _BoolProperty_.WhenChangeHappens;
                                    public void AttachChangeSink(IChangeSink sink, string name) => _BoolProperty_.AttachChangeSink(sink, name);
                                
                                    public IObservable<string> WhenFieldChanges => _BoolProperty_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                    public IObservable<ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty> WhenValueChanges => _BoolProperty_.WhenValueChanges;
                                    public ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty Value => _BoolProperty_.Value;
                                    public void Set(ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty value) => _BoolProperty_.Set(value);
                                }
                                
                                internal partial class StringProperty : IDisposable {
                                    /// <summary>
                                    /// String variant wrapper over IStringProperty.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;
                                    
                                    public void UpdateMap(LoroMap value){
                                        var old = _map;
                                        _map = value;
                                        
                                        _StringProperty_.UpdateMap(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }
                                    
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                                        var old = _map;
                                        _map = value;
                                        
                                        _StringProperty_.UpdateMapOnInternalMapUpdate(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }
                                    
                                    public void WriteInto(LoroMap value) {
                                        var old = _map;
                                        _map = value;
                                        
                                        _StringProperty_.WriteInto(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }  
                                    
                                    private static LoroMap InitializeMap() {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "string_property".ToLoroValueLike());
                                
                                        return map;
                                    }
                                    
                                    public StringProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap()) { }
                                    
                                    public StringProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)  {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                    
                                        _StringProperty_ = new ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty>("string_property", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    }
                                    
                                    public void Connect(IParent parent) => _StringProperty_.Connect(parent);                            
                                    /// <summary>
                                    /// Disposing the wrapper also disposes the map it holds, so a
                                    /// map shared with anything else must not be used after this
                                    /// wrapper is disposed.
                                    /// </summary>
                                    public void Dispose() {
                                        _StringProperty_.Dispose();
                                        LoroMap.Dispose();
                                    }
                                    
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _StringProperty_.OnDiff(path, diff);
                                    
                                    public void ReleaseLinkedDisposables(bool reusable) => _StringProperty_.ReleaseLinkedDisposables(reusable);
                                    
                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _StringProperty_.Value!.RegisterLinkedDisposable(disposable);
                                    
                                    public IObservable<Unit> WhenChangeHappens => _StringProperty_.WhenChangeHappens;
                                    public void AttachChangeSink(IChangeSink sink, string name) => _StringProperty_.AttachChangeSink(sink, name);
                                
                                    public IObservable<string> WhenFieldChanges => _StringProperty_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                    public IObservable<ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty> WhenValueChanges => _StringProperty_.WhenValueChanges;
                                    public ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty Value => _StringProperty_.Value;
                                    public void Set(ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty value) => _StringProperty_.Set(value);
                                }
                                
                                internal partial class FontProperty : IDisposable {
                                    /// <summary>
                                    /// Font variant wrapper over IFontProperty.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;
                                    
                                    public void UpdateMap(LoroMap value){
                                        var old = _map;
                                        _map = value;
                                        
                                        _FontProperty_.UpdateMap(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }
                                    
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                                        var old = _map;
                                        _map = value;
                                        
                                        _FontProperty_.UpdateMapOnInternalMapUpdate(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }
                                    
                                    public void WriteInto(LoroMap value) {
                                        var old = _map;
                                        _map = value;
                                        
                                        _FontProperty_.WriteInto(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }  
                                    
                                    private static LoroMap InitializeMap() {
                                        var map = new LoroMap();
                                        map.Insert("__tag", "font_property".ToLoroValueLike());
                                
                                        return map;
                                    }
                                    
                                    /// <summary>
                                    /// Creates a map tagged "font_property" for use outside the
                                    /// factory.
                                    /// </summary>
                                    public FontProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap()) { }
                                    
                                    public FontProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)  {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                    
                                        // Errors raised by the inner property go to
                                        // _valuesFactory.ErrorReporter, the same reporter the
                                        // factory passes to every other variant.
                                        _FontProperty_ = new ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty>("font_property", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    }
                                    
                                    public void Connect(IParent parent) => _FontProperty_.Connect(parent);                            
                                    public void Dispose() {
                                        _FontProperty_.Dispose();
                                        LoroMap.Dispose();
                                    }
                                    
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _FontProperty_.OnDiff(path, diff);
                                    
                                    public void ReleaseLinkedDisposables(bool reusable) => _FontProperty_.ReleaseLinkedDisposables(reusable);
                                    
                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _FontProperty_.Value!.RegisterLinkedDisposable(disposable);
                                    
                                    public IObservable<Unit> WhenChangeHappens => _FontProperty_.WhenChangeHappens;
                                    public void AttachChangeSink(IChangeSink sink, string name) => _FontProperty_.AttachChangeSink(sink, name);
                                
                                    public IObservable<string> WhenFieldChanges => _FontProperty_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                    public IObservable<ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty> WhenValueChanges => _FontProperty_.WhenValueChanges;
                                    public ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty Value => _FontProperty_.Value;
                                    public void Set(ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty value) => _FontProperty_.Set(value);
                                }
                                
                                internal partial class SelectorProperty : IDisposable {
                                    /// <summary>
                                    /// Selector variant wrapper over ISelectorProperty, the last of
                                    /// the seven variants CreateInstance can return.
                                    /// </summary>
                                    public LoroMap LoroMap => _map;
                                    
                                    public void UpdateMap(LoroMap value){
                                        var old = _map;
                                        _map = value;
                                        
                                        _SelectorProperty_.UpdateMap(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }
                                    
                                    public void UpdateMapOnInternalMapUpdate(LoroMap value) {
                                        var old = _map;
                                        _map = value;
                                        
                                        _SelectorProperty_.UpdateMapOnInternalMapUpdate(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }
                                    
                                    public void WriteInto(LoroMap value) {
                                        var old = _map;
                                        _map = value;
                                        
                                        _SelectorProperty_.WriteInto(_map);
                                        
                                        if(!ReferenceEquals(old, value)) old.Dispose();
                                    }  
                                    
                                    private static LoroMap InitializeMap() {
                                        var map = new LoroMap();
                                        // CreateDefault never produces this variant. A selector
                                        // wrapper comes from this map-initializing constructor or
                                        // from CreateInstance reading a tag already in the map.
                                        map.Insert("__tag", "selector_property".ToLoroValueLike());
                                
                                        return map;
                                    }
                                    
                                    public SelectorProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, InitializeMap()) { }
                                    
                                    public SelectorProperty(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent parent = null)  {
                                        _valuesFactory = valuesFactory;
                                        _scheduler = scheduler;
                                        _map = values;
                                    
                                        _SelectorProperty_ = new ComplexObservableProperty<ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty>("selector_property", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                                    }
                                    
                                    public void Connect(IParent parent) => _SelectorProperty_.Connect(parent);                            
                                    public void Dispose() {
                                        _SelectorProperty_.Dispose();
                                        LoroMap.Dispose();
                                    }
                                    
                                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff) => _SelectorProperty_.OnDiff(path, diff);
                                    
                                    public void ReleaseLinkedDisposables(bool reusable) => _SelectorProperty_.ReleaseLinkedDisposables(reusable);
                                    
                                    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => _SelectorProperty_.Value!.RegisterLinkedDisposable(disposable);
                                    
                                    public IObservable<Unit> WhenChangeHappens => _SelectorProperty_.WhenChangeHappens;
                                    public void AttachChangeSink(IChangeSink sink, string name) => _SelectorProperty_.AttachChangeSink(sink, name);
                                
                                    /// <summary>
                                    /// The reported field name is "Value" whichever variant emits
                                    /// it, so subscribers cannot tell the variants apart from this
                                    /// stream alone.
                                    /// </summary>
                                    public IObservable<string> WhenFieldChanges => _SelectorProperty_.WhenChangeHappens.Skip(1).Select(_ => "Value");
                                    public IObservable<ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty> WhenValueChanges => _SelectorProperty_.WhenValueChanges;
                                    public ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty Value => _SelectorProperty_.Value;
                                    public void Set(ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty value) => _SelectorProperty_.Set(value);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
