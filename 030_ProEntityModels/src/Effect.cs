using Pro.EntityFramework;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Pro.EntityFramework.Impl;
#nullable enable

namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class Effect : EntityBase<IEffect>, IEffect
{
    public IUUID Uuid
    {
        get => GetEntity<IUUID>(nameof(Uuid));
        set => SetEntity<IUUID>(nameof(Uuid), value);
    }

    public bool Enabled
    {
        get => GetBool(nameof(Enabled));
        set => SetValue(nameof(Enabled), value);
    }

    public string Name
    {
        get => GetString(nameof(Name));
        set => SetValue(nameof(Name), value);
    }

    public string RenderId
    {
        get => GetString(nameof(RenderId));
        set => SetValue(nameof(RenderId), value);
    }

    public string BehaviorDescription
    {
        get => GetString(nameof(BehaviorDescription));
        set => SetValue(nameof(BehaviorDescription), value);
    }

    public string Category
    {
        get => GetString(nameof(Category));
        set => SetValue(nameof(Category), value);
    }

    public ICollectionField<IEffect.Types.IEffectVariable> Variables { get; }

    public Effect(bool enableCRDT) : base(enableCRDT, new Func<IEffect>(() => { return new Effect(enableCRDT); }))
    {
        Variables = CreateCollection<IEffect.Types.IEffectVariable>(nameof(Variables));
        FinalizeSetup();
    }

    protected override string PropNameToKey(string propName)
    {
        switch (propName)
        {
            case nameof(Uuid):
                return "uuid__1";
            case nameof(Enabled):
                return "enabled__2";
            case nameof(Name):
                return "name__3";
            case nameof(RenderId):
                return "render_id__4";
            case nameof(BehaviorDescription):
                return "behavior_description__5";
            case nameof(Category):
                return "category__6";
            case nameof(Variables):
                return "variables__7";
            default: throw new System.InvalidOperationException("Unknown property name");
        }
    }

    protected override string? KeyToPropName(string key)
    {
        switch (key)
        {
            case "uuid__1":
                return nameof(Uuid);
            case "enabled__2":
                return nameof(Enabled);
            case "name__3":
                return nameof(Name);
            case "render_id__4":
                return nameof(RenderId);
            case "behavior_description__5":
                return nameof(BehaviorDescription);
            case "category__6":
                return nameof(Category);
            case "variables__7":
                return nameof(Variables);
            default: return null;
        }
    }

    protected override object? UpliftValue(string propName, object value, bool enableCRDT)
    {
        switch (propName)
        {
            case nameof(Enabled):
                return value as System.Boolean?;
            case nameof(Name):
                return value as System.String;
            case nameof(RenderId):
                return value as System.String;
            case nameof(BehaviorDescription):
                return value as System.String;
            case nameof(Category):
                return value as System.String;
            case nameof(Uuid):
                return new UUID(enableCRDT);
            case nameof(Variables):
                return new Effect.Types.EffectVariable(enableCRDT);
            default: return default;
        }
    }

    internal interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class EffectVariable : EntityBase<IEffect.Types.IEffectVariable>, IEffect.Types.IEffectVariable
        {
            public string Name
            {
                get => GetString(nameof(Name));
                set => SetValue(nameof(Name), value);
            }

            public string Description
            {
                get => GetString(nameof(Description));
                set => SetValue(nameof(Description), value);
            }

            public IEffect.Types.IEffectVariable.Types.ITypeUnion Type { get; }

            public EffectVariable(bool enableCRDT) : base(enableCRDT, new Func<IEffect.Types.IEffectVariable>(() => { return new Effect.Types.EffectVariable(enableCRDT); }))
            {
                Type = CreateUnion<Effect.Types.EffectVariable.Types.TypeUnion, IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType>(nameof(Type));
                FinalizeSetup();
            }

            protected override string PropNameToKey(string propName)
            {
                switch (propName)
                {
                    case nameof(Name):
                        return "name__1";
                    case nameof(Description):
                        return "description__2";
                    case nameof(Type):
                        return "Type__union";
                    default: throw new System.InvalidOperationException("Unknown property name");
                }
            }

            protected override string? KeyToPropName(string key)
            {
                switch (key)
                {
                    case "name__1":
                        return nameof(Name);
                    case "description__2":
                        return nameof(Description);
                    case "Type__union":
                        return nameof(Type);
                    default: return null;
                }
            }

            protected override object? UpliftValue(string propName, object value, bool enableCRDT)
            {
                switch (propName)
                {
                    case nameof(Name):
                        return value as System.String;
                    case nameof(Description):
                        return value as System.String;
                    default: return default;
                }
            }

            internal interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class EffectInt : EntityBase<IEffect.Types.IEffectVariable.Types.IEffectInt>, IEffect.Types.IEffectVariable.Types.IEffectInt
                {
                    public int Value
                    {
                        get => GetInt(nameof(Value));
                        set => SetValue(nameof(Value), value);
                    }

                    public int DefaultValue
                    {
                        get => GetInt(nameof(DefaultValue));
                        set => SetValue(nameof(DefaultValue), value);
                    }

                    public int Min
                    {
                        get => GetInt(nameof(Min));
                        set => SetValue(nameof(Min), value);
                    }

                    public int Max
                    {
                        get => GetInt(nameof(Max));
                        set => SetValue(nameof(Max), value);
                    }

                    public EffectInt(bool enableCRDT) : base(enableCRDT, new Func<IEffect.Types.IEffectVariable.Types.IEffectInt>(() => { return new Effect.Types.EffectVariable.Types.EffectInt(enableCRDT); }))
                    {
                        FinalizeSetup();
                    }

                    protected override string PropNameToKey(string propName)
                    {
                        switch (propName)
                        {
                            case nameof(Value):
                                return "value__1";
                            case nameof(DefaultValue):
                                return "default_value__2";
                            case nameof(Min):
                                return "min__3";
                            case nameof(Max):
                                return "max__4";
                            default: throw new System.InvalidOperationException("Unknown property name");
                        }
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        switch (key)
                        {
                            case "value__1":
                                return nameof(Value);
                            case "default_value__2":
                                return nameof(DefaultValue);
                            case "min__3":
                                return nameof(Min);
                            case "max__4":
                                return nameof(Max);
                            default: return null;
                        }
                    }

                    protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                    {
                        switch (propName)
                        {
                            case nameof(Value):
                                return value is long l ? (int)l : default(int?);
                            case nameof(DefaultValue):
                                return value is long l2 ? (int)l2 : default(int?);
                            case nameof(Min):
                                return value is long l3 ? (int)l3 : default(int?);
                            case nameof(Max):
                                return value is long l4 ? (int)l4 : default(int?);
                            default: return default;
                        }
                    }
                }

                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class EffectFloat : EntityBase<IEffect.Types.IEffectVariable.Types.IEffectFloat>, IEffect.Types.IEffectVariable.Types.IEffectFloat
                {
                    public float Value
                    {
                        get => GetFloat(nameof(Value));
                        set => SetValue(nameof(Value), value);
                    }

                    public float DefaultValue
                    {
                        get => GetFloat(nameof(DefaultValue));
                        set => SetValue(nameof(DefaultValue), value);
                    }

                    public float Min
                    {
                        get => GetFloat(nameof(Min));
                        set => SetValue(nameof(Min), value);
                    }

                    public float Max
                    {
                        get => GetFloat(nameof(Max));
                        set => SetValue(nameof(Max), value);
                    }

                    public EffectFloat(bool enableCRDT) : base(enableCRDT, new Func<IEffect.Types.IEffectVariable.Types.IEffectFloat>(() => { return new Effect.Types.EffectVariable.Types.EffectFloat(enableCRDT); }))
                    {
                        FinalizeSetup();
                    }

                    protected override string PropNameToKey(string propName)
                    {
                        switch (propName)
                        {
                            case nameof(Value):
                                return "value__1";
                            case nameof(DefaultValue):
                                return "default_value__2";
                            case nameof(Min):
                                return "min__3";
                            case nameof(Max):
                                return "max__4";
                            default: throw new System.InvalidOperationException("Unknown property name");
                        }
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        switch (key)
                        {
                            case "value__1":
                                return nameof(Value);
                            case "default_value__2":
                                return nameof(DefaultValue);
                            case "min__3":
                                return nameof(Min);
                            case "max__4":
                                return nameof(Max);
                            default: return null;
                        }
                    }

                    protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                    {
                        switch (propName)
                        {
                            case nameof(Value):
                                return value is double d ? (float)d : default(float?);
                            case nameof(DefaultValue):
                                return value is double d2 ? (float)d2 : default(float?);
                            case nameof(Min):
                                return value is double d3 ? (float)d3 : default(float?);
                            case nameof(Max):
                                return value is double d4 ? (float)d4 : default(float?);
                            default: return default;
                        }
                    }
                }

                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class EffectDouble : EntityBase<IEffect.Types.IEffectVariable.Types.IEffectDouble>, IEffect.Types.IEffectVariable.Types.IEffectDouble
                {
                    public double Value
                    {
                        get => GetDouble(nameof(Value));
                        set => SetValue(nameof(Value), value);
                    }

                    public double DefaultValue
                    {
                        get => GetDouble(nameof(DefaultValue));
                        set => SetValue(nameof(DefaultValue), value);
                    }

                    public double Min
                    {
                        get => GetDouble(nameof(Min));
                        set => SetValue(nameof(Min), value);
                    }

                    public double Max
                    {
                        get => GetDouble(nameof(Max));
                        set => SetValue(nameof(Max), value);
                    }

                    public EffectDouble(bool enableCRDT) : base(enableCRDT, new Func<IEffect.Types.IEffectVariable.Types.IEffectDouble>(() => { return new Effect.Types.EffectVariable.Types.EffectDouble(enableCRDT); }))
                    {
                        FinalizeSetup();
                    }

                    protected override string PropNameToKey(string propName)
                    {
                        switch (propName)
                        {
                            case nameof(Value):
                                return "value__1";
                            case nameof(DefaultValue):
                                return "default_value__2";
                            case nameof(Min):
                                return "min__3";
                            case nameof(Max):
                                return "max__4";
                            default: throw new System.InvalidOperationException("Unknown property name");
                        }
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        switch (key)
                        {
                            case "value__1":
                                return nameof(Value);
                            case "default_value__2":
                                return nameof(DefaultValue);
                            case "min__3":
                                return nameof(Min);
                            case "max__4":
                                return nameof(Max);
                            default: return null;
                        }
                    }

                    protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                    {
                        switch (propName)
                        {
                            case nameof(Value):
                                return value as System.Double?;
                            case nameof(DefaultValue):
                                return value as System.Double?;
                            case nameof(Min):
                                return value as System.Double?;
                            case nameof(Max):
                                return value as System.Double?;
                            default: return default;
                        }
                    }
                }

                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class EffectColor : EntityBase<IEffect.Types.IEffectVariable.Types.IEffectColor>, IEffect.Types.IEffectVariable.Types.IEffectColor
                {
                    public IColor Color
                    {
                        get => GetEntity<IColor>(nameof(Color));
                        set => SetEntity<IColor>(nameof(Color), value);
                    }

                    public IColor DefaultColor
                    {
                        get => GetEntity<IColor>(nameof(DefaultColor));
                        set => SetEntity<IColor>(nameof(DefaultColor), value);
                    }

                    public EffectColor(bool enableCRDT) : base(enableCRDT, new Func<IEffect.Types.IEffectVariable.Types.IEffectColor>(() => { return new Effect.Types.EffectVariable.Types.EffectColor(enableCRDT); }))
                    {
                        FinalizeSetup();
                    }

                    protected override string PropNameToKey(string propName)
                    {
                        switch (propName)
                        {
                            case nameof(Color):
                                return "color__1";
                            case nameof(DefaultColor):
                                return "default_color__2";
                            default: throw new System.InvalidOperationException("Unknown property name");
                        }
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        switch (key)
                        {
                            case "color__1":
                                return nameof(Color);
                            case "default_color__2":
                                return nameof(DefaultColor);
                            default: return null;
                        }
                    }

                    protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                    {
                        switch (propName)
                        {
                            case nameof(Color):
                                return new Color(enableCRDT);
                            case nameof(DefaultColor):
                                return new Color(enableCRDT);
                            default: return default;
                        }
                    }
                }

                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class EffectDirection : EntityBase<IEffect.Types.IEffectVariable.Types.IEffectDirection>, IEffect.Types.IEffectVariable.Types.IEffectDirection
                {
                    public IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection Direction
                    {
                        get => GetEnum<IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection>(nameof(Direction));
                        set => SetEnum<IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection>(nameof(Direction), value);
                    }

                    public IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection DefaultDirection
                    {
                        get => GetEnum<IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection>(nameof(DefaultDirection));
                        set => SetEnum<IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection>(nameof(DefaultDirection), value);
                    }

                    public uint AvailableDirections
                    {
                        get => GetUInt(nameof(AvailableDirections));
                        set => SetValue(nameof(AvailableDirections), value);
                    }

                    public EffectDirection(bool enableCRDT) : base(enableCRDT, new Func<IEffect.Types.IEffectVariable.Types.IEffectDirection>(() => { return new Effect.Types.EffectVariable.Types.EffectDirection(enableCRDT); }))
                    {
                        FinalizeSetup();
                    }

                    protected override string PropNameToKey(string propName)
                    {
                        switch (propName)
                        {
                            case nameof(Direction):
                                return "direction__1";
                            case nameof(DefaultDirection):
                                return "default_direction__2";
                            case nameof(AvailableDirections):
                                return "available_directions__3";
                            default: throw new System.InvalidOperationException("Unknown property name");
                        }
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        switch (key)
                        {
                            case "direction__1":
                                return nameof(Direction);
                            case "default_direction__2":
                                return nameof(DefaultDirection);
                            case "available_directions__3":
                                return nameof(AvailableDirections);
                            default: return null;
                        }
                    }

                    protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                    {
                        switch (propName)
                        {
                            case nameof(Direction):
                                return value is long l ? (IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection)(int)l : default(IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection?);
                            case nameof(DefaultDirection):
                                return value is long l2 ? (IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection)(int)l2 : default(IEffect.Types.IEffectVariable.Types.IEffectDirection.Types.EffectDirection?);
                            case nameof(AvailableDirections):
                                return value is long l3 ? (uint)l3 : default(uint?);
                            default: return default;
                        }
                    }

                    internal interface Types
                    {
                        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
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
                            BottomRight = 256
                        }

                    }
                }

                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public class TypeUnion : UnionFieldBase<IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType>, IEffect.Types.IEffectVariable.Types.ITypeUnion
                {
                    public IEffect.Types.IEffectVariable.Types.IEffectInt Int
                    {
                        get => GetEntity<IEffect.Types.IEffectVariable.Types.IEffectInt>(nameof(Int));
                        set => SetEntity<IEffect.Types.IEffectVariable.Types.IEffectInt>(nameof(Int), value);
                    }

                    public IEffect.Types.IEffectVariable.Types.IEffectFloat Float
                    {
                        get => GetEntity<IEffect.Types.IEffectVariable.Types.IEffectFloat>(nameof(Float));
                        set => SetEntity<IEffect.Types.IEffectVariable.Types.IEffectFloat>(nameof(Float), value);
                    }

                    public IEffect.Types.IEffectVariable.Types.IEffectColor Color
                    {
                        get => GetEntity<IEffect.Types.IEffectVariable.Types.IEffectColor>(nameof(Color));
                        set => SetEntity<IEffect.Types.IEffectVariable.Types.IEffectColor>(nameof(Color), value);
                    }

                    public IEffect.Types.IEffectVariable.Types.IEffectDirection Direction
                    {
                        get => GetEntity<IEffect.Types.IEffectVariable.Types.IEffectDirection>(nameof(Direction));
                        set => SetEntity<IEffect.Types.IEffectVariable.Types.IEffectDirection>(nameof(Direction), value);
                    }

                    public IEffect.Types.IEffectVariable.Types.IEffectDouble Double
                    {
                        get => GetEntity<IEffect.Types.IEffectVariable.Types.IEffectDouble>(nameof(Double));
                        set => SetEntity<IEffect.Types.IEffectVariable.Types.IEffectDouble>(nameof(Double), value);
                    }

                    public TypeUnion() : base(IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType.None, "__tag")
                    {
                    }

                    protected override string PropNameToKey(string propName)
                    {
                        switch (propName)
                        {
                            case nameof(Int):
                                return "int__3";
                            case nameof(Float):
                                return "float__4";
                            case nameof(Color):
                                return "color__5";
                            case nameof(Direction):
                                return "direction__6";
                            case nameof(Double):
                                return "double__7";
                            default: throw new System.InvalidOperationException("Unknown property name");
                        }
                    }

                    protected override string? KeyToPropName(string key)
                    {
                        switch (key)
                        {
                            case "int__3":
                                return nameof(Int);
                            case "float__4":
                                return nameof(Float);
                            case "color__5":
                                return nameof(Color);
                            case "direction__6":
                                return nameof(Direction);
                            case "double__7":
                                return nameof(Double);
                            default: return null;
                        }
                    }

                    protected override IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType PropNameToType(string propName)
                    {
                        switch (propName)
                        {
                            case nameof(Int):
                                return IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType.Int;
                            case nameof(Float):
                                return IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType.Float;
                            case nameof(Color):
                                return IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType.Color;
                            case nameof(Direction):
                                return IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType.Direction;
                            case nameof(Double):
                                return IEffect.Types.IEffectVariable.Types.ITypeUnion.TypeType.Double;
                            default: throw new System.InvalidOperationException("Unknown property name");
                        }
                    }

                    protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                    {
                        switch (propName)
                        {
                            case nameof(Int):
                                return new Effect.Types.EffectVariable.Types.EffectInt(enableCRDT);
                            case nameof(Float):
                                return new Effect.Types.EffectVariable.Types.EffectFloat(enableCRDT);
                            case nameof(Color):
                                return new Effect.Types.EffectVariable.Types.EffectColor(enableCRDT);
                            case nameof(Direction):
                                return new Effect.Types.EffectVariable.Types.EffectDirection(enableCRDT);
                            case nameof(Double):
                                return new Effect.Types.EffectVariable.Types.EffectDouble(enableCRDT);
                            default: return default;
                        }
                    }
                }
            }
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class Preset : DocumentBase, IEffect.Types.IPreset
        {
            public IUUID Uuid
            {
                get => GetEntity<IUUID>(nameof(Uuid));
                set => SetEntity<IUUID>(nameof(Uuid), value);
            }

            public string Name
            {
                get => GetString(nameof(Name));
                set => SetValue(nameof(Name), value);
            }

            public ICollectionField<IEffect> Effects { get; }

            public Preset(bool enableCRDT) : base(enableCRDT)
            {
                Effects = CreateCollection<IEffect>(nameof(Effects));
                FinalizeSetup();
            }

            protected override string PropNameToKey(string propName)
            {
                switch (propName)
                {
                    case nameof(Uuid):
                        return "uuid__1";
                    case nameof(Name):
                        return "name__2";
                    case nameof(Effects):
                        return "effects__3";
                    default: throw new System.InvalidOperationException("Unknown property name");
                }
            }

            protected override string? KeyToPropName(string key)
            {
                switch (key)
                {
                    case "uuid__1":
                        return nameof(Uuid);
                    case "name__2":
                        return nameof(Name);
                    case "effects__3":
                        return nameof(Effects);
                    default: return null;
                }
            }

            protected override object? UpliftValue(string propName, object value, bool enableCRDT)
            {
                switch (propName)
                {
                    case nameof(Name):
                        return value as System.String;
                    case nameof(Uuid):
                        return new UUID(enableCRDT);
                    case nameof(Effects):
                        return new Effect(enableCRDT);
                    default: return default;
                }
            }

        }
    }

}
