using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.IO.Abstractions;
using Pro.Common;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using Pro.Entity.Extensions;
namespace Pro.Entity;
public partial interface ITestPatternDefinition : IEntity, IDisposable
{
    public partial class Types
    {
        public Types() { }
    
        public partial interface IDoubleProperty : IEntity, IDisposable
        {
            IObservableProperty<double> Value { get; }
            IObservableProperty<double> Min { get; }
            IObservableProperty<double> Max { get; }
            IObservableProperty<double> Step { get; }
            IObservableProperty<string> Units { get; }
            IObservableProperty<Pro.Entity.ITestPatternDefinition.Types.IDoubleProperty.Types.ViewType> ViewType { get; }
        
            public class Types
            {
                public Types() { }
                public enum ViewType
                {
                    Stepper,
                    Slider,
                    SpeedSlider
                }
            
            }
        }
        public partial interface IProperty : IEntity, IDisposable
        {
            IObservableProperty<string> NameLocalizationKey { get; }
            IComplexObservableProperty<ITestPatternDefinition.Types.IProperty.Types.IPropertyType> PropertyType { get; }
        
            public partial class Types
            {
                public Types() { }
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDefinition.cs
                internal class PropertyTypeFactory : IUnionValueFactory<IPropertyType>
                {
                    /// <summary>
                    /// Picks the variant class from the "__tag" entry of the map. An unrecognised
                    /// or missing tag yields null rather than throwing, so callers must handle
                    /// null. Each tag string here must match, character for character, the tag
                    /// written by that variant's InitializeMap and the key its constructor passes
                    /// to its inner property. If they differ, a stored variant can never be read
                    /// back.
                    /// </summary>
                    public IPropertyType? CreateInstance(LoroMap map) => map.Get("__tag").ToStringValue() switch
                    {
                        "color_property__3" => new IPropertyType.ColorProperty(map),
                        "double_property__4" => new IPropertyType.DoubleProperty(map),
                        "int_property__5" => new IPropertyType.IntProperty(map),
                        "bool_property__6" => new IPropertyType.BoolProperty(map),
                        "string_property__7" => new IPropertyType.StringProperty(map),
                        "font_property__8" => new IPropertyType.FontProperty(map),
                        "selector_property__9" => new IPropertyType.SelectorProperty(map),
                        _ => null,
                    };
                
                    /// <summary>
                    /// The key the union property reads to tell variants apart. It must stay equal
                    /// to the literal used in CreateInstance and CreateDefault.
                    /// </summary>
                    public string SelectionKey => "__tag";
                    /// <summary>
                    /// Writes the colour tag into the caller's map before building the wrapper, so
                    /// that map now reads back as a ColorProperty through CreateInstance. The map
                    /// passed in is changed as a side effect.
                    /// </summary>
                    public IPropertyType? CreateDefault(LoroMap map)
                    {
                        map.Insert("__tag", "color_property__3".ToLoroValueLike());
                        return new IPropertyType.ColorProperty(map);
                
                    }
                
                }
#endif
                /// <summary>
                /// Union of the setting kinds a Property can hold. Each nested class wraps one
                /// payload entity and stores it under a key equal to its own tag.
                /// </summary>
                public partial interface IPropertyType : IEntity, IDisposable
                {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDefinition.cs
                    /// <summary>
                    /// Wrapper for the colour variant. It does not hold the colour fields itself.
                    /// It forwards every call to one complex property that holds the ColorProperty
                    /// payload entity under the key "color_property__3". The other six wrappers
                    /// below follow the same pattern with their own tag.
                    /// </summary>
                    internal class ColorProperty : IPropertyType.IColorProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        private Pro.Loro.LoroMap _map;
                        public Pro.Loro.LoroMap LoroMap => _map;
                        private Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDefinition.Types.IColorProperty> _ColorProperty_;
                    
                        /// <summary>
                        /// The map is swapped first so that LoroMap and the inner property point at
                        /// the same map once the call returns. Reversing the order would leave
                        /// LoroMap stale while the inner property updates.
                        /// </summary>
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                            _ColorProperty_.UpdateMap(_map);
                        }
                    
                        /// <summary>
                        /// Same swap as UpdateMap, but routed to the inner property's
                        /// internal-update path. The two entry points must stay distinct because
                        /// the inner property handles them separately.
                        /// </summary>
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                            _ColorProperty_.UpdateMapOnInternalMapUpdate(_map);
                        }
                    
                        /// <summary>
                        /// A fresh map gets the tag straight away. Without it,
                        /// PropertyTypeFactory.CreateInstance would return null for an instance
                        /// built by the parameterless constructor.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            var map = new Pro.Loro.LoroMap();
                            map.Insert("__tag", "color_property__3".ToLoroValueLike());
                            return map;
                        }
                    
                        public ColorProperty() : this(InitializeMap())
                        {
                        }
                    
                        /// <summary>
                        /// Takes the given map as is and writes no tag. A map passed here is
                        /// expected to already carry "color_property__3", as it does when
                        /// CreateInstance or CreateDefault built it.
                        /// </summary>
                        public ColorProperty(Pro.Loro.LoroMap values)
                        {
                            _map = values;
                            _ColorProperty_ = new("color_property__3", LoroMap, new EntityFactory());
                        }
                            
                        /// <summary>
                        /// The inner property is disposed before the map it reads from, so it never
                        /// touches a disposed map. This wrapper also disposes the map even when it
                        /// was handed in, so the caller gives up ownership on construction.
                        /// </summary>
                        public void Dispose()
                        {
                            _ColorProperty_.Dispose();
                            LoroMap.Dispose();
                        }
                    
                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                        {
                            _ColorProperty_.OnDiff(path, diff);
                        }
                    
                        /// <summary>
                        /// Linked disposables are attached to the payload entity, not to the
                        /// wrapper. They live and die with the current payload value.
                        /// </summary>
                        public void RegisterLinkedDisposable(IDisposable disposable) => _ColorProperty_.Value.RegisterLinkedDisposable(disposable);
                        public IObservable<Unit> WhenChangeHappens => _ColorProperty_.WhenChangeHappens;
                        public IObservable<ITestPatternDefinition.Types.IColorProperty> WhenValueChanges => _ColorProperty_.WhenValueChanges;
                        public ITestPatternDefinition.Types.IColorProperty Value => _ColorProperty_.Value;
                        public void Set(ITestPatternDefinition.Types.IColorProperty value) => _ColorProperty_.Set(value);
                    }
                    /// <summary>
                    /// Double variant wrapper, tag "double_property__4". It has the same ownership
                    /// and ordering rules as ColorProperty above.
                    /// </summary>
                    internal class DoubleProperty : IPropertyType.IDoubleProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        private Pro.Loro.LoroMap _map;
                        public Pro.Loro.LoroMap LoroMap => _map;
                        private Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDefinition.Types.IDoubleProperty> _DoubleProperty_;
                    
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                            _DoubleProperty_.UpdateMap(_map);
                        }
                    
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                            _DoubleProperty_.UpdateMapOnInternalMapUpdate(_map);
                        }
                    
                        private static LoroMap InitializeMap()
                        {
                            var map = new Pro.Loro.LoroMap();
                            map.Insert("__tag", "double_property__4".ToLoroValueLike());
                            return map;
                        }
                    
                        /// <summary>
                        /// The parameterless constructor writes the "double_property__4" tag so
                        /// CreateInstance can recognise the instance later.
                        /// </summary>
                        public DoubleProperty() : this(InitializeMap())
                        {
                        }
                    
                        public DoubleProperty(Pro.Loro.LoroMap values)
                        {
                            _map = values;
                            _DoubleProperty_ = new("double_property__4", LoroMap, new EntityFactory());
                        }
                            
                        /// <summary>
                        /// The inner property is released before the map. The map is always
                        /// disposed here.
                        /// </summary>
                        public void Dispose()
                        {
                            _DoubleProperty_.Dispose();
                            LoroMap.Dispose();
                        }
                    
                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                        {
                            _DoubleProperty_.OnDiff(path, diff);
                        }
                    
                        public void RegisterLinkedDisposable(IDisposable disposable) => _DoubleProperty_.Value.RegisterLinkedDisposable(disposable);
                        public IObservable<Unit> WhenChangeHappens => _DoubleProperty_.WhenChangeHappens;
                        public IObservable<ITestPatternDefinition.Types.IDoubleProperty> WhenValueChanges => _DoubleProperty_.WhenValueChanges;
                        public ITestPatternDefinition.Types.IDoubleProperty Value => _DoubleProperty_.Value;
                        public void Set(ITestPatternDefinition.Types.IDoubleProperty value) => _DoubleProperty_.Set(value);
                    }
                    /// <summary>
                    /// Integer variant wrapper, tag "int_property__5". It has the same rules as
                    /// ColorProperty.
                    /// </summary>
                    internal class IntProperty : IPropertyType.IIntProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        private Pro.Loro.LoroMap _map;
                        public Pro.Loro.LoroMap LoroMap => _map;
                        private Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDefinition.Types.IIntProperty> _IntProperty_;
                    
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                            _IntProperty_.UpdateMap(_map);
                        }
                    
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                            _IntProperty_.UpdateMapOnInternalMapUpdate(_map);
                        }
                    
                        private static LoroMap InitializeMap()
                        {
                            var map = new Pro.Loro.LoroMap();
                            map.Insert("__tag", "int_property__5".ToLoroValueLike());
                            return map;
                        }
                    
                        /// <summary>
                        /// Writes the "int_property__5" tag through InitializeMap.
                        /// </summary>
                        public IntProperty() : this(InitializeMap())
                        {
                        }
                    
                        public IntProperty(Pro.Loro.LoroMap values)
                        {
                            _map = values;
                            _IntProperty_ = new("int_property__5", LoroMap, new EntityFactory());
                        }
                            
                        public void Dispose()
                        {
                            _IntProperty_.Dispose();
                            LoroMap.Dispose();
                        }
                    
                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                        {
                            _IntProperty_.OnDiff(path, diff);
                        }
                    
                        public void RegisterLinkedDisposable(IDisposable disposable) => _IntProperty_.Value.RegisterLinkedDisposable(disposable);
                        public IObservable<Unit> WhenChangeHappens => _IntProperty_.WhenChangeHappens;
                        public IObservable<ITestPatternDefinition.Types.IIntProperty> WhenValueChanges => _IntProperty_.WhenValueChanges;
                        public ITestPatternDefinition.Types.IIntProperty Value => _IntProperty_.Value;
                        public void Set(ITestPatternDefinition.Types.IIntProperty value) => _IntProperty_.Set(value);
                    }
                    /// <summary>
                    /// On/off variant wrapper, tag "bool_property__6". Its payload carries the
                    /// dependent settings list.
                    /// </summary>
                    internal class BoolProperty : IPropertyType.IBoolProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        private Pro.Loro.LoroMap _map;
                        public Pro.Loro.LoroMap LoroMap => _map;
                        private Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDefinition.Types.IBoolProperty> _BoolProperty_;
                    
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                            _BoolProperty_.UpdateMap(_map);
                        }
                    
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                            _BoolProperty_.UpdateMapOnInternalMapUpdate(_map);
                        }
                    
                        private static LoroMap InitializeMap()
                        {
                            var map = new Pro.Loro.LoroMap();
                            map.Insert("__tag", "bool_property__6".ToLoroValueLike());
                            return map;
                        }
                    
                        /// <summary>
                        /// Writes the "bool_property__6" tag through InitializeMap.
                        /// </summary>
                        public BoolProperty() : this(InitializeMap())
                        {
                        }
                    
                        public BoolProperty(Pro.Loro.LoroMap values)
                        {
                            _map = values;
                            _BoolProperty_ = new("bool_property__6", LoroMap, new EntityFactory());
                        }
                            
                        public void Dispose()
                        {
                            _BoolProperty_.Dispose();
                            LoroMap.Dispose();
                        }
                    
                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                        {
                            _BoolProperty_.OnDiff(path, diff);
                        }
                    
                        public void RegisterLinkedDisposable(IDisposable disposable) => _BoolProperty_.Value.RegisterLinkedDisposable(disposable);
                        public IObservable<Unit> WhenChangeHappens => _BoolProperty_.WhenChangeHappens;
                        public IObservable<ITestPatternDefinition.Types.IBoolProperty> WhenValueChanges => _BoolProperty_.WhenValueChanges;
                        public ITestPatternDefinition.Types.IBoolProperty Value => _BoolProperty_.Value;
                        public void Set(ITestPatternDefinition.Types.IBoolProperty value) => _BoolProperty_.Set(value);
                    }
                    /// <summary>
                    /// Text variant wrapper, tag "string_property__7". It has the same rules as
                    /// ColorProperty.
                    /// </summary>
                    internal class StringProperty : IPropertyType.IStringProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        private Pro.Loro.LoroMap _map;
                        public Pro.Loro.LoroMap LoroMap => _map;
                        private Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDefinition.Types.IStringProperty> _StringProperty_;
                    
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                            _StringProperty_.UpdateMap(_map);
                        }
                    
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                            _StringProperty_.UpdateMapOnInternalMapUpdate(_map);
                        }
                    
                        private static LoroMap InitializeMap()
                        {
                            var map = new Pro.Loro.LoroMap();
                            map.Insert("__tag", "string_property__7".ToLoroValueLike());
                            return map;
                        }
                    
                        /// <summary>
                        /// Writes the "string_property__7" tag through InitializeMap.
                        /// </summary>
                        public StringProperty() : this(InitializeMap())
                        {
                        }
                    
                        public StringProperty(Pro.Loro.LoroMap values)
                        {
                            _map = values;
                            _StringProperty_ = new("string_property__7", LoroMap, new EntityFactory());
                        }
                            
                        public void Dispose()
                        {
                            _StringProperty_.Dispose();
                            LoroMap.Dispose();
                        }
                    
                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                        {
                            _StringProperty_.OnDiff(path, diff);
                        }
                    
                        public void RegisterLinkedDisposable(IDisposable disposable) => _StringProperty_.Value.RegisterLinkedDisposable(disposable);
                        public IObservable<Unit> WhenChangeHappens => _StringProperty_.WhenChangeHappens;
                        public IObservable<ITestPatternDefinition.Types.IStringProperty> WhenValueChanges => _StringProperty_.WhenValueChanges;
                        public ITestPatternDefinition.Types.IStringProperty Value => _StringProperty_.Value;
                        public void Set(ITestPatternDefinition.Types.IStringProperty value) => _StringProperty_.Set(value);
                    }
                    /// <summary>
                    /// Font variant wrapper, tag "font_property__8". It has the same rules as
                    /// ColorProperty.
                    /// </summary>
                    internal class FontProperty : IPropertyType.IFontProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        private Pro.Loro.LoroMap _map;
                        public Pro.Loro.LoroMap LoroMap => _map;
                        private Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDefinition.Types.IFontProperty> _FontProperty_;
                    
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                            _FontProperty_.UpdateMap(_map);
                        }
                    
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                            _FontProperty_.UpdateMapOnInternalMapUpdate(_map);
                        }
                    
                        private static LoroMap InitializeMap()
                        {
                            var map = new Pro.Loro.LoroMap();
                            map.Insert("__tag", "font_property__8".ToLoroValueLike());
                            return map;
                        }
                    
                        /// <summary>
                        /// Writes the "font_property__8" tag through InitializeMap.
                        /// </summary>
                        public FontProperty() : this(InitializeMap())
                        {
                        }
                    
                        public FontProperty(Pro.Loro.LoroMap values)
                        {
                            _map = values;
                            _FontProperty_ = new("font_property__8", LoroMap, new EntityFactory());
                        }
                            
                        public void Dispose()
                        {
                            _FontProperty_.Dispose();
                            LoroMap.Dispose();
                        }
                    
                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                        {
                            _FontProperty_.OnDiff(path, diff);
                        }
                    
                        public void RegisterLinkedDisposable(IDisposable disposable) => _FontProperty_.Value.RegisterLinkedDisposable(disposable);
                        public IObservable<Unit> WhenChangeHappens => _FontProperty_.WhenChangeHappens;
                        public IObservable<ITestPatternDefinition.Types.IFontProperty> WhenValueChanges => _FontProperty_.WhenValueChanges;
                        public ITestPatternDefinition.Types.IFontProperty Value => _FontProperty_.Value;
                        public void Set(ITestPatternDefinition.Types.IFontProperty value) => _FontProperty_.Set(value);
                    }
                    /// <summary>
                    /// Choice-list variant wrapper, tag "selector_property__9". It has the same
                    /// rules as ColorProperty.
                    /// </summary>
                    internal class SelectorProperty : IPropertyType.ISelectorProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
                    {
                        private Pro.Loro.LoroMap _map;
                        public Pro.Loro.LoroMap LoroMap => _map;
                        private Pro.Entity.Properties.ComplexObservableProperty<ITestPatternDefinition.Types.ISelectorProperty> _SelectorProperty_;
                    
                        public void UpdateMap(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                            _SelectorProperty_.UpdateMap(_map);
                        }
                    
                        public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
                        {
                            _map = value;
                            _SelectorProperty_.UpdateMapOnInternalMapUpdate(_map);
                        }
                    
                        private static LoroMap InitializeMap()
                        {
                            var map = new Pro.Loro.LoroMap();
                            map.Insert("__tag", "selector_property__9".ToLoroValueLike());
                            return map;
                        }
                    
                        /// <summary>
                        /// Writes the "selector_property__9" tag through InitializeMap.
                        /// </summary>
                        public SelectorProperty() : this(InitializeMap())
                        {
                        }
                    
                        public SelectorProperty(Pro.Loro.LoroMap values)
                        {
                            _map = values;
                            _SelectorProperty_ = new("selector_property__9", LoroMap, new EntityFactory());
                        }
                            
                        public void Dispose()
                        {
                            _SelectorProperty_.Dispose();
                            LoroMap.Dispose();
                        }
                    
                        public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
                        {
                            _SelectorProperty_.OnDiff(path, diff);
                        }
                    
                        public void RegisterLinkedDisposable(IDisposable disposable) => _SelectorProperty_.Value.RegisterLinkedDisposable(disposable);
                        public IObservable<Unit> WhenChangeHappens => _SelectorProperty_.WhenChangeHappens;
                        public IObservable<ITestPatternDefinition.Types.ISelectorProperty> WhenValueChanges => _SelectorProperty_.WhenValueChanges;
                        public ITestPatternDefinition.Types.ISelectorProperty Value => _SelectorProperty_.Value;
                        public void Set(ITestPatternDefinition.Types.ISelectorProperty value) => _SelectorProperty_.Set(value);
                    }
#endif
                    /// <summary>
                    /// Marker interfaces for each variant. They are both a union member and an
                    /// observable holder of that variant's payload entity.
                    /// </summary>
                    public interface IColorProperty : IPropertyType, IObservableProperty<ITestPatternDefinition.Types.IColorProperty>
                    {
                    }
                    public interface IDoubleProperty : IPropertyType, IObservableProperty<ITestPatternDefinition.Types.IDoubleProperty>
                    {
                    }
                    public interface IIntProperty : IPropertyType, IObservableProperty<ITestPatternDefinition.Types.IIntProperty>
                    {
                    }
                    public interface IBoolProperty : IPropertyType, IObservableProperty<ITestPatternDefinition.Types.IBoolProperty>
                    {
                    }
                    public interface IStringProperty : IPropertyType, IObservableProperty<ITestPatternDefinition.Types.IStringProperty>
                    {
                    }
                    public interface IFontProperty : IPropertyType, IObservableProperty<ITestPatternDefinition.Types.IFontProperty>
                    {
                    }
                    public interface ISelectorProperty : IPropertyType, IObservableProperty<ITestPatternDefinition.Types.ISelectorProperty>
                    {
                    }
                }
            }
        }
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in ITestPatternDefinition.cs
        /// <summary>
        /// Payload for a numeric setting with range, step, units and view type. Each field lives in
        /// the same map under its own fixed key.
        /// </summary>
        internal sealed class DoubleProperty : IDoubleProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private Pro.Loro.LoroMap _map;
            public Pro.Loro.LoroMap LoroMap => _map;
            private CompositeDisposable _linkedDisposables;
            private DoubleObservableProperty Value_;
            private DoubleObservableProperty Min_;
            private DoubleObservableProperty Max_;
            private DoubleObservableProperty Step_;
            private StringObservableProperty Units_;
            private EnumObservableProperty<IDoubleProperty.Types.ViewType> ViewType_;
        
            /// <summary>
            /// Every field must be repointed at the new map. A field left out here would keep
            /// reading and writing the old map. Keep this list in step with the constructor, OnDiff
            /// and Dispose.
            /// </summary>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                Value_.UpdateMap(_map);
                Min_.UpdateMap(_map);
                Max_.UpdateMap(_map);
                Step_.UpdateMap(_map);
                Units_.UpdateMap(_map);
                ViewType_.UpdateMap(_map);
            }
        
            /// <summary>
            /// Mirrors UpdateMap field for field, using the internal-update path.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                Value_.UpdateMapOnInternalMapUpdate(_map);
                Min_.UpdateMapOnInternalMapUpdate(_map);
                Max_.UpdateMapOnInternalMapUpdate(_map);
                Step_.UpdateMapOnInternalMapUpdate(_map);
                Units_.UpdateMapOnInternalMapUpdate(_map);
                ViewType_.UpdateMapOnInternalMapUpdate(_map);
            }
        
            /// <summary>
            /// Starts from an empty map. Unlike the variant wrappers, it writes no tag, because
            /// this entity is stored inside a wrapper rather than selected by tag.
            /// </summary>
            public DoubleProperty() : this(new Pro.Loro.LoroMap())
            {
            }
        
            /// <summary>
            /// The keys "value__1" through "viewType__6" are the stored field names. Renaming any
            /// of them makes existing documents read as if that field were absent.
            /// </summary>
            public DoubleProperty(Pro.Loro.LoroMap values)
            {
                _map = values;
                Value_ = new("value__1", LoroMap);
                Min_ = new("min__2", LoroMap);
                Max_ = new("max__3", LoroMap);
                Step_ = new("step__4", LoroMap);
                Units_ = new("units__5", LoroMap);
                ViewType_ = new("viewType__6", LoroMap);
                _linkedDisposables = new CompositeDisposable();
                // Built once here from the field streams, so a field added later reports changes
                // only if it is added to this merge too.
                WhenChangeHappens = Observable.Merge(
                    Value_.WhenChangeHappens, 
                    Min_.WhenChangeHappens, 
                    Max_.WhenChangeHappens, 
                    Step_.WhenChangeHappens, 
                    Units_.WhenChangeHappens, 
                    ViewType_.WhenChangeHappens
                );
            }
                
            /// <summary>
            /// Fields are disposed first, then the map they read from, and linked disposables last.
            /// Anything registered through RegisterLinkedDisposable is released together with this
            /// entity.
            /// </summary>
            public void Dispose()
            {
                Value_.Dispose();
                Min_.Dispose();
                Max_.Dispose();
                Step_.Dispose();
                Units_.Dispose();
                ViewType_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
        
            /// <summary>
            /// Every field receives every diff. The entity itself does no routing by path.
            /// </summary>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                Value_.OnDiff(path, diff);
                Min_.OnDiff(path, diff);
                Max_.OnDiff(path, diff);
                Step_.OnDiff(path, diff);
                Units_.OnDiff(path, diff);
                ViewType_.OnDiff(path, diff);
            }
        
            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
            public IObservable<Unit> WhenChangeHappens { get; }
            public IObservableProperty<double> Value => Value_;
            public IObservableProperty<double> Min => Min_;
            public IObservableProperty<double> Max => Max_;
            public IObservableProperty<double> Step => Step_;
            public IObservableProperty<string> Units => Units_;
            public IObservableProperty<IDoubleProperty.Types.ViewType> ViewType => ViewType_;
        }
        /// <summary>
        /// Payload for an integer setting with range and units. Its units key is "units__5", the
        /// same stored name the double payload uses, even though no key 4 exists here.
        /// </summary>
        internal sealed class IntProperty : IIntProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private Pro.Loro.LoroMap _map;
            public Pro.Loro.LoroMap LoroMap => _map;
            private CompositeDisposable _linkedDisposables;
            private IntObservableProperty Value_;
            private IntObservableProperty Min_;
            private IntObservableProperty Max_;
            private StringObservableProperty Units_;
        
            /// <summary>
            /// Repoints all four fields. Keep this list in step with the constructor, OnDiff and
            /// Dispose.
            /// </summary>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                Value_.UpdateMap(_map);
                Min_.UpdateMap(_map);
                Max_.UpdateMap(_map);
                Units_.UpdateMap(_map);
            }
        
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                Value_.UpdateMapOnInternalMapUpdate(_map);
                Min_.UpdateMapOnInternalMapUpdate(_map);
                Max_.UpdateMapOnInternalMapUpdate(_map);
                Units_.UpdateMapOnInternalMapUpdate(_map);
            }
        
            public IntProperty() : this(new Pro.Loro.LoroMap())
            {
            }
        
            /// <summary>
            /// "units__5" must stay as is. Renumbering it to close the gap would orphan stored
            /// units values.
            /// </summary>
            public IntProperty(Pro.Loro.LoroMap values)
            {
                _map = values;
                Value_ = new("value__1", LoroMap);
                Min_ = new("min__2", LoroMap);
                Max_ = new("max__3", LoroMap);
                Units_ = new("units__5", LoroMap);
                _linkedDisposables = new CompositeDisposable();
                // Only the four fields listed here raise change notifications.
                WhenChangeHappens = Observable.Merge(
                    Value_.WhenChangeHappens, 
                    Min_.WhenChangeHappens, 
                    Max_.WhenChangeHappens, 
                    Units_.WhenChangeHappens
                );
            }
                
            /// <summary>
            /// Fields are disposed first, then the map, then the linked disposables.
            /// </summary>
            public void Dispose()
            {
                Value_.Dispose();
                Min_.Dispose();
                Max_.Dispose();
                Units_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
        
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                Value_.OnDiff(path, diff);
                Min_.OnDiff(path, diff);
                Max_.OnDiff(path, diff);
                Units_.OnDiff(path, diff);
            }
        
            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
            public IObservable<Unit> WhenChangeHappens { get; }
            public IObservableProperty<int> Value => Value_;
            public IObservableProperty<int> Min => Min_;
            public IObservableProperty<int> Max => Max_;
            public IObservableProperty<string> Units => Units_;
        }
        /// <summary>
        /// Payload for an on/off setting. It holds a nested list of full Property entities, so a
        /// setting can own further settings to any depth.
        /// </summary>
        internal sealed class BoolProperty : IBoolProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private Pro.Loro.LoroMap _map;
            public Pro.Loro.LoroMap LoroMap => _map;
            private CompositeDisposable _linkedDisposables;
            private BoolObservableProperty Value_;
            private MapCollection<IProperty> DependentProperties_;
        
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                Value_.UpdateMap(_map);
                // The dependent list lives in the same map, so it must be repointed along with the
                // value.
                DependentProperties_.UpdateMap(_map);
            }
        
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                Value_.UpdateMapOnInternalMapUpdate(_map);
                DependentProperties_.UpdateMapOnInternalMapUpdate(_map);
            }
        
            public BoolProperty() : this(new Pro.Loro.LoroMap())
            {
            }
        
            public BoolProperty(Pro.Loro.LoroMap values)
            {
                _map = values;
                Value_ = new("value__1", LoroMap);
                // The collection builds its items with EntityFactory. Note that its constructor
                // takes the map before the key, the reverse of the scalar fields.
                DependentProperties_ = new(LoroMap, "dependent_properties__2", new EntityFactory());
                _linkedDisposables = new CompositeDisposable();
                // Changes inside dependent settings surface through the collection's stream,
                // merged with the switch's own value.
                WhenChangeHappens = Observable.Merge(
                    Value_.WhenChangeHappens, 
                    DependentProperties_.WhenChangeHappens
                );
            }
                
            /// <summary>
            /// The collection is disposed before the map it reads from.
            /// </summary>
            public void Dispose()
            {
                Value_.Dispose();
                DependentProperties_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
        
            /// <summary>
            /// Both the value and the collection see every diff. Diffs for nested settings reach
            /// them only through the collection.
            /// </summary>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                Value_.OnDiff(path, diff);
                DependentProperties_.OnDiff(path, diff);
            }
        
            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
            public IObservable<Unit> WhenChangeHappens { get; }
            public IObservableProperty<bool> Value => Value_;
            public IComplexCollection<IProperty> DependentProperties => DependentProperties_;
        }
        /// <summary>
        /// Payload for a text setting with character bounds stored as integers.
        /// </summary>
        internal sealed class StringProperty : IStringProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private Pro.Loro.LoroMap _map;
            public Pro.Loro.LoroMap LoroMap => _map;
            private CompositeDisposable _linkedDisposables;
            private StringObservableProperty Value_;
            private IntObservableProperty MinChars_;
            private IntObservableProperty MaxChars_;
        
            /// <summary>
            /// Repoints all three fields. Keep this in step with the constructor, OnDiff and
            /// Dispose.
            /// </summary>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                Value_.UpdateMap(_map);
                MinChars_.UpdateMap(_map);
                MaxChars_.UpdateMap(_map);
            }
        
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                Value_.UpdateMapOnInternalMapUpdate(_map);
                MinChars_.UpdateMapOnInternalMapUpdate(_map);
                MaxChars_.UpdateMapOnInternalMapUpdate(_map);
            }
        
            public StringProperty() : this(new Pro.Loro.LoroMap())
            {
            }
        
            /// <summary>
            /// The keys "value__1", "min_chars__2" and "max_chars__3" are the stored names.
            /// </summary>
            public StringProperty(Pro.Loro.LoroMap values)
            {
                _map = values;
                Value_ = new("value__1", LoroMap);
                MinChars_ = new("min_chars__2", LoroMap);
                MaxChars_ = new("max_chars__3", LoroMap);
                _linkedDisposables = new CompositeDisposable();
                WhenChangeHappens = Observable.Merge(
                    Value_.WhenChangeHappens, 
                    MinChars_.WhenChangeHappens, 
                    MaxChars_.WhenChangeHappens
                );
            }
                
            /// <summary>
            /// Fields are disposed first, then the map, then the linked disposables.
            /// </summary>
            public void Dispose()
            {
                Value_.Dispose();
                MinChars_.Dispose();
                MaxChars_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
        
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                Value_.OnDiff(path, diff);
                MinChars_.OnDiff(path, diff);
                MaxChars_.OnDiff(path, diff);
            }
        
            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
            public IObservable<Unit> WhenChangeHappens { get; }
            public IObservableProperty<string> Value => Value_;
            public IObservableProperty<int> MinChars => MinChars_;
            public IObservableProperty<int> MaxChars => MaxChars_;
        }
        /// <summary>
        /// Payload for a font setting. The font is stored as a single atomic value.
        /// </summary>
        internal sealed class FontProperty : IFontProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private Pro.Loro.LoroMap _map;
            public Pro.Loro.LoroMap LoroMap => _map;
            private CompositeDisposable _linkedDisposables;
            private AtomicObservableProperty<Font> Font_;
        
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                Font_.UpdateMap(_map);
            }
        
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                Font_.UpdateMapOnInternalMapUpdate(_map);
            }
        
            public FontProperty() : this(new Pro.Loro.LoroMap())
            {
            }
        
            /// <summary>
            /// The font is written through FontExtension.Serialize and read back with
            /// FontExtension.Deserialize. Changing either one changes how existing stored fonts are
            /// read.
            /// </summary>
            public FontProperty(Pro.Loro.LoroMap values)
            {
                _map = values;
                Font_ = new("font__1", LoroMap, FontExtension.Deserialize, FontExtension.Serialize);
                _linkedDisposables = new CompositeDisposable();
                // The merge holds a single stream. It is kept as a merge so that adding fields
                // follows the same pattern as the other payloads.
                WhenChangeHappens = Observable.Merge(
                    Font_.WhenChangeHappens
                );
            }
                
            /// <summary>
            /// The font field is disposed first, then the map, then the linked disposables.
            /// </summary>
            public void Dispose()
            {
                Font_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
        
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                Font_.OnDiff(path, diff);
            }
        
            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
            public IObservable<Unit> WhenChangeHappens { get; }
            public IObservableProperty<Font> Font => Font_;
        }
        /// <summary>
        /// Payload for a choice setting. It holds a selected index into a list of localization
        /// keys.
        /// </summary>
        internal sealed class SelectorProperty : ISelectorProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private Pro.Loro.LoroMap _map;
            public Pro.Loro.LoroMap LoroMap => _map;
            private CompositeDisposable _linkedDisposables;
            private IntObservableProperty SelectedIndex_;
            private StringCollection ValueLocalizationKeys_;
        
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                SelectedIndex_.UpdateMap(_map);
                ValueLocalizationKeys_.UpdateMap(_map);
            }
        
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                SelectedIndex_.UpdateMapOnInternalMapUpdate(_map);
                ValueLocalizationKeys_.UpdateMapOnInternalMapUpdate(_map);
            }
        
            public SelectorProperty() : this(new Pro.Loro.LoroMap())
            {
            }
        
            public SelectorProperty(Pro.Loro.LoroMap values)
            {
                _map = values;
                // The index is stored independently of the list. Nothing here keeps it within the
                // list's bounds when keys are added or removed.
                SelectedIndex_ = new("selected_index__1", LoroMap);
                // The string collection takes the map before the key and needs no factory, because
                // its items are plain strings.
                ValueLocalizationKeys_ = new(LoroMap, "value_localization_keys__2");
                _linkedDisposables = new CompositeDisposable();
                WhenChangeHappens = Observable.Merge(
                    SelectedIndex_.WhenChangeHappens, 
                    ValueLocalizationKeys_.WhenChangeHappens
                );
            }
                
            /// <summary>
            /// Both fields are disposed before the map, and linked disposables last.
            /// </summary>
            public void Dispose()
            {
                SelectedIndex_.Dispose();
                ValueLocalizationKeys_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
        
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                SelectedIndex_.OnDiff(path, diff);
                ValueLocalizationKeys_.OnDiff(path, diff);
            }
        
            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
            public IObservable<Unit> WhenChangeHappens { get; }
            public IObservableProperty<int> SelectedIndex => SelectedIndex_;
            public ICollection<string> ValueLocalizationKeys => ValueLocalizationKeys_;
        }
        /// <summary>
        /// Payload for a colour setting. It holds the current colour, an alpha switch and a list of
        /// preset colours.
        /// </summary>
        internal sealed class ColorProperty : IColorProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private Pro.Loro.LoroMap _map;
            public Pro.Loro.LoroMap LoroMap => _map;
            private CompositeDisposable _linkedDisposables;
            private AtomicObservableProperty<Color> Value_;
            private BoolObservableProperty AllowAlpha_;
            private AtomicMapCollection<Color> DefaultColors_;
        
            /// <summary>
            /// Repoints all three fields. Keep this in step with the constructor, OnDiff and
            /// Dispose.
            /// </summary>
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                Value_.UpdateMap(_map);
                AllowAlpha_.UpdateMap(_map);
                DefaultColors_.UpdateMap(_map);
            }
        
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                Value_.UpdateMapOnInternalMapUpdate(_map);
                AllowAlpha_.UpdateMapOnInternalMapUpdate(_map);
                DefaultColors_.UpdateMapOnInternalMapUpdate(_map);
            }
        
            public ColorProperty() : this(new Pro.Loro.LoroMap())
            {
            }
        
            public ColorProperty(Pro.Loro.LoroMap values)
            {
                _map = values;
                // Colours are stored through ColorExtension.Serialize and read with
                // ColorExtension.Deserialize. Both directions must agree for stored values to
                // survive a round trip.
                Value_ = new("value__1", LoroMap, ColorExtension.Deserialize, ColorExtension.Serialize);
                AllowAlpha_ = new("allow_alpha__2", LoroMap);
                // The preset list is given only the serializer and an EntityFactory, not
                // ColorExtension.Deserialize.
                DefaultColors_ = new(LoroMap, "default_colors__3", new EntityFactory(), ColorExtension.Serialize);
                _linkedDisposables = new CompositeDisposable();
                WhenChangeHappens = Observable.Merge(
                    Value_.WhenChangeHappens, 
                    AllowAlpha_.WhenChangeHappens, 
                    DefaultColors_.WhenChangeHappens
                );
            }
                
            /// <summary>
            /// Fields are disposed first, then the map, then the linked disposables.
            /// </summary>
            public void Dispose()
            {
                Value_.Dispose();
                AllowAlpha_.Dispose();
                DefaultColors_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
        
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                Value_.OnDiff(path, diff);
                AllowAlpha_.OnDiff(path, diff);
                DefaultColors_.OnDiff(path, diff);
            }
        
            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
            public IObservable<Unit> WhenChangeHappens { get; }
            public IObservableProperty<Color> Value => Value_;
            public IObservableProperty<bool> AllowAlpha => AllowAlpha_;
            public ICollection<Color> DefaultColors => DefaultColors_;
        }
        /// <summary>
        /// One configurable setting. It pairs a localized name key with exactly one variant from
        /// the IPropertyType union.
        /// </summary>
        internal sealed class Property : IProperty, IInternalEntity, IDiffReceiver, IReceiveMapUpdates, IWhenChangeHappensSource
        {
            private Pro.Loro.LoroMap _map;
            public Pro.Loro.LoroMap LoroMap => _map;
            private CompositeDisposable _linkedDisposables;
            private StringObservableProperty NameLocalizationKey_;
            private UnionObservableProperty<ITestPatternDefinition.Types.IProperty.Types.IPropertyType> PropertyType_;
        
            public void UpdateMap(Pro.Loro.LoroMap value)
            {
                _map = value;
                NameLocalizationKey_.UpdateMap(_map);
                PropertyType_.UpdateMap(_map);
            }
        
            public void UpdateMapOnInternalMapUpdate(Pro.Loro.LoroMap value)
            {
                _map = value;
                NameLocalizationKey_.UpdateMapOnInternalMapUpdate(_map);
                PropertyType_.UpdateMapOnInternalMapUpdate(_map);
            }
        
            public Property() : this(new Pro.Loro.LoroMap())
            {
            }
        
            /// <summary>
            /// The variant is kept under "PropertyType__union". PropertyTypeFactory decides which
            /// wrapper to build from the tag inside that entry.
            /// </summary>
            public Property(Pro.Loro.LoroMap values)
            {
                _map = values;
                NameLocalizationKey_ = new("name_localization_key__1", LoroMap);
                PropertyType_ = new("PropertyType__union", LoroMap, new ITestPatternDefinition.Types.IProperty.Types.PropertyTypeFactory());
                _linkedDisposables = new CompositeDisposable();
                // A change inside the chosen variant, or a switch to another variant, reaches
                // subscribers through PropertyType_'s stream.
                WhenChangeHappens = Observable.Merge(
                    NameLocalizationKey_.WhenChangeHappens, 
                    PropertyType_.WhenChangeHappens
                );
            }
                
            /// <summary>
            /// The name and the variant are disposed before the map, and linked disposables last.
            /// Disposing the variant also disposes its wrapper's map.
            /// </summary>
            public void Dispose()
            {
                NameLocalizationKey_.Dispose();
                PropertyType_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
        
            /// <summary>
            /// Both fields receive every diff, and the union field forwards to whichever variant it
            /// currently holds.
            /// </summary>
            public void OnDiff(ReadOnlySpan<Pro.Loro.PathItem> path, Pro.Loro.Diff diff)
            {
                NameLocalizationKey_.OnDiff(path, diff);
                PropertyType_.OnDiff(path, diff);
            }
        
            public void RegisterLinkedDisposable(IDisposable disposable) => _linkedDisposables.Add(disposable);
            public IObservable<Unit> WhenChangeHappens { get; }
            public IObservableProperty<string> NameLocalizationKey => NameLocalizationKey_;
            public IComplexObservableProperty<ITestPatternDefinition.Types.IProperty.Types.IPropertyType> PropertyType => PropertyType_;
        }
#endif
        /// <summary>
        /// Public view of an on/off setting. DependentProperties can hold full Property entities,
        /// so settings can nest.
        /// </summary>
        public interface IBoolProperty : IEntity, IDisposable
        {
            IObservableProperty<bool> Value { get; }
            IComplexCollection<IProperty> DependentProperties { get; }
        
        }
        public interface IColorProperty : IEntity, IDisposable
        {
            IObservableProperty<Color> Value { get; }
            IObservableProperty<bool> AllowAlpha { get; }
            IObservableProperty<System.Collections.Immutable.ImmutableArray<Color>> DefaultColors { get; }
        
        }
        public interface IFontProperty : IEntity, IDisposable
        {
            IObservableProperty<Font> Font { get; }
        
        }
        public interface IIntProperty : IEntity, IDisposable
        {
            IObservableProperty<int> Value { get; }
            IObservableProperty<int> Min { get; }
            IObservableProperty<int> Max { get; }
            IObservableProperty<string> Units { get; }
        
        }
        /// <summary>
        /// SelectedIndex refers to a position in ValueLocalizationKeys.
        /// </summary>
        public interface ISelectorProperty : IEntity, IDisposable
        {
            IObservableProperty<int> SelectedIndex { get; }
            IObservableProperty<System.Collections.Immutable.ImmutableArray<string>> ValueLocalizationKeys { get; }
        
        }
        public interface IStringProperty : IEntity, IDisposable
        {
            IObservableProperty<string> Value { get; }
            IObservableProperty<int> MinChars { get; }
            IObservableProperty<int> MaxChars { get; }
        
        }
    }

    IObservableProperty<Guid> Uuid { get; }
    IObservableProperty<string> NameLocalizationKey { get; }
    /// <summary>
    /// Ordered list of the pattern's settings. Each item is a Property whose variant decides the
    /// kind of setting.
    /// </summary>
    IComplexCollection<ITestPatternDefinition.Types.IProperty> Properties { get; }
    IObservableProperty<bool> ShowDelaySettings { get; }
    IObservableProperty<bool> IsDefault { get; }
}
