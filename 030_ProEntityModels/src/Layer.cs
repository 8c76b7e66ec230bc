using System;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
namespace Pro.EntityModels;
[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class Layer : EntityBase<ILayer>, ILayer
{
    public Layer(bool enableCRDT) : base(enableCRDT, () => new Layer(enableCRDT))
    {
        FinalizeSetup();
    }
    protected override string PropNameToKey(string propName)
    {
        throw new InvalidOperationException("Unknown property name");
    }
    protected override string? KeyToPropName(string key) => null;
    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => null;
    internal interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class Blending : EntityBase<ILayer.Types.IBlending>, ILayer.Types.IBlending
        {
            public Pro.EntityModels.ILayer.Types.IBlending.Types.IBlendingTypeUnion BlendingType { get; }
            public Blending(bool enableCRDT) : base(enableCRDT, () => new Layer.Types.Blending(enableCRDT))
            {
                BlendingType = CreateUnion<Layer.Types.Blending.Types.BlendingTypeUnion, ILayer.Types.IBlending.Types.IBlendingTypeUnion.BlendingTypeType>("BlendingType");
                FinalizeSetup();
            }
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    "BlendingType" => "BlendingType__union",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }
            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "BlendingType__union" => "BlendingType",
                    _ => null
                };
            }
            protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => null;
            internal interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class Standard : EntityBase<ILayer.Types.IBlending.Types.IStandard>, ILayer.Types.IBlending.Types.IStandard
                {
                    public ILayer.Types.BlendMode Mode
                    {
                        get => GetEnum<ILayer.Types.BlendMode>("Mode");
                        set => SetEnum<ILayer.Types.BlendMode>("Mode", value);
                    }
                    public double Opacity
                    {
                        get => GetDouble("Opacity");
                        set => SetValue("Opacity", value);
                    }
                    public Standard(bool enableCRDT) : base(enableCRDT, () => new Layer.Types.Blending.Types.Standard(enableCRDT))
                    {
                        FinalizeSetup();
                    }
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "Mode" => "mode__1",
                            "Opacity" => "opacity__2",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "mode__1" => "Mode",
                            "opacity__2" => "Opacity",
                            _ => null
                        };
                    }
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                    {
                        return propName switch
                        {
                            "Mode" => value is long v0 ? (global::Pro.EntityModels.ILayer.Types.BlendMode)(int)v0 : null,
                            "Opacity" => value as double?,
                            _ => null
                        };
                    }
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class Matte : EntityBase<ILayer.Types.IBlending.Types.IMatte>, ILayer.Types.IBlending.Types.IMatte
                {
                    public Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion MatteType { get; }
                    public Matte(bool enableCRDT) : base(enableCRDT, () => new Layer.Types.Blending.Types.Matte(enableCRDT))
                    {
                        MatteType = CreateUnion<Layer.Types.Blending.Types.Matte.Types.MatteTypeUnion, ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion.MatteTypeType>("MatteType");
                        FinalizeSetup();
                    }
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "MatteType" => "MatteType__union",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "MatteType__union" => "MatteType",
                            _ => null
                        };
                    }
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => null;
                    internal interface Types
                    {
                        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        internal class Alpha : EntityBase<ILayer.Types.IBlending.Types.IMatte.Types.IAlpha>, ILayer.Types.IBlending.Types.IMatte.Types.IAlpha
                        {
                            public bool Inverted
                            {
                                get => GetBool("Inverted");
                                set => SetValue("Inverted", value);
                            }
                            public Alpha(bool enableCRDT) : base(enableCRDT, () => new Layer.Types.Blending.Types.Matte.Types.Alpha(enableCRDT))
                            {
                                FinalizeSetup();
                            }
                            protected override string PropNameToKey(string propName)
                            {
                                return propName switch
                                {
                                    "Inverted" => "inverted__1",
                                    _ => throw new InvalidOperationException("Unknown property name")
                                };
                            }
                            protected override string? KeyToPropName(string key)
                            {
                                return key switch
                                {
                                    "inverted__1" => "Inverted",
                                    _ => null
                                };
                            }
                            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                            {
                                return propName switch
                                {
                                    "Inverted" => value as bool?,
                                    _ => default(bool?)
                                };
                            }
                        }
                        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        internal class Luma : EntityBase<ILayer.Types.IBlending.Types.IMatte.Types.ILuma>, ILayer.Types.IBlending.Types.IMatte.Types.ILuma
                        {
                            public bool Inverted
                            {
                                get => GetBool("Inverted");
                                set => SetValue("Inverted", value);
                            }
                            public Luma(bool enableCRDT) : base(enableCRDT, () => new Layer.Types.Blending.Types.Matte.Types.Luma(enableCRDT))
                            {
                                FinalizeSetup();
                            }
                            protected override string PropNameToKey(string propName)
                            {
                                return propName switch
                                {
                                    "Inverted" => "inverted__1",
                                    _ => throw new InvalidOperationException("Unknown property name")
                                };
                            }
                            protected override string? KeyToPropName(string key)
                            {
                                return key switch
                                {
                                    "inverted__1" => "Inverted",
                                    _ => null
                                };
                            }
                            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                            {
                                return propName switch
                                {
                                    "Inverted" => value as bool?,
                                    _ => default(bool?)
                                };
                            }
                        }
                        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        internal class White : EntityBase<ILayer.Types.IBlending.Types.IMatte.Types.IWhite>, ILayer.Types.IBlending.Types.IMatte.Types.IWhite
                        {
                            public White(bool enableCRDT) : base(enableCRDT, () => new Layer.Types.Blending.Types.Matte.Types.White(enableCRDT))
                            {
                                FinalizeSetup();
                            }
                            protected override string PropNameToKey(string propName)
                            {
                                throw new InvalidOperationException("Unknown property name");
                            }
                            protected override string? KeyToPropName(string key) => null;
                            protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => null;
                        }
                        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        public class MatteTypeUnion : UnionFieldBase<ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion.MatteTypeType>, ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion
                        {
                            public Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte.Types.IAlpha Alpha
                            {
                                get => GetEntity<Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte.Types.IAlpha>("Alpha");
                                set => SetEntity<Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte.Types.IAlpha>("Alpha", value);
                            }
                            public Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte.Types.ILuma Luma
                            {
                                get => GetEntity<Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte.Types.ILuma>("Luma");
                                set => SetEntity<Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte.Types.ILuma>("Luma", value);
                            }
                            public Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte.Types.IWhite White
                            {
                                get => GetEntity<Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte.Types.IWhite>("White");
                                set => SetEntity<Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte.Types.IWhite>("White", value);
                            }
                            public MatteTypeUnion() : base(ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion.MatteTypeType.None, "__tag")
                            {
                            }
                            protected override string PropNameToKey(string propName)
                            {
                                return propName switch
                                {
                                    "Alpha" => "alpha__1",
                                    "Luma" => "luma__2",
                                    "White" => "white__4",
                                    _ => throw new InvalidOperationException("Unknown property name")
                                };
                            }
                            protected override string? KeyToPropName(string key)
                            {
                                return key switch
                                {
                                    "alpha__1" => "Alpha",
                                    "luma__2" => "Luma",
                                    "white__4" => "White",
                                    _ => null
                                };
                            }
                            protected override ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion.MatteTypeType PropNameToType(string propName)
                            {
                                return propName switch
                                {
                                    "Alpha" => global::Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion.MatteTypeType.Alpha,
                                    "Luma" => global::Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion.MatteTypeType.Luma,
                                    "White" => global::Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte.Types.IMatteTypeUnion.MatteTypeType.White,
                                    _ => throw new InvalidOperationException("Unknown property name")
                                };
                            }
                            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                            {
                                return propName switch
                                {
                                    "Alpha" => new Layer.Types.Blending.Types.Matte.Types.Alpha(enableCRDT),
                                    "Luma" => new Layer.Types.Blending.Types.Matte.Types.Luma(enableCRDT),
                                    "White" => new Layer.Types.Blending.Types.Matte.Types.White(enableCRDT),
                                    _ => null
                                };
                            }
                        }
                    }
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public class BlendingTypeUnion : UnionFieldBase<ILayer.Types.IBlending.Types.IBlendingTypeUnion.BlendingTypeType>, ILayer.Types.IBlending.Types.IBlendingTypeUnion
                {
                    public Pro.EntityModels.ILayer.Types.IBlending.Types.IStandard Standard
                    {
                        get => GetEntity<Pro.EntityModels.ILayer.Types.IBlending.Types.IStandard>("Standard");
                        set => SetEntity<Pro.EntityModels.ILayer.Types.IBlending.Types.IStandard>("Standard", value);
                    }
                    public Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte Matte
                    {
                        get => GetEntity<Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte>("Matte");
                        set => SetEntity<Pro.EntityModels.ILayer.Types.IBlending.Types.IMatte>("Matte", value);
                    }
                    public BlendingTypeUnion() : base(ILayer.Types.IBlending.Types.IBlendingTypeUnion.BlendingTypeType.None, "__tag")
                    {
                    }
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "Standard" => "standard__1",
                            "Matte" => "matte__2",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "standard__1" => "Standard",
                            "matte__2" => "Matte",
                            _ => null
                        };
                    }
                    protected override ILayer.Types.IBlending.Types.IBlendingTypeUnion.BlendingTypeType PropNameToType(string propName)
                    {
                        return propName switch
                        {
                            "Standard" => global::Pro.EntityModels.ILayer.Types.IBlending.Types.IBlendingTypeUnion.BlendingTypeType.Standard,
                            "Matte" => global::Pro.EntityModels.ILayer.Types.IBlending.Types.IBlendingTypeUnion.BlendingTypeType.Matte,
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                    {
                        return propName switch
                        {
                            "Standard" => new Layer.Types.Blending.Types.Standard(enableCRDT),
                            "Matte" => new Layer.Types.Blending.Types.Matte(enableCRDT),
                            _ => null
                        };
                    }
                }
            }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public enum BlendMode
        {
            Normal,
            Dissolve,
            Darken,
            Multiply,
            ColorBurn,
            LinearBurn,
            DarkerColor,
            Lighten,
            Screen,
            ColorDodge,
            LinearDodge,
            LighterColor,
            Overlay,
            SoftLight,
            HardLight,
            VividLight,
            LinearLight,
            PinLight,
            HardMix,
            Difference,
            Exclusion,
            Subtract,
            Divide,
            Hue,
            Saturation,
            Color,
            Luminosity
        }
    }
}
