/*
 * Defines the storage mapping for a test-pattern definition: a UUID, a localisation key, two flags
 * and an ordered collection of configurable properties. Each property is a `Property` holding a
 * name key and a `PropertyTypeUnion` whose active member is one of seven typed property entities
 * (colour, double, int, bool, string, font, selector). Every class derives from the generic
 * `EntityBase<T>`, gives the base a factory lambda that builds a fresh instance of itself with the
 * same `enableCRDT` flag, and overrides three switches on the property name. `PropNameToKey` and
 * `KeyToPropName` translate between C# names and numbered storage keys. `UpliftValue` turns a raw
 * value into the typed form for that name: it casts scalars, narrows integers from `long`, and
 * builds a new entity object for entity and collection members. `BoolProperty` can hold further
 * `Property` items, so definitions nest to any depth.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels
{
    /// <summary>
    /// Root definition entity. The factory lambda passed to the base repeats the constructor with
    /// the same `enableCRDT`, so any instance the base creates through it matches this one's mode.
    /// </summary>
    internal class TestPatternDefinition : EntityBase<ITestPatternDefinition>, ITestPatternDefinition
    {
        /// <summary>
        /// The UUID is a nested entity, so it uses `GetEntity`/`SetEntity`, and `UpliftValue`
        /// answers "Uuid" with a new `UUID` object instead of casting the raw value.
        /// </summary>
        public IUUID Uuid
        {
            get => GetEntity<IUUID>("Uuid");
            set => SetEntity<IUUID>("Uuid", value);
        }
        public string NameLocalizationKey
        {
            get => GetString("NameLocalizationKey");
            set => SetValue("NameLocalizationKey", value);
        }
        /// <summary>
        /// Collection of property descriptors created once in the constructor; only its contents
        /// change, not the collection object.
        /// </summary>
        public ICollectionField<ITestPatternDefinition.Types.IProperty> Properties { get; }
        public bool ShowDelaySettings
        {
            get => GetBool("ShowDelaySettings");
            set => SetValue("ShowDelaySettings", value);
        }
        public bool IsDefault
        {
            get => GetBool("IsDefault");
            set => SetValue("IsDefault", value);
        }
        /// <summary>
        /// `enableCRDT` is forwarded both to the base and into the factory lambda, keeping clones
        /// in the same mode as the original.
        /// </summary>
        public TestPatternDefinition(bool enableCRDT) : base(enableCRDT, () => new TestPatternDefinition(enableCRDT))
        {
            // "Properties" matches the properties__3 case of `PropNameToKey`; `UpliftValue`
            // answers this name with a single `Property`, the element type, not a collection.
            Properties = CreateCollection<ITestPatternDefinition.Types.IProperty>("Properties");
        }
        /// <summary>
        /// Keys are numbered 1 to 5 in declaration order. Unknown names throw
        /// `InvalidOperationException` instead of producing a key.
        /// </summary>
        protected override string? PropNameToKey(string propName) =>
            propName switch
            {
                "Uuid" => "uuid__1",
                "NameLocalizationKey" => "name_localization_key__2",
                "Properties" => "properties__3",
                "ShowDelaySettings" => "show_delay_settings__4",
                "IsDefault" => "is_default__5",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        /// <summary>
        /// Converts a raw value by property name. Scalars are cast with `as`, so a value of the
        /// wrong runtime type becomes null rather than throwing: a boxed `true` for "IsDefault"
        /// gives `true`, a string gives null. For "Uuid" and "Properties" the incoming value is
        /// ignored and a fresh entity is returned. Unlisted names yield null.
        /// </summary>
        protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
            propName switch
            {
                "Uuid" => new UUID(enableCRDT),
                "NameLocalizationKey" => value as string,
                "Properties" => new TestPatternDefinition.Types.Property(enableCRDT),
                "ShowDelaySettings" => value as bool?,
                "IsDefault" => value as bool?,
                _ => null,
            };
        /// <summary>
        /// Inverse of `PropNameToKey`, returning null for unknown keys. The number in each key must
        /// match the forward map exactly, e.g. "is_default__5" goes to "IsDefault" and back to
        /// "is_default__5".
        /// </summary>
        protected override string? KeyToPropName(string key) =>
            key switch
            {
                "uuid__1" => "Uuid",
                "name_localization_key__2" => "NameLocalizationKey",
                "properties__3" => "Properties",
                "show_delay_settings__4" => "ShowDelaySettings",
                "is_default__5" => "IsDefault",
                _ => null,
            };
        /// <summary>
        /// Container for the property entity classes and the `Property` wrapper that unions them.
        /// </summary>
        public class Types
        {
            public Types() { }
            /// <summary>
            /// Colour-typed property: the current colour, whether alpha is allowed, and a list of
            /// preset colours.
            /// </summary>
            internal class ColorProperty : EntityBase<ITestPatternDefinition.Types.IColorProperty>, ITestPatternDefinition.Types.IColorProperty
            {
                public IColor Value
                {
                    get => GetEntity<IColor>("Value");
                    set => SetEntity<IColor>("Value", value);
                }
                public bool AllowAlpha
                {
                    get => GetBool("AllowAlpha");
                    set => SetValue("AllowAlpha", value);
                }
                public ICollectionField<IColor> DefaultColors { get; }
                /// <summary>
                /// `DefaultColors` is built in the constructor; `UpliftValue` answers its name with
                /// a new `Color`, the element form, just as it does for the single `Value`.
                /// </summary>
                public ColorProperty(bool enableCRDT) : base(enableCRDT, () => new TestPatternDefinition.Types.ColorProperty(enableCRDT))
                {
                    DefaultColors = CreateCollection<IColor>("DefaultColors");
                }
                protected override string? PropNameToKey(string propName) =>
                    propName switch
                    {
                        "Value" => "value__1",
                        "AllowAlpha" => "allow_alpha__2",
                        "DefaultColors" => "default_colors__3",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                /// <summary>
                /// Both colour members yield a new `Color` regardless of the raw value; only
                /// "AllowAlpha" uses it, cast with `as bool?`.
                /// </summary>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
                    propName switch
                    {
                        "Value" => new Color(enableCRDT),
                        "AllowAlpha" => value as bool?,
                        "DefaultColors" => new Color(enableCRDT),
                        _ => null,
                    };
                protected override string? KeyToPropName(string key) =>
                    key switch
                    {
                        "value__1" => "Value",
                        "allow_alpha__2" => "AllowAlpha",
                        "default_colors__3" => "DefaultColors",
                        _ => null,
                    };
            }
            /// <summary>
            /// Numeric property with a current value, bounds, a step, a unit label and a display
            /// mode.
            /// </summary>
            internal class DoubleProperty : EntityBase<ITestPatternDefinition.Types.IDoubleProperty>, ITestPatternDefinition.Types.IDoubleProperty
            {
                public double Value
                {
                    get => GetDouble("Value");
                    set => SetValue("Value", value);
                }
                public double Min
                {
                    get => GetDouble("Min");
                    set => SetValue("Min", value);
                }
                public double Max
                {
                    get => GetDouble("Max");
                    set => SetValue("Max", value);
                }
                public double Step
                {
                    get => GetDouble("Step");
                    set => SetValue("Step", value);
                }
                public string Units
                {
                    get => GetString("Units");
                    set => SetValue("Units", value);
                }
                /// <summary>
                /// The C# property is spelled `Viewtype`, and that spelling is what the switches
                /// match, while its storage key is viewType__6 with a capital T.
                /// </summary>
                public ITestPatternDefinition.Types.IDoubleProperty.Types.ViewType Viewtype
                {
                    get => GetEnum<ITestPatternDefinition.Types.IDoubleProperty.Types.ViewType>("Viewtype");
                    set => SetEnum<ITestPatternDefinition.Types.IDoubleProperty.Types.ViewType>("Viewtype", value);
                }
                public DoubleProperty(bool enableCRDT) : base(enableCRDT, () => new TestPatternDefinition.Types.DoubleProperty(enableCRDT))
                {
                }
                protected override string? PropNameToKey(string propName) =>
                    propName switch
                    {
                        "Value" => "value__1",
                        "Min" => "min__2",
                        "Max" => "max__3",
                        "Step" => "step__4",
                        "Units" => "units__5",
                        "Viewtype" => "viewType__6",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                /// <summary>
                /// The four doubles use `as double?`, so a raw `long` such as 3L yields null rather
                /// than 3.0. `Viewtype` accepts only a `long`, narrows it to `int`, then casts to
                /// the enum: 2L gives `(ViewType)2`, while a boxed `int` 2 gives null because the
                /// `is long` test fails.
                /// </summary>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
                    propName switch
                    {
                        "Value" => value as double?,
                        "Min" => value as double?,
                        "Max" => value as double?,
                        "Step" => value as double?,
                        "Units" => value as string,
                        "Viewtype" => value is long l ? (ITestPatternDefinition.Types.IDoubleProperty.Types.ViewType?)(int)l : null,
                        _ => null,
                    };
                protected override string? KeyToPropName(string key) =>
                    key switch
                    {
                        "value__1" => "Value",
                        "min__2" => "Min",
                        "max__3" => "Max",
                        "step__4" => "Step",
                        "units__5" => "Units",
                        "viewType__6" => "Viewtype",
                        _ => null,
                    };
                /// <summary>
                /// Empty container matching the interface's nested `Types`, under which the
                /// `ViewType` enum is declared.
                /// </summary>
                public class Types
                {
                    public Types() { }
                }
            }
            /// <summary>
            /// Integer property with value, bounds and unit label; unlike `DoubleProperty` it has
            /// no step or view type.
            /// </summary>
            internal class IntProperty : EntityBase<ITestPatternDefinition.Types.IIntProperty>, ITestPatternDefinition.Types.IIntProperty
            {
                public int Value
                {
                    get => GetInt("Value");
                    set => SetValue("Value", value);
                }
                public int Min
                {
                    get => GetInt("Min");
                    set => SetValue("Min", value);
                }
                public int Max
                {
                    get => GetInt("Max");
                    set => SetValue("Max", value);
                }
                public string Units
                {
                    get => GetString("Units");
                    set => SetValue("Units", value);
                }
                public IntProperty(bool enableCRDT) : base(enableCRDT, () => new TestPatternDefinition.Types.IntProperty(enableCRDT))
                {
                }
                /// <summary>
                /// The keys as written run value__1, min__2, max__3 and then units__5; the reverse
                /// switch uses the same set, so the two directions agree.
                /// </summary>
                protected override string? PropNameToKey(string propName) =>
                    propName switch
                    {
                        "Value" => "value__1",
                        "Min" => "min__2",
                        "Max" => "max__3",
                        "Units" => "units__5",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                /// <summary>
                /// Each int member accepts only a boxed `long` and narrows it with an explicit
                /// cast: 10L gives 10, but a boxed `int` or `double` gives null. A `long` outside
                /// the `int` range cannot be represented by the result.
                /// </summary>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
                    propName switch
                    {
                        "Value" => value is long l ? (int?)l : null,
                        "Min" => value is long l ? (int?)l : null,
                        "Max" => value is long l ? (int?)l : null,
                        "Units" => value as string,
                        _ => null,
                    };
                protected override string? KeyToPropName(string key) =>
                    key switch
                    {
                        "value__1" => "Value",
                        "min__2" => "Min",
                        "max__3" => "Max",
                        "units__5" => "Units",
                        _ => null,
                    };
            }
            /// <summary>
            /// Boolean property that also carries dependent properties, making the descriptor tree
            /// recursive: a `BoolProperty` can contain `Property` items whose union holds another
            /// `BoolProperty`.
            /// </summary>
            internal class BoolProperty : EntityBase<ITestPatternDefinition.Types.IBoolProperty>, ITestPatternDefinition.Types.IBoolProperty
            {
                public bool Value
                {
                    get => GetBool("Value");
                    set => SetValue("Value", value);
                }
                /// <summary>
                /// Created in the constructor, with element type `IProperty`, the same as the root
                /// `Properties` collection.
                /// </summary>
                public ICollectionField<ITestPatternDefinition.Types.IProperty> DependentProperties { get; }
                public BoolProperty(bool enableCRDT) : base(enableCRDT, () => new TestPatternDefinition.Types.BoolProperty(enableCRDT))
                {
                    DependentProperties = CreateCollection<ITestPatternDefinition.Types.IProperty>("DependentProperties");
                }
                protected override string? PropNameToKey(string propName) =>
                    propName switch
                    {
                        "Value" => "value__1",
                        "DependentProperties" => "dependent_properties__2",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                /// <summary>
                /// "DependentProperties" yields a new `Property`, the element type, ignoring the
                /// raw value; "Value" is cast with `as bool?`.
                /// </summary>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
                    propName switch
                    {
                        "Value" => value as bool?,
                        "DependentProperties" => new TestPatternDefinition.Types.Property(enableCRDT),
                        _ => null,
                    };
                protected override string? KeyToPropName(string key) =>
                    key switch
                    {
                        "value__1" => "Value",
                        "dependent_properties__2" => "DependentProperties",
                        _ => null,
                    };
            }
            /// <summary>
            /// String property with length limits `MinChars` and `MaxChars`, stored as ints.
            /// </summary>
            internal class StringProperty : EntityBase<ITestPatternDefinition.Types.IStringProperty>, ITestPatternDefinition.Types.IStringProperty
            {
                public string Value
                {
                    get => GetString("Value");
                    set => SetValue("Value", value);
                }
                public int MinChars
                {
                    get => GetInt("MinChars");
                    set => SetValue("MinChars", value);
                }
                public int MaxChars
                {
                    get => GetInt("MaxChars");
                    set => SetValue("MaxChars", value);
                }
                public StringProperty(bool enableCRDT) : base(enableCRDT, () => new TestPatternDefinition.Types.StringProperty(enableCRDT))
                {
                }
                protected override string? PropNameToKey(string propName) =>
                    propName switch
                    {
                        "Value" => "value__1",
                        "MinChars" => "min_chars__2",
                        "MaxChars" => "max_chars__3",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                /// <summary>
                /// Limits follow the same `long`-only narrowing as `IntProperty`: 5L gives 5 and
                /// any other type gives null. "Value" is cast with `as string`.
                /// </summary>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
                    propName switch
                    {
                        "Value" => value as string,
                        "MinChars" => value is long l ? (int?)l : null,
                        "MaxChars" => value is long l ? (int?)l : null,
                        _ => null,
                    };
                protected override string? KeyToPropName(string key) =>
                    key switch
                    {
                        "value__1" => "Value",
                        "min_chars__2" => "MinChars",
                        "max_chars__3" => "MaxChars",
                        _ => null,
                    };
            }
            /// <summary>
            /// Wraps one nested `IFont` entity; `UpliftValue` answers "Font" with a new `Font`
            /// object.
            /// </summary>
            internal class FontProperty : EntityBase<ITestPatternDefinition.Types.IFontProperty>, ITestPatternDefinition.Types.IFontProperty
            {
                public IFont Font
                {
                    get => GetEntity<IFont>("Font");
                    set => SetEntity<IFont>("Font", value);
                }
                public FontProperty(bool enableCRDT) : base(enableCRDT, () => new TestPatternDefinition.Types.FontProperty(enableCRDT))
                {
                }
                protected override string? PropNameToKey(string propName) =>
                    propName switch
                    {
                        "Font" => "font__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
                    propName switch
                    {
                        "Font" => new Font(enableCRDT),
                        _ => null,
                    };
                protected override string? KeyToPropName(string key) =>
                    key switch
                    {
                        "font__1" => "Font",
                        _ => null,
                    };
            }
            /// <summary>
            /// Choice from a list: `SelectedIndex` refers to a position in `ValueLocalizationKeys`.
            /// </summary>
            internal class SelectorProperty : EntityBase<ITestPatternDefinition.Types.ISelectorProperty>, ITestPatternDefinition.Types.ISelectorProperty
            {
                public int SelectedIndex
                {
                    get => GetInt("SelectedIndex");
                    set => SetValue("SelectedIndex", value);
                }
                /// <summary>
                /// A collection of plain strings, built in the constructor; its elements are
                /// converted in `UpliftValue` with `as string`.
                /// </summary>
                public ICollectionField<string> ValueLocalizationKeys { get; }
                public SelectorProperty(bool enableCRDT) : base(enableCRDT, () => new TestPatternDefinition.Types.SelectorProperty(enableCRDT))
                {
                    ValueLocalizationKeys = CreateCollection<string>("ValueLocalizationKeys");
                }
                protected override string? PropNameToKey(string propName) =>
                    propName switch
                    {
                        "SelectedIndex" => "selected_index__1",
                        "ValueLocalizationKeys" => "value_localization_keys__2",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                /// <summary>
                /// "SelectedIndex" accepts only a boxed `long` (e.g. 0L gives 0);
                /// "ValueLocalizationKeys" converts one element, so a non-string value gives null.
                /// </summary>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
                    propName switch
                    {
                        "SelectedIndex" => value is long l ? (int?)l : null,
                        "ValueLocalizationKeys" => value as string,
                        _ => null,
                    };
                protected override string? KeyToPropName(string key) =>
                    key switch
                    {
                        "selected_index__1" => "SelectedIndex",
                        "value_localization_keys__2" => "ValueLocalizationKeys",
                        _ => null,
                    };
            }
            /// <summary>
            /// Wrapper for one descriptor entry: a display-name key plus a union selecting which
            /// typed property entity it carries.
            /// </summary>
            internal class Property : EntityBase<ITestPatternDefinition.Types.IProperty>, ITestPatternDefinition.Types.IProperty
            {
                public string NameLocalizationKey
                {
                    get => GetString("NameLocalizationKey");
                    set => SetValue("NameLocalizationKey", value);
                }
                /// <summary>
                /// Getter-only union created in the constructor; the chosen kind is changed through
                /// the union's own members.
                /// </summary>
                public ITestPatternDefinition.Types.IProperty.Types.IPropertyTypeUnion PropertyType { get; }
                public Property(bool enableCRDT) : base(enableCRDT, () => new TestPatternDefinition.Types.Property(enableCRDT))
                {
                    // Unlike `TestPattern`, `CreateUnion` here receives the tag enum as a second
                    // type argument alongside the concrete union class. "PropertyType" matches the
                    // PropertyType__union key.
                    PropertyType = CreateUnion<TestPatternDefinition.Types.Property.Types.PropertyTypeUnion, ITestPatternDefinition.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType>("PropertyType");
                }
                protected override string? PropNameToKey(string propName) =>
                    propName switch
                    {
                        "NameLocalizationKey" => "name_localization_key__1",
                        "PropertyType" => "PropertyType__union",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                /// <summary>
                /// Only "NameLocalizationKey" is converted here; "PropertyType" and any other name
                /// fall to the default case and yield null.
                /// </summary>
                protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
                    propName switch
                    {
                        "NameLocalizationKey" => value as string,
                        _ => null,
                    };
                protected override string? KeyToPropName(string key) =>
                    key switch
                    {
                        "name_localization_key__1" => "NameLocalizationKey",
                        "PropertyType__union" => "PropertyType",
                        _ => null,
                    };
                public class Types
                {
                    public Types() { }
                    /// <summary>
                    /// Tagged union over the seven typed property entities, with `PropertyTypeType`
                    /// as its tag enum.
                    /// </summary>
                    public class PropertyTypeUnion : UnionFieldBase<ITestPatternDefinition.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType>, ITestPatternDefinition.Types.IProperty.Types.IPropertyTypeUnion
                    {
                        public ITestPatternDefinition.Types.IColorProperty ColorProperty
                        {
                            get => GetEntity<ITestPatternDefinition.Types.IColorProperty>("ColorProperty");
                            set => SetEntity<ITestPatternDefinition.Types.IColorProperty>("ColorProperty", value);
                        }
                        public ITestPatternDefinition.Types.IDoubleProperty DoubleProperty
                        {
                            get => GetEntity<ITestPatternDefinition.Types.IDoubleProperty>("DoubleProperty");
                            set => SetEntity<ITestPatternDefinition.Types.IDoubleProperty>("DoubleProperty", value);
                        }
                        public ITestPatternDefinition.Types.IIntProperty IntProperty
                        {
                            get => GetEntity<ITestPatternDefinition.Types.IIntProperty>("IntProperty");
                            set => SetEntity<ITestPatternDefinition.Types.IIntProperty>("IntProperty", value);
                        }
                        public ITestPatternDefinition.Types.IBoolProperty BoolProperty
                        {
                            get => GetEntity<ITestPatternDefinition.Types.IBoolProperty>("BoolProperty");
                            set => SetEntity<ITestPatternDefinition.Types.IBoolProperty>("BoolProperty", value);
                        }
                        public ITestPatternDefinition.Types.IStringProperty StringProperty
                        {
                            get => GetEntity<ITestPatternDefinition.Types.IStringProperty>("StringProperty");
                            set => SetEntity<ITestPatternDefinition.Types.IStringProperty>("StringProperty", value);
                        }
                        public ITestPatternDefinition.Types.IFontProperty FontProperty
                        {
                            get => GetEntity<ITestPatternDefinition.Types.IFontProperty>("FontProperty");
                            set => SetEntity<ITestPatternDefinition.Types.IFontProperty>("FontProperty", value);
                        }
                        public ITestPatternDefinition.Types.ISelectorProperty SelectorProperty
                        {
                            get => GetEntity<ITestPatternDefinition.Types.ISelectorProperty>("SelectorProperty");
                            set => SetEntity<ITestPatternDefinition.Types.ISelectorProperty>("SelectorProperty", value);
                        }
                        /// <summary>
                        /// Starts with the tag value `None`, the value no member maps to in
                        /// `PropNameToType`, and passes "__tag" as the tag's name to the base.
                        /// </summary>
                        public PropertyTypeUnion() : base(ITestPatternDefinition.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.None, "__tag")
                        {
                        }
                        /// <summary>
                        /// Member keys run from __3 to __9 in declaration order; unknown names
                        /// throw `InvalidOperationException`.
                        /// </summary>
                        protected override string? PropNameToKey(string propName) =>
                            propName switch
                            {
                                "ColorProperty" => "color_property__3",
                                "DoubleProperty" => "double_property__4",
                                "IntProperty" => "int_property__5",
                                "BoolProperty" => "bool_property__6",
                                "StringProperty" => "string_property__7",
                                "FontProperty" => "font_property__8",
                                "SelectorProperty" => "selector_property__9",
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                        /// <summary>
                        /// Each member name yields a new, empty instance of the matching concrete
                        /// class, built with the caller's `enableCRDT`; the raw value is ignored
                        /// and unlisted names give null.
                        /// </summary>
                        protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
                            propName switch
                            {
                                "ColorProperty" => new TestPatternDefinition.Types.ColorProperty(enableCRDT),
                                "DoubleProperty" => new TestPatternDefinition.Types.DoubleProperty(enableCRDT),
                                "IntProperty" => new TestPatternDefinition.Types.IntProperty(enableCRDT),
                                "BoolProperty" => new TestPatternDefinition.Types.BoolProperty(enableCRDT),
                                "StringProperty" => new TestPatternDefinition.Types.StringProperty(enableCRDT),
                                "FontProperty" => new TestPatternDefinition.Types.FontProperty(enableCRDT),
                                "SelectorProperty" => new TestPatternDefinition.Types.SelectorProperty(enableCRDT),
                                _ => null,
                            };
                        /// <summary>
                        /// Inverse of `PropNameToKey`; for example "font_property__8" gives
                        /// "FontProperty", and unknown keys give null.
                        /// </summary>
                        protected override string? KeyToPropName(string key) =>
                            key switch
                            {
                                "color_property__3" => "ColorProperty",
                                "double_property__4" => "DoubleProperty",
                                "int_property__5" => "IntProperty",
                                "bool_property__6" => "BoolProperty",
                                "string_property__7" => "StringProperty",
                                "font_property__8" => "FontProperty",
                                "selector_property__9" => "SelectorProperty",
                                _ => null,
                            };
                        /// <summary>
                        /// Maps a member name to its tag value, e.g. "SelectorProperty" gives
                        /// `PropertyTypeType.SelectorProperty`. Adding a union member needs a case
                        /// here as well as in the three switches above, or this throws for the new
                        /// name.
                        /// </summary>
                        protected override ITestPatternDefinition.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType PropNameToType(string propName) =>
                            propName switch
                            {
                                "ColorProperty" => ITestPatternDefinition.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.ColorProperty,
                                "DoubleProperty" => ITestPatternDefinition.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.DoubleProperty,
                                "IntProperty" => ITestPatternDefinition.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.IntProperty,
                                "BoolProperty" => ITestPatternDefinition.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.BoolProperty,
                                "StringProperty" => ITestPatternDefinition.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.StringProperty,
                                "FontProperty" => ITestPatternDefinition.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.FontProperty,
                                "SelectorProperty" => ITestPatternDefinition.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.SelectorProperty,
                                _ => throw new InvalidOperationException("Unknown property name")
                            };
                    }
                }
            }
        }
    }
}
