/*
 * Defines the storage mapping for a test-pattern entity: an enum `Type` plus a `PatternProperties`
 * union whose active member is a `BlendGrid`, `CustomColor` or `IntensityColor` entity. Every
 * accessor passes its own C# property name as a string to an `EntityBase` getter or setter. Each
 * class overrides `PropNameToKey` and `KeyToPropName`, a pair of switches that translate those
 * names to storage keys and back. The union also maps member names to its tag enum through
 * `PropNameToType`. The union object is created once in the `TestPattern` constructor and the
 * `PatternProperties` property has no setter.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using Pro.EntityFramework.PropertyFlags;

namespace Pro.EntityModels.Impl
{
    /// <summary>
    /// Root entity; unlike the definition types it derives from the non-generic `EntityBase` and
    /// overrides no `UpliftValue`.
    /// </summary>
    internal class TestPattern : EntityBase, ITestPattern
    {
        /// <summary>
        /// Read and written through the enum helpers under the name "Type", which `PropNameToKey`
        /// turns into the key type__1.
        /// </summary>
        public ITestPattern.Types.Type Type
        {
            get => GetEnum<ITestPattern.Types.Type>("Type");
            set => SetEnum<ITestPattern.Types.Type>("Type", value);
        }
        /// <summary>
        /// Getter-only: the union instance is fixed at construction, and changing the active member
        /// happens inside the union, not by replacing this object.
        /// </summary>
        public ITestPattern.Types.IPatternPropertiesUnion PatternProperties { get; }
        public TestPattern(bool enableCRDT) : base(enableCRDT)
        {
            // The string passed here matches the "PatternProperties" case of `PropNameToKey`,
            // which maps it to PatternProperties__union; the __union suffix sets it apart from the
            // plain numbered keys.
            PatternProperties = CreateUnion<Types.PatternPropertiesUnion>("PatternProperties");
        }
        /// <summary>
        /// Keys follow the pattern snake-case name plus "__" plus a number (type__1). Any name not
        /// listed throws `InvalidOperationException`, so a new property needs a case here as well
        /// as its accessor.
        /// </summary>
        protected override string? PropNameToKey(string propName) =>
            propName switch
            {
                "Type" => "type__1",
                "PatternProperties" => "PatternProperties__union",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        /// <summary>
        /// Inverse of `PropNameToKey`: for example "type__1" gives "Type", which maps back to
        /// "type__1". Unlike the forward direction, an unrecognised key yields null instead of
        /// throwing, and the two switches must be edited together to stay inverse.
        /// </summary>
        protected override string? KeyToPropName(string key) =>
            key switch
            {
                "type__1" => "Type",
                "PatternProperties__union" => "PatternProperties",
                _ => null,
            };
        /// <summary>
        /// Container for the nested entity and union classes, mirroring the interface's own `Types`
        /// grouping.
        /// </summary>
        public class Types
        {
            public Types() { }
            /// <summary>
            /// Grid-pattern settings: four flags and one spacing value, stored under keys numbered
            /// 1 to 5 in declaration order.
            /// </summary>
            internal class BlendGrid : EntityBase, ITestPattern.Types.IBlendGrid
            {
                public bool DrawGrid
                {
                    get => GetBool("DrawGrid");
                    set => SetValue("DrawGrid", value);
                }
                public bool DrawCircles
                {
                    get => GetBool("DrawCircles");
                    set => SetValue("DrawCircles", value);
                }
                public bool DrawLines
                {
                    get => GetBool("DrawLines");
                    set => SetValue("DrawLines", value);
                }
                public bool InvertColors
                {
                    get => GetBool("InvertColors");
                    set => SetValue("InvertColors", value);
                }
                /// <summary>
                /// `GridSpacing` is read through `GetDouble` but written through the same
                /// `SetValue` as the bools, so the setter's overload is chosen by the C# type of
                /// the value.
                /// </summary>
                public double GridSpacing
                {
                    get => GetDouble("GridSpacing");
                    set => SetValue("GridSpacing", value);
                }
                public BlendGrid(bool enableCRDT) : base(enableCRDT)
                {
                }
                protected override string? PropNameToKey(string propName) =>
                    propName switch
                    {
                        "DrawGrid" => "draw_grid__1",
                        "DrawCircles" => "draw_circles__2",
                        "DrawLines" => "draw_lines__3",
                        "InvertColors" => "invert_colors__4",
                        "GridSpacing" => "grid_spacing__5",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                protected override string? KeyToPropName(string key) =>
                    key switch
                    {
                        "draw_grid__1" => "DrawGrid",
                        "draw_circles__2" => "DrawCircles",
                        "draw_lines__3" => "DrawLines",
                        "invert_colors__4" => "InvertColors",
                        "grid_spacing__5" => "GridSpacing",
                        _ => null,
                    };
            }
            /// <summary>
            /// Holds a single nested `IColor` entity, read and written through the entity helpers
            /// rather than `GetBool`/`SetValue`.
            /// </summary>
            internal class CustomColor : EntityBase, ITestPattern.Types.ICustomColor
            {
                public IColor Color
                {
                    get => GetEntity<IColor>("Color");
                    set => SetEntity<IColor>("Color", value);
                }
                public CustomColor(bool enableCRDT) : base(enableCRDT)
                {
                }
                protected override string? PropNameToKey(string propName) =>
                    propName switch
                    {
                        "Color" => "color__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                protected override string? KeyToPropName(string key) =>
                    key switch
                    {
                        "color__1" => "Color",
                        _ => null,
                    };
            }
            /// <summary>
            /// Holds a single double intensity value under key intensity__1.
            /// </summary>
            internal class IntensityColor : EntityBase, ITestPattern.Types.IIntensityColor
            {
                public double Intensity
                {
                    get => GetDouble("Intensity");
                    set => SetValue("Intensity", value);
                }
                public IntensityColor(bool enableCRDT) : base(enableCRDT)
                {
                }
                protected override string? PropNameToKey(string propName) =>
                    propName switch
                    {
                        "Intensity" => "intensity__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                protected override string? KeyToPropName(string key) =>
                    key switch
                    {
                        "intensity__1" => "Intensity",
                        _ => null,
                    };
            }
            /// <summary>
            /// Tagged union over the three pattern kinds, parameterised by the
            /// `PatternPropertiesType` enum used as its tag type.
            /// </summary>
            public class PatternPropertiesUnion : UnionFieldBase<ITestPattern.Types.IPatternPropertiesUnion.PatternPropertiesType>, ITestPattern.Types.IPatternPropertiesUnion
            {
                public ITestPattern.Types.IBlendGrid BlendGrid
                {
                    get => GetEntity<ITestPattern.Types.IBlendGrid>("BlendGrid");
                    set => SetEntity<ITestPattern.Types.IBlendGrid>("BlendGrid", value);
                }
                public ITestPattern.Types.ICustomColor CustomColor
                {
                    get => GetEntity<ITestPattern.Types.ICustomColor>("CustomColor");
                    set => SetEntity<ITestPattern.Types.ICustomColor>("CustomColor", value);
                }
                /// <summary>
                /// The member is named "Intensity" although its type is `IIntensityColor`. Its key
                /// here, intensity__4, belongs to this union's map and is separate from
                /// intensity__1 inside `IntensityColor`.
                /// </summary>
                public ITestPattern.Types.IIntensityColor Intensity
                {
                    get => GetEntity<ITestPattern.Types.IIntensityColor>("Intensity");
                    set => SetEntity<ITestPattern.Types.IIntensityColor>("Intensity", value);
                }
                /// <summary>
                /// Starts with the tag value `None` and passes "__tag" as the tag's name to the
                /// base.
                /// </summary>
                public PatternPropertiesUnion() : base(ITestPattern.Types.IPatternPropertiesUnion.PatternPropertiesType.None, "__tag")
                {
                }
                /// <summary>
                /// Member keys are numbered from 2 (blend_grid__2 to intensity__4). The number is
                /// part of the key string, so changing it changes the key that `KeyToPropName` must
                /// recognise.
                /// </summary>
                protected override string? PropNameToKey(string propName) =>
                    propName switch
                    {
                        "BlendGrid" => "blend_grid__2",
                        "CustomColor" => "custom_color__3",
                        "Intensity" => "intensity__4",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                protected override string? KeyToPropName(string key) =>
                    key switch
                    {
                        "blend_grid__2" => "BlendGrid",
                        "custom_color__3" => "CustomColor",
                        "intensity__4" => "Intensity",
                        _ => null,
                    };
                /// <summary>
                /// Maps a member name to its tag value: for example "CustomColor" gives
                /// `PatternPropertiesType.CustomColor`. No case returns `None`, and an unlisted
                /// name throws like `PropNameToKey`.
                /// </summary>
                protected override ITestPattern.Types.IPatternPropertiesUnion.PatternPropertiesType PropNameToType(string propName) =>
                    propName switch
                    {
                        "BlendGrid" => ITestPattern.Types.IPatternPropertiesUnion.PatternPropertiesType.BlendGrid,
                        "CustomColor" => ITestPattern.Types.IPatternPropertiesUnion.PatternPropertiesType.CustomColor,
                        "Intensity" => ITestPattern.Types.IPatternPropertiesUnion.PatternPropertiesType.Intensity,
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
            }
        }
    }
}
