/*
 * Entity classes for a test-pattern document, which holds one state entity and an array of pattern
 * definitions. Each pattern carries a UUID, a name localization key and an array of Property
 * entities. Each Property pairs its own name localization key with a PropertyTypeUnion whose seven
 * members are typed value entities: colour, double, int, bool, string, font and selector. A
 * BoolProperty can hold further Property entities, so properties can nest. All members go through
 * the base-class accessors by property name, and each class keeps name-to-key and key-to-name
 * switches, plus a name-to-case switch in the union, which must all list the same names.
 */
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

/// <summary>
/// Root document: State is a single entity, and Patterns is an array field created once in the
/// constructor.
/// </summary>
internal class TestPatternDocument : DocumentBase, ITestPatternDocument
{
    /// <summary>
    /// Single state entity, read and written by name through GetEntity and SetEntity and stored
    /// under "state__1".
    /// </summary>
    public ITestPatternDocument.Types.ITestPatternStateData State
    {
        get => GetEntity<ITestPatternDocument.Types.ITestPatternStateData>("State");
        set => SetEntity("State", value);
    }
    /// <summary>
    /// Get-only array of pattern definitions, fixed to the object created in the constructor.
    /// </summary>
    public Pro.EntityFramework.IArrayField<ITestPatternDocument.Types.ITestPatternData> Patterns { get; }

    /// <summary>
    /// Passes enableCRDT through unchanged, as every entity constructor in this file does; only the
    /// union class below takes no such flag.
    /// </summary>
    public TestPatternDocument(bool enableCRDT) : base(enableCRDT)
    {
        // The name given here is the same string that PropNameToKey maps to "patterns__2", so keep
        // the two in step when renaming.
        Patterns = CreateArray<ITestPatternDocument.Types.ITestPatternData>("Patterns");
    }
    /// <summary>
    /// Any name other than the two listed throws, so a property added to this class without a
    /// matching arm fails as soon as its name is looked up.
    /// </summary>
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            "State" => "state__1",
            "Patterns" => "patterns__2",
            _ => throw new InvalidOperationException("Unknown property name")
        };
    }
    /// <summary>
    /// Reverse mapping that returns null, rather than throwing, for keys it does not know.
    /// </summary>
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "state__1" => "State",
            "patterns__2" => "Patterns",
            _ => null
        };
    }

    public class Types
    {
        /// <summary>
        /// State snapshot of the chosen pattern and its display options. Keys 3 to 7 are spelled
        /// exactly like those of TestPatternState, from display_location__3 through
        /// user_logo_location__7. Keys 1 and 2 hold a pattern UUID and a name localization key,
        /// where TestPatternState has a pattern entity and a visibility flag.
        /// </summary>
        internal class TestPatternStateData : EntityBase, ITestPatternDocument.Types.ITestPatternStateData
        {
            public IUUID TestPatternId
            {
                get => GetEntity<IUUID>("TestPatternId");
                set => SetEntity("TestPatternId", value);
            }
            public string? TestPatternNameLocalizationKey
            {
                get => GetString("TestPatternNameLocalizationKey");
                set => SetValue("TestPatternNameLocalizationKey", value);
            }
            /// <summary>
            /// Reuses the DisplayLocation enum nested in ITestPatternState and stores it through
            /// the enum helpers rather than as an entity.
            /// </summary>
            public ITestPatternState.Types.DisplayLocation DisplayLocation
            {
                get => GetEnum<ITestPatternState.Types.DisplayLocation>("DisplayLocation");
                set => SetEnum("DisplayLocation", value);
            }
            /// <summary>
            /// Nullable screen identifier, kept alongside DisplayLocation as in TestPatternState.
            /// </summary>
            public IUUID? SpecificScreen
            {
                get => GetEntity<IUUID>("SpecificScreen");
                set => SetEntity("SpecificScreen", value);
            }
            public bool IdentifyScreens
            {
                get => GetBool("IdentifyScreens");
                set => SetValue("IdentifyScreens", value);
            }
            public LogoType LogoType
            {
                get => GetEnum<LogoType>("LogoType");
                set => SetEnum("LogoType", value);
            }
            public IURL? UserLogoLocation
            {
                get => GetEntity<IURL>("UserLogoLocation");
                set => SetEntity("UserLogoLocation", value);
            }

            public TestPatternStateData(bool enableCRDT) : base(enableCRDT)
            {
            }
            /// <summary>
            /// Names map to keys in declaration order with suffixes 1 to 7; for example
            /// "TestPatternNameLocalizationKey" becomes "test_pattern_name_localization_key__2".
            /// Unknown names throw.
            /// </summary>
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    "TestPatternId" => "test_pattern_id__1",
                    "TestPatternNameLocalizationKey" => "test_pattern_name_localization_key__2",
                    "DisplayLocation" => "display_location__3",
                    "SpecificScreen" => "specific_screen__4",
                    "IdentifyScreens" => "identify_screens__5",
                    "LogoType" => "logo_type__6",
                    "UserLogoLocation" => "user_logo_location__7",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }
            /// <summary>
            /// Inverse of PropNameToKey for the same seven keys; unknown keys give null.
            /// </summary>
            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "test_pattern_id__1" => "TestPatternId",
                    "test_pattern_name_localization_key__2" => "TestPatternNameLocalizationKey",
                    "display_location__3" => "DisplayLocation",
                    "specific_screen__4" => "SpecificScreen",
                    "identify_screens__5" => "IdentifyScreens",
                    "logo_type__6" => "LogoType",
                    "user_logo_location__7" => "UserLogoLocation",
                    _ => null
                };
            }
        }
        /// <summary>
        /// One pattern definition: an identifier, a name localization key and its Property list.
        /// </summary>
        internal class TestPatternData : EntityBase, ITestPatternDocument.Types.ITestPatternData
        {
            /// <summary>
            /// Pattern identifier, held as a non-nullable IUUID entity, the same type
            /// TestPatternStateData uses for TestPatternId.
            /// </summary>
            public IUUID Uuid
            {
                get => GetEntity<IUUID>("Uuid");
                set => SetEntity("Uuid", value);
            }
            public string? NameLocalizationKey
            {
                get => GetString("NameLocalizationKey");
                set => SetValue("NameLocalizationKey", value);
            }
            /// <summary>
            /// Array of Property entities created once in the constructor; each entry wraps a
            /// PropertyTypeUnion whose filled member gives the kind of value.
            /// </summary>
            public Pro.EntityFramework.IArrayField<ITestPatternDocument.Types.ITestPatternData.Types.IProperty> Properties { get; }

            public TestPatternData(bool enableCRDT) : base(enableCRDT)
            {
                Properties = CreateArray<ITestPatternDocument.Types.ITestPatternData.Types.IProperty>("Properties");
            }
            /// <summary>
            /// Accepts only Uuid, NameLocalizationKey and Properties. The name passed to
            /// CreateArray in the constructor must stay among them.
            /// </summary>
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    "Uuid" => "uuid__1",
                    "NameLocalizationKey" => "name_localization_key__2",
                    "Properties" => "properties__3",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }
            /// <summary>
            /// Reverse lookup; any key outside the three listed gives null.
            /// </summary>
            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "uuid__1" => "Uuid",
                    "name_localization_key__2" => "NameLocalizationKey",
                    "properties__3" => "Properties",
                    _ => null
                };
            }

            /// <summary>
            /// Typed value entities that can sit in a Property's union, followed by Property itself
            /// and its union class.
            /// </summary>
            public class Types
            {
                /// <summary>
                /// Colour value, held as a nullable IColor entity under the single key "value__1".
                /// </summary>
                internal class ColorProperty : EntityBase, ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty
                {
                    public IColor? Value
                    {
                        get => GetEntity<IColor>("Value");
                        set => SetEntity("Value", value);
                    }

                    public ColorProperty(bool enableCRDT) : base(enableCRDT)
                    {
                    }
                    /// <summary>
                    /// Each value class has one member, Value, keyed "value__1". The keys are per
                    /// class, so the seven value types never clash with each other.
                    /// </summary>
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "Value" => "value__1",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "value__1" => "Value",
                            _ => null
                        };
                    }
                }
                /// <summary>
                /// Double-precision value, read with GetDouble and written with the generic
                /// SetValue.
                /// </summary>
                internal class DoubleProperty : EntityBase, ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty
                {
                    public double Value
                    {
                        get => GetDouble("Value");
                        set => SetValue("Value", value);
                    }

                    public DoubleProperty(bool enableCRDT) : base(enableCRDT)
                    {
                    }
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "Value" => "value__1",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "value__1" => "Value",
                            _ => null
                        };
                    }
                }
                /// <summary>
                /// Integer value with the same shape as SelectorProperty, so the two are told apart
                /// only by which union member holds them.
                /// </summary>
                internal class IntProperty : EntityBase, ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty
                {
                    public int Value
                    {
                        get => GetInt("Value");
                        set => SetValue("Value", value);
                    }

                    public IntProperty(bool enableCRDT) : base(enableCRDT)
                    {
                    }
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "Value" => "value__1",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "value__1" => "Value",
                            _ => null
                        };
                    }
                }
                /// <summary>
                /// Boolean value with an array of dependent Property entities. Each dependent is a
                /// full Property with its own union, so a BoolProperty can hold further
                /// BoolProperty entries and the structure nests as deep as the data goes.
                /// </summary>
                internal class BoolProperty : EntityBase, ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty
                {
                    public bool Value
                    {
                        get => GetBool("Value");
                        set => SetValue("Value", value);
                    }
                    /// <summary>
                    /// Created in the constructor and never reassigned. Entries have the general
                    /// IProperty type and are not limited to one value kind.
                    /// </summary>
                    public Pro.EntityFramework.IArrayField<ITestPatternDocument.Types.ITestPatternData.Types.IProperty> DependentProperties { get; }

                    public BoolProperty(bool enableCRDT) : base(enableCRDT)
                    {
                        DependentProperties = CreateArray<ITestPatternDocument.Types.ITestPatternData.Types.IProperty>("DependentProperties");
                    }
                    /// <summary>
                    /// The array's name, passed to CreateArray in the constructor, must stay listed
                    /// here alongside Value, or the lookup throws.
                    /// </summary>
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "Value" => "value__1",
                            "DependentProperties" => "dependent_properties__2",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "value__1" => "Value",
                            "dependent_properties__2" => "DependentProperties",
                            _ => null
                        };
                    }
                }
                /// <summary>
                /// Nullable string value, stored with GetString and SetValue.
                /// </summary>
                internal class StringProperty : EntityBase, ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty
                {
                    public string? Value
                    {
                        get => GetString("Value");
                        set => SetValue("Value", value);
                    }

                    public StringProperty(bool enableCRDT) : base(enableCRDT)
                    {
                    }
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "Value" => "value__1",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "value__1" => "Value",
                            _ => null
                        };
                    }
                }
                /// <summary>
                /// Font value, held as a nullable IFont entity in the same way ColorProperty holds
                /// IColor.
                /// </summary>
                internal class FontProperty : EntityBase, ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty
                {
                    public IFont? Value
                    {
                        get => GetEntity<IFont>("Value");
                        set => SetEntity("Value", value);
                    }

                    public FontProperty(bool enableCRDT) : base(enableCRDT)
                    {
                    }
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "Value" => "value__1",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "value__1" => "Value",
                            _ => null
                        };
                    }
                }
                /// <summary>
                /// Integer selection value, stored exactly like IntProperty; its meaning as a
                /// selector comes only from the union member name it sits under.
                /// </summary>
                internal class SelectorProperty : EntityBase, ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty
                {
                    public int Value
                    {
                        get => GetInt("Value");
                        set => SetValue("Value", value);
                    }

                    public SelectorProperty(bool enableCRDT) : base(enableCRDT)
                    {
                    }
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "Value" => "value__1",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "value__1" => "Value",
                            _ => null
                        };
                    }
                }
                /// <summary>
                /// A named property: a localization key for its label plus a union field holding
                /// the typed value. PropertyType is get-only, so the union object created in the
                /// constructor stays for the instance's life, and only its members change through
                /// their setters.
                /// </summary>
                internal class Property : EntityBase, ITestPatternDocument.Types.ITestPatternData.Types.IProperty
                {
                    /// <summary>
                    /// Label key for the property, kept as a plain string rather than an entity.
                    /// </summary>
                    public string? NameLocalizationKey
                    {
                        get => GetString("NameLocalizationKey");
                        set => SetValue("NameLocalizationKey", value);
                    }
                    public ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion PropertyType { get; }

                    public Property(bool enableCRDT) : base(enableCRDT)
                    {
                        // Builds the union as the concrete PropertyTypeUnion class and exposes it
                        // through the interface type; the name "PropertyType" must match the arm
                        // in PropNameToKey.
                        PropertyType = CreateUnion<Types.PropertyTypeUnion>("PropertyType");
                    }
                    /// <summary>
                    /// Unlike the numbered keys, the union is stored under "PropertyType__union".
                    /// KeyToPropName must return "PropertyType" for exactly that string, so the two
                    /// arms change together.
                    /// </summary>
                    protected override string PropNameToKey(string propName)
                    {
                        return propName switch
                        {
                            "NameLocalizationKey" => "name_localization_key__1",
                            "PropertyType" => "PropertyType__union",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };
                    }
                    protected override string? KeyToPropName(string key)
                    {
                        return key switch
                        {
                            "name_localization_key__1" => "NameLocalizationKey",
                            "PropertyType__union" => "PropertyType",
                            _ => null
                        };
                    }

                    public class Types
                    {
                        /// <summary>
                        /// Union of the seven typed value entities, each with a getter and setter
                        /// by name. Three switches must list the same seven names: PropNameToKey
                        /// for the stored key, KeyToPropName for the reverse and PropNameToType for
                        /// the enum case. For example "FontProperty" maps to key "font_property__7"
                        /// and to case PropertyTypeType.FontProperty.
                        /// </summary>
                        public class PropertyTypeUnion : UnionFieldBase<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType>, ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion
                        {
                            /// <summary>
                            /// Colour member; like every member here it is a nullable entity, read
                            /// and written by name through the union base's GetEntity and
                            /// SetEntity.
                            /// </summary>
                            public ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty? ColorProperty
                            {
                                get => GetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty>("ColorProperty");
                                set => SetEntity("ColorProperty", value);
                            }
                            public ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty? DoubleProperty
                            {
                                get => GetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty>("DoubleProperty");
                                set => SetEntity("DoubleProperty", value);
                            }
                            public ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty? IntProperty
                            {
                                get => GetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty>("IntProperty");
                                set => SetEntity("IntProperty", value);
                            }
                            public ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty? BoolProperty
                            {
                                get => GetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty>("BoolProperty");
                                set => SetEntity("BoolProperty", value);
                            }
                            public ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty? StringProperty
                            {
                                get => GetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty>("StringProperty");
                                set => SetEntity("StringProperty", value);
                            }
                            public ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty? FontProperty
                            {
                                get => GetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty>("FontProperty");
                                set => SetEntity("FontProperty", value);
                            }
                            /// <summary>
                            /// Selector member, a separate case from IntProperty even though both
                            /// carry an int Value.
                            /// </summary>
                            public ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty? SelectorProperty
                            {
                                get => GetEntity<ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty>("SelectorProperty");
                                set => SetEntity("SelectorProperty", value);
                            }

                            /// <summary>
                            /// Parameterless, unlike the entity classes. The base receives
                            /// PropertyTypeType.None and "__tag", a key used by none of the seven
                            /// member keys, so the two never collide.
                            /// </summary>
                            public PropertyTypeUnion() : base(ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.None, "__tag")
                            {
                            }

                            /// <summary>
                            /// Member keys are numbered 2 to 8; suffix 1 appears nowhere in this
                            /// union's mapping, and unknown names throw.
                            /// </summary>
                            protected override string PropNameToKey(string propName)
                            {
                                return propName switch
                                {
                                    "ColorProperty" => "color_property__2",
                                    "DoubleProperty" => "double_property__3",
                                    "IntProperty" => "int_property__4",
                                    "BoolProperty" => "bool_property__5",
                                    "StringProperty" => "string_property__6",
                                    "FontProperty" => "font_property__7",
                                    "SelectorProperty" => "selector_property__8",
                                    _ => throw new InvalidOperationException("Unknown property name")
                                };
                            }
                            /// <summary>
                            /// Returns null for "__tag" and for any other key not among the seven
                            /// arms.
                            /// </summary>
                            protected override string? KeyToPropName(string key)
                            {
                                return key switch
                                {
                                    "color_property__2" => "ColorProperty",
                                    "double_property__3" => "DoubleProperty",
                                    "int_property__4" => "IntProperty",
                                    "bool_property__5" => "BoolProperty",
                                    "string_property__6" => "StringProperty",
                                    "font_property__7" => "FontProperty",
                                    "selector_property__8" => "SelectorProperty",
                                    _ => null
                                };
                            }
                            /// <summary>
                            /// Picks the enum case for a member name; for example "BoolProperty"
                            /// gives PropertyTypeType.BoolProperty. None has no name here, and
                            /// unknown names throw InvalidOperationException.
                            /// </summary>
                            protected override ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType PropNameToType(string propName)
                            {
                                return propName switch
                                {
                                    "ColorProperty" => ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.ColorProperty,
                                    "DoubleProperty" => ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.DoubleProperty,
                                    "IntProperty" => ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.IntProperty,
                                    "BoolProperty" => ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.BoolProperty,
                                    "StringProperty" => ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.StringProperty,
                                    "FontProperty" => ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.FontProperty,
                                    "SelectorProperty" => ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.SelectorProperty,
                                    _ => throw new InvalidOperationException("Unknown property name")
                                };
                            }
                        }
                    }
                }
            }
        }
    }
}
