using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro;
using Pro.Loro;
using Pro.Entity;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Entity.Collections;
using Pro.Entity.Document;
using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface IEffect : IEntity, IDisposable
{
    IObservableProperty<Guid> Uuid { get; }
    IObservableProperty<bool> Enabled { get; }
    IObservableProperty<string> Name { get; }
    IObservableProperty<string> RenderId { get; }
    IObservableProperty<string> BehaviorDescription { get; }
    IObservableProperty<string> Category { get; }
    IComplexCollection<Types.IEffectVariable> Variables { get; }

    public partial class Types
    {
        public partial interface IEffectVariable : IEntity, IDisposable
        {
            IObservableProperty<string> Name { get; }
            IObservableProperty<string> Description { get; }
            IComplexObservableProperty<Types.IType> Type { get; }

            public partial class Types
            {
                public partial interface IType : IEntity, IDisposable
                {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEffect.cs
                    internal class Int
                        : IType.IInt,
                            IType,
                            IObservableProperty<IEffectInt>,
                            IInternalEntity,
                            IDiffReceiver,
                            IReceiveMapUpdates,
                            IWhenChangeHappensSource
                    {
                        private LoroMap _map;
                        private ComplexObservableProperty<IEffectInt> _int;

                        public LoroMap LoroMap => _map;

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _int.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _int.UpdateMapOnInternalMapUpdate(_map);
                        }

                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            map.Insert("__tag", "int__3".ToLoroValueLike());
                            return map;
                        }

                        public Int()
                            : this(InitializeMap())
                        {
                        }

                        public Int(LoroMap values)
                        {
                            _map = values;
                            _int = new ComplexObservableProperty<IEffectInt>(
                                "int__3",
                                this.LoroMap,
                                new EntityFactory()
                            );
                        }

                        public void Dispose()
                        {
                            _int.Dispose();
                            this.LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _int.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _int.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _int.WhenChangeHappens;

                        public IObservable<IEffectInt> WhenValueChanges => _int.WhenValueChanges;

                        public IEffectInt Value => _int.Value;

                        public void Set(IEffectInt value)
                        {
                            _int.Set(value);
                        }
                    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEffect.cs
                    internal class Float
                        : IType.IFloat,
                            IType,
                            IObservableProperty<IEffectFloat>,
                            IInternalEntity,
                            IDiffReceiver,
                            IReceiveMapUpdates,
                            IWhenChangeHappensSource
                    {
                        private LoroMap _map;
                        private ComplexObservableProperty<IEffectFloat> _float;

                        public LoroMap LoroMap => _map;

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _float.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _float.UpdateMapOnInternalMapUpdate(_map);
                        }

                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            map.Insert("__tag", "float__4".ToLoroValueLike());
                            return map;
                        }

                        public Float()
                            : this(InitializeMap())
                        {
                        }

                        public Float(LoroMap values)
                        {
                            _map = values;
                            _float = new ComplexObservableProperty<IEffectFloat>(
                                "float__4",
                                this.LoroMap,
                                new EntityFactory()
                            );
                        }

                        public void Dispose()
                        {
                            _float.Dispose();
                            this.LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _float.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _float.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _float.WhenChangeHappens;

                        public IObservable<IEffectFloat> WhenValueChanges => _float.WhenValueChanges;

                        public IEffectFloat Value => _float.Value;

                        public void Set(IEffectFloat value)
                        {
                            _float.Set(value);
                        }
                    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEffect.cs
                    internal class Color
                        : IType.IColor,
                            IType,
                            IObservableProperty<IEffectColor>,
                            IInternalEntity,
                            IDiffReceiver,
                            IReceiveMapUpdates,
                            IWhenChangeHappensSource
                    {
                        private LoroMap _map;
                        private ComplexObservableProperty<IEffectColor> _color;

                        public LoroMap LoroMap => _map;

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _color.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _color.UpdateMapOnInternalMapUpdate(_map);
                        }

                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            map.Insert("__tag", "color__5".ToLoroValueLike());
                            return map;
                        }

                        public Color()
                            : this(InitializeMap())
                        {
                        }

                        public Color(LoroMap values)
                        {
                            _map = values;
                            _color = new ComplexObservableProperty<IEffectColor>(
                                "color__5",
                                this.LoroMap,
                                new EntityFactory()
                            );
                        }

                        public void Dispose()
                        {
                            _color.Dispose();
                            this.LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _color.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _color.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _color.WhenChangeHappens;

                        public IObservable<IEffectColor> WhenValueChanges => _color.WhenValueChanges;

                        public IEffectColor Value => _color.Value;

                        public void Set(IEffectColor value)
                        {
                            _color.Set(value);
                        }
                    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEffect.cs
                    internal class Direction
                        : IType.IDirection,
                            IType,
                            IObservableProperty<IEffectDirection>,
                            IInternalEntity,
                            IDiffReceiver,
                            IReceiveMapUpdates,
                            IWhenChangeHappensSource
                    {
                        private LoroMap _map;
                        private ComplexObservableProperty<IEffectDirection> _direction;

                        public LoroMap LoroMap => _map;

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _direction.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _direction.UpdateMapOnInternalMapUpdate(_map);
                        }

                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            map.Insert("__tag", "direction__6".ToLoroValueLike());
                            return map;
                        }

                        public Direction()
                            : this(InitializeMap())
                        {
                        }

                        public Direction(LoroMap values)
                        {
                            _map = values;
                            _direction = new ComplexObservableProperty<IEffectDirection>(
                                "direction__6",
                                this.LoroMap,
                                new EntityFactory()
                            );
                        }

                        public void Dispose()
                        {
                            _direction.Dispose();
                            this.LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _direction.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _direction.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _direction.WhenChangeHappens;

                        public IObservable<IEffectDirection> WhenValueChanges => _direction.WhenValueChanges;

                        public IEffectDirection Value => _direction.Value;

                        public void Set(IEffectDirection value)
                        {
                            _direction.Set(value);
                        }
                    }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEffect.cs
                    internal class Double
                        : IType.IDouble,
                            IType,
                            IObservableProperty<IEffectDouble>,
                            IInternalEntity,
                            IDiffReceiver,
                            IReceiveMapUpdates,
                            IWhenChangeHappensSource
                    {
                        private LoroMap _map;
                        private ComplexObservableProperty<IEffectDouble> _double;

                        public LoroMap LoroMap => _map;

                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _double.UpdateMap(_map);
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _double.UpdateMapOnInternalMapUpdate(_map);
                        }

                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            map.Insert("__tag", "double__7".ToLoroValueLike());
                            return map;
                        }

                        public Double()
                            : this(InitializeMap())
                        {
                        }

                        public Double(LoroMap values)
                        {
                            _map = values;
                            _double = new ComplexObservableProperty<IEffectDouble>(
                                "double__7",
                                this.LoroMap,
                                new EntityFactory()
                            );
                        }

                        public void Dispose()
                        {
                            _double.Dispose();
                            this.LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _double.OnDiff(path, diff);
                        }

                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            _double.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _double.WhenChangeHappens;

                        public IObservable<IEffectDouble> WhenValueChanges => _double.WhenValueChanges;

                        public IEffectDouble Value => _double.Value;

                        public void Set(IEffectDouble value)
                        {
                            _double.Set(value);
                        }
                    }
#endif
                }

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEffect.cs
                internal class TypeFactory : IUnionValueFactory<IEffectVariable.Types.IType>
                {
                    public IEffectVariable.Types.IType? CreateInstance(LoroMap map)
                    {
                        IEffectVariable.Types.IType? result;
                        result = map.Get("__tag").ToStringValue() switch
                        {
                            "int__3" => new IEffectVariable.Types.IType.Int(map),
                            "float__4" => new IEffectVariable.Types.IType.Float(map),
                            "color__5" => new IEffectVariable.Types.IType.Color(map),
                            "direction__6" => new IEffectVariable.Types.IType.Direction(map),
                            "double__7" => new IEffectVariable.Types.IType.Double(map),
                            _ => null
                        };
                        return result;
                    }

                    public string SelectionKey => "__tag";

                    public IEffectVariable.Types.IType CreateDefault(LoroMap map)
                    {
                        map.Insert("__tag", "int__3".ToLoroValueLike());
                        return new IEffectVariable.Types.IType.Int(map);
                    }
                }
#endif

                public interface IEffectInt : IEntity, IDisposable
                {
                    IObservableProperty<int> Value { get; }
                    IObservableProperty<int> DefaultValue { get; }
                    IObservableProperty<int> Min { get; }
                    IObservableProperty<int> Max { get; }
                }
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEffect.cs
                internal sealed class EffectInt
                    : IEffectVariable.Types.IEffectInt,
                        IInternalEntity,
                        IDiffReceiver,
                        IReceiveMapUpdates,
                        IWhenChangeHappensSource
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private IntObservableProperty _value;
                    private IntObservableProperty _defaultValue;
                    private IntObservableProperty _min;
                    private IntObservableProperty _max;

                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        _value.UpdateMap(_map);
                        _defaultValue.UpdateMap(_map);
                        _min.UpdateMap(_map);
                        _max.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        _value.UpdateMapOnInternalMapUpdate(_map);
                        _defaultValue.UpdateMapOnInternalMapUpdate(_map);
                        _min.UpdateMapOnInternalMapUpdate(_map);
                        _max.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public EffectInt()
                        : this(new LoroMap())
                    {
                    }

                    public EffectInt(LoroMap values)
                    {
                        _map = values;
                        _value = new IntObservableProperty("value__1", this.LoroMap);
                        _defaultValue = new IntObservableProperty("default_value__2", this.LoroMap);
                        _min = new IntObservableProperty("min__3", this.LoroMap);
                        _max = new IntObservableProperty("max__4", this.LoroMap);
                        _linkedDisposables = new CompositeDisposable();
                        this.WhenChangeHappens = Observable.Merge(
                            _value.WhenChangeHappens,
                            _defaultValue.WhenChangeHappens,
                            _min.WhenChangeHappens,
                            _max.WhenChangeHappens);
                    }

                    public void Dispose()
                    {
                        _value.Dispose();
                        _defaultValue.Dispose();
                        _min.Dispose();
                        _max.Dispose();
                        this.LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        _value.OnDiff(path, diff);
                        _defaultValue.OnDiff(path, diff);
                        _min.OnDiff(path, diff);
                        _max.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    public IObservableProperty<int> Value => _value;
                    public IObservableProperty<int> DefaultValue => _defaultValue;
                    public IObservableProperty<int> Min => _min;
                    public IObservableProperty<int> Max => _max;
                }
#endif

                public interface IEffectFloat : IEntity, IDisposable
                {
                    IObservableProperty<float> Value { get; }
                    IObservableProperty<float> DefaultValue { get; }
                    IObservableProperty<float> Min { get; }
                    IObservableProperty<float> Max { get; }
                }
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEffect.cs
                internal sealed class EffectFloat
                    : IEffectVariable.Types.IEffectFloat,
                        IInternalEntity,
                        IDiffReceiver,
                        IReceiveMapUpdates,
                        IWhenChangeHappensSource
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private FloatObservableProperty _value;
                    private FloatObservableProperty _defaultValue;
                    private FloatObservableProperty _min;
                    private FloatObservableProperty _max;

                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        _value.UpdateMap(_map);
                        _defaultValue.UpdateMap(_map);
                        _min.UpdateMap(_map);
                        _max.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        _value.UpdateMapOnInternalMapUpdate(_map);
                        _defaultValue.UpdateMapOnInternalMapUpdate(_map);
                        _min.UpdateMapOnInternalMapUpdate(_map);
                        _max.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public EffectFloat()
                        : this(new LoroMap())
                    {
                    }

                    public EffectFloat(LoroMap values)
                    {
                        _map = values;
                        _value = new FloatObservableProperty("value__1", this.LoroMap);
                        _defaultValue = new FloatObservableProperty("default_value__2", this.LoroMap);
                        _min = new FloatObservableProperty("min__3", this.LoroMap);
                        _max = new FloatObservableProperty("max__4", this.LoroMap);
                        _linkedDisposables = new CompositeDisposable();
                        this.WhenChangeHappens = Observable.Merge(
                            _value.WhenChangeHappens,
                            _defaultValue.WhenChangeHappens,
                            _min.WhenChangeHappens,
                            _max.WhenChangeHappens);
                    }

                    public void Dispose()
                    {
                        _value.Dispose();
                        _defaultValue.Dispose();
                        _min.Dispose();
                        _max.Dispose();
                        this.LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        _value.OnDiff(path, diff);
                        _defaultValue.OnDiff(path, diff);
                        _min.OnDiff(path, diff);
                        _max.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    public IObservableProperty<float> Value => _value;
                    public IObservableProperty<float> DefaultValue => _defaultValue;
                    public IObservableProperty<float> Min => _min;
                    public IObservableProperty<float> Max => _max;
                }
#endif

                public interface IEffectColor : IEntity, IDisposable
                {
                    IObservableProperty<Color> Color { get; }
                    IObservableProperty<Color> DefaultColor { get; }
                }
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEffect.cs
                internal sealed class EffectColor
                    : IEffectVariable.Types.IEffectColor,
                        IInternalEntity,
                        IDiffReceiver,
                        IReceiveMapUpdates,
                        IWhenChangeHappensSource
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private AtomicObservableProperty<Color> _color;
                    private AtomicObservableProperty<Color> _defaultColor;

                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        _color.UpdateMap(_map);
                        _defaultColor.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        _color.UpdateMapOnInternalMapUpdate(_map);
                        _defaultColor.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public EffectColor()
                        : this(new LoroMap())
                    {
                    }

                    public EffectColor(LoroMap values)
                    {
                        _map = values;
                        _color = new AtomicObservableProperty<Color>(
                            "color__1",
                            this.LoroMap,
                            ColorExtension.Deserialize,
                            ColorExtension.Serialize);
                        _defaultColor = new AtomicObservableProperty<Color>(
                            "default_color__2",
                            this.LoroMap,
                            ColorExtension.Deserialize,
                            ColorExtension.Serialize);
                        _linkedDisposables = new CompositeDisposable();
                        this.WhenChangeHappens = Observable.Merge(
                            _color.WhenChangeHappens,
                            _defaultColor.WhenChangeHappens);
                    }

                    public void Dispose()
                    {
                        _color.Dispose();
                        _defaultColor.Dispose();
                        this.LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        _color.OnDiff(path, diff);
                        _defaultColor.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    public IObservableProperty<Color> Color => _color;
                    public IObservableProperty<Color> DefaultColor => _defaultColor;
                }
#endif

                public partial interface IEffectDirection : IEntity, IDisposable
                {
                    IObservableProperty<Types.EffectDirection> Direction { get; }
                    IObservableProperty<Types.EffectDirection> DefaultDirection { get; }
                    IObservableProperty<uint> AvailableDirections { get; }

                    public partial class Types
                    {
                        public enum EffectDirection
                        {
                            None = 0,
                            TopLeft = 1,
                            Top = 2,
                            TopRight = 4,
                            Left = 8,
                            Center = 16,
                            Right = 32,
                            BottomLeft = 64,
                            Bottom = 128,
                            BottomRight = 256,
                        }
                    }
                }
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEffect.cs
                internal sealed class EffectDirection
                    : IEffectVariable.Types.IEffectDirection,
                        IInternalEntity,
                        IDiffReceiver,
                        IReceiveMapUpdates,
                        IWhenChangeHappensSource
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private EnumObservableProperty<IEffectDirection.Types.EffectDirection> _direction;
                    private EnumObservableProperty<IEffectDirection.Types.EffectDirection> _defaultDirection;
                    private UintObservableProperty _availableDirections;

                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        _direction.UpdateMap(_map);
                        _defaultDirection.UpdateMap(_map);
                        _availableDirections.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        _direction.UpdateMapOnInternalMapUpdate(_map);
                        _defaultDirection.UpdateMapOnInternalMapUpdate(_map);
                        _availableDirections.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public EffectDirection()
                        : this(new LoroMap())
                    {
                    }

                    public EffectDirection(LoroMap values)
                    {
                        _map = values;
                        _direction = new EnumObservableProperty<IEffectDirection.Types.EffectDirection>(
                            "direction__1",
                            this.LoroMap);
                        _defaultDirection = new EnumObservableProperty<IEffectDirection.Types.EffectDirection>(
                            "default_direction__2",
                            this.LoroMap);
                        _availableDirections = new UintObservableProperty(
                            "available_directions__3",
                            this.LoroMap);
                        _linkedDisposables = new CompositeDisposable();
                        this.WhenChangeHappens = Observable.Merge(
                            _direction.WhenChangeHappens,
                            _defaultDirection.WhenChangeHappens,
                            _availableDirections.WhenChangeHappens);
                    }

                    public void Dispose()
                    {
                        _direction.Dispose();
                        _defaultDirection.Dispose();
                        _availableDirections.Dispose();
                        this.LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        _direction.OnDiff(path, diff);
                        _defaultDirection.OnDiff(path, diff);
                        _availableDirections.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    public IObservableProperty<IEffectDirection.Types.EffectDirection> Direction => _direction;
                    public IObservableProperty<IEffectDirection.Types.EffectDirection> DefaultDirection => _defaultDirection;
                    public IObservableProperty<uint> AvailableDirections => _availableDirections;
                }
#endif

                public interface IEffectDouble : IEntity, IDisposable
                {
                    IObservableProperty<double> Value { get; }
                    IObservableProperty<double> DefaultValue { get; }
                    IObservableProperty<double> Min { get; }
                    IObservableProperty<double> Max { get; }
                }
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEffect.cs
                internal sealed class EffectDouble
                    : IEffectVariable.Types.IEffectDouble,
                        IInternalEntity,
                        IDiffReceiver,
                        IReceiveMapUpdates,
                        IWhenChangeHappensSource
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private DoubleObservableProperty _value;
                    private DoubleObservableProperty _defaultValue;
                    private DoubleObservableProperty _min;
                    private DoubleObservableProperty _max;

                    public LoroMap LoroMap => _map;

                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        _value.UpdateMap(_map);
                        _defaultValue.UpdateMap(_map);
                        _min.UpdateMap(_map);
                        _max.UpdateMap(_map);
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        _value.UpdateMapOnInternalMapUpdate(_map);
                        _defaultValue.UpdateMapOnInternalMapUpdate(_map);
                        _min.UpdateMapOnInternalMapUpdate(_map);
                        _max.UpdateMapOnInternalMapUpdate(_map);
                    }

                    public EffectDouble()
                        : this(new LoroMap())
                    {
                    }

                    public EffectDouble(LoroMap values)
                    {
                        _map = values;
                        _value = new DoubleObservableProperty("value__1", this.LoroMap);
                        _defaultValue = new DoubleObservableProperty("default_value__2", this.LoroMap);
                        _min = new DoubleObservableProperty("min__3", this.LoroMap);
                        _max = new DoubleObservableProperty("max__4", this.LoroMap);
                        _linkedDisposables = new CompositeDisposable();
                        this.WhenChangeHappens = Observable.Merge(
                            _value.WhenChangeHappens,
                            _defaultValue.WhenChangeHappens,
                            _min.WhenChangeHappens,
                            _max.WhenChangeHappens);
                    }

                    public void Dispose()
                    {
                        _value.Dispose();
                        _defaultValue.Dispose();
                        _min.Dispose();
                        _max.Dispose();
                        this.LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        _value.OnDiff(path, diff);
                        _defaultValue.OnDiff(path, diff);
                        _min.OnDiff(path, diff);
                        _max.OnDiff(path, diff);
                    }

                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }

                    public IObservable<Unit> WhenChangeHappens { get; }

                    public IObservableProperty<double> Value => _value;
                    public IObservableProperty<double> DefaultValue => _defaultValue;
                    public IObservableProperty<double> Min => _min;
                    public IObservableProperty<double> Max => _max;
                }
#endif
            }
        }

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEffect.cs
        internal sealed class EffectVariable
            : IEffectVariable,
                IInternalEntity,
                IDiffReceiver,
                IReceiveMapUpdates,
                IWhenChangeHappensSource
        {
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private StringObservableProperty _name;
            private StringObservableProperty _description;
            private UnionObservableProperty<IEffectVariable.Types.IType> _type;

            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                _name.UpdateMap(_map);
                _description.UpdateMap(_map);
                _type.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                _name.UpdateMapOnInternalMapUpdate(_map);
                _description.UpdateMapOnInternalMapUpdate(_map);
                _type.UpdateMapOnInternalMapUpdate(_map);
            }

            public EffectVariable()
                : this(new LoroMap())
            {
            }

            public EffectVariable(LoroMap values)
            {
                _map = values;
                _name = new StringObservableProperty("name__1", this.LoroMap);
                _description = new StringObservableProperty("description__2", this.LoroMap);
                _type = new UnionObservableProperty<IEffectVariable.Types.IType>(
                    "Type__union",
                    this.LoroMap,
                    new IEffectVariable.Types.TypeFactory());
                _linkedDisposables = new CompositeDisposable();
                this.WhenChangeHappens = Observable.Merge(
                    _name.WhenChangeHappens,
                    _description.WhenChangeHappens,
                    _type.WhenChangeHappens);
            }

            public void Dispose()
            {
                _name.Dispose();
                _description.Dispose();
                _type.Dispose();
                this.LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                _name.OnDiff(path, diff);
                _description.OnDiff(path, diff);
                _type.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            public IObservableProperty<string> Name => _name;
            public IObservableProperty<string> Description => _description;
            public IComplexObservableProperty<IEffectVariable.Types.IType> Type => _type;
        }
#endif

        public interface IPreset : IEntity, IDisposable
        {
            IObservableProperty<Guid> Uuid { get; }
            IObservableProperty<string> Name { get; }
            IComplexCollection<IEffect> Effects { get; }
        }

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEffect.cs
        internal sealed class Preset
            : IEffect.Types.IPreset,
                IInternalEntity,
                IDiffReceiver,
                IReceiveMapUpdates,
                IWhenChangeHappensSource
        {
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private GuidObservableProperty _uuid;
            private StringObservableProperty _name;
            private MapCollection<IEffect> _effects;

            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                _map = value;
                _uuid.UpdateMap(_map);
                _name.UpdateMap(_map);
                _effects.UpdateMap(_map);
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                _uuid.UpdateMapOnInternalMapUpdate(_map);
                _name.UpdateMapOnInternalMapUpdate(_map);
                _effects.UpdateMapOnInternalMapUpdate(_map);
            }

            public Preset()
                : this(new LoroMap())
            {
            }

            public Preset(LoroMap values)
            {
                _map = values;
                _uuid = new GuidObservableProperty("uuid__1", this.LoroMap);
                _name = new StringObservableProperty("name__2", this.LoroMap);
                _effects = new MapCollection<IEffect>(this.LoroMap, "effects__3", new EntityFactory());
                _linkedDisposables = new CompositeDisposable();
                this.WhenChangeHappens = Observable.Merge(
                    _uuid.WhenChangeHappens,
                    _name.WhenChangeHappens,
                    _effects.WhenChangeHappens);
            }

            public void Dispose()
            {
                _uuid.Dispose();
                _name.Dispose();
                _effects.Dispose();
                this.LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                _uuid.OnDiff(path, diff);
                _name.OnDiff(path, diff);
                _effects.OnDiff(path, diff);
            }

            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            public IObservableProperty<Guid> Uuid => _uuid;
            public IObservableProperty<string> Name => _name;
            public IComplexCollection<IEffect> Effects => _effects;
        }
#endif

#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IEffect.cs
        internal sealed class PresetDoc : Pro.Entity.Document.EntityDocumentBase, IEffect.Types.IPresetDoc
        {
            private readonly IEffect.Types.Preset _entity;

            public PresetDoc(LoroDoc doc, ulong peerId)
                : base(doc, peerId)
            {
                _entity = new IEffect.Types.Preset(this.Doc.GetMap("root".ToLoroContainerIdLike()));
            }

            public PresetDoc(ulong peerId)
                : this(new LoroDoc(), peerId)
            {
            }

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

            public IComplexCollection<IEffect> Effects => _entity.Effects;
        }
#endif
    }
}
