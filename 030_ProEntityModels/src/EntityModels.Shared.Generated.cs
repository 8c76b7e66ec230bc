using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System.CodeDom.Compiler;

namespace Pro.EntityModels;

// Document definition for Pro.EntityModels.TestPatternDocument

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class TestPatternDocument : DocumentBase, ITestPatternDocument
{
    public ITestPatternDocument.Types.ITestPatternStateData State
    {
        get => GetEntity<ITestPatternDocument.Types.ITestPatternStateData>("State");
        set => SetEntity<ITestPatternDocument.Types.ITestPatternStateData>("State",value);
    }
    public ICollectionField<ITestPatternDocument.Types.ITestPatternData> Patterns { get; }
    public TestPatternDocument(bool enableCRDT) : base(enableCRDT)
    {
        Patterns = CreateCollection<ITestPatternDocument.Types.ITestPatternData>("Patterns");
        FinalizeSetup();
    }
    
    protected override string PropNameToKey(string propName) => propName switch
    {
        "State" => "state__1",
        "Patterns" => "patterns__2",
        _ => throw new InvalidOperationException("Unknown property name") 	
    };
    
    protected override string? KeyToPropName(string key) => key switch
    {
        "state__1" => "State",
        "patterns__2" => "Patterns",
        _ => null
    };
    
    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
    {
        "State" => new TestPatternDocument.Types.TestPatternStateData(enableCRDT),
        "Patterns" => new TestPatternDocument.Types.TestPatternData(enableCRDT),
        _ => null,
    };
    
    internal interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class TestPatternStateData : EntityBase<ITestPatternDocument.Types.ITestPatternStateData>, ITestPatternDocument.Types.ITestPatternStateData
        {
            public IUUID TestPatternId
            {
                get => GetEntity<IUUID>("TestPatternId");
                set => SetEntity<IUUID>("TestPatternId",value);
            }
            public string TestPatternNameLocalizationKey
            {
                get => GetString("TestPatternNameLocalizationKey");
                set => SetValue("TestPatternNameLocalizationKey",value);
            }
            public ITestPatternState.Types.DisplayLocation DisplayLocation
            {
                get => GetEnum<ITestPatternState.Types.DisplayLocation>("DisplayLocation");
                set => SetEnum<ITestPatternState.Types.DisplayLocation>("DisplayLocation",value);
            }
            public IUUID SpecificScreen
            {
                get => GetEntity<IUUID>("SpecificScreen");
                set => SetEntity<IUUID>("SpecificScreen",value);
            }
            public bool IdentifyScreens
            {
                get => GetBool("IdentifyScreens");
                set => SetValue("IdentifyScreens",value);
            }
            public LogoType LogoType
            {
                get => GetEnum<LogoType>("LogoType");
                set => SetEnum<LogoType>("LogoType",value);
            }
            public IURL UserLogoLocation
            {
                get => GetEntity<IURL>("UserLogoLocation");
                set => SetEntity<IURL>("UserLogoLocation",value);
            }
            public TestPatternStateData(bool enableCRDT) : base(enableCRDT, () => new TestPatternDocument.Types.TestPatternStateData(enableCRDT))
            {
                FinalizeSetup();
            }
            
            protected override string PropNameToKey(string propName) => propName switch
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
            
            protected override string? KeyToPropName(string key) => key switch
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
            
            protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
            {
                "TestPatternId" => new UUID(enableCRDT),
                "TestPatternNameLocalizationKey" => value as string,
                "DisplayLocation" => value is long n0 ? (ITestPatternState.Types.DisplayLocation)n0 : null,
                "SpecificScreen" => new UUID(enableCRDT),
                "IdentifyScreens" => value as bool?,
                "LogoType" => value is long n1 ? (LogoType)n1 : null,
                "UserLogoLocation" => new URL(enableCRDT),
                _ => null,
            };
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class TestPatternData : EntityBase<ITestPatternDocument.Types.ITestPatternData>, ITestPatternDocument.Types.ITestPatternData
        {
            public IUUID Uuid
            {
                get => GetEntity<IUUID>("Uuid");
                set => SetEntity<IUUID>("Uuid",value);
            }
            public string NameLocalizationKey
            {
                get => GetString("NameLocalizationKey");
                set => SetValue("NameLocalizationKey",value);
            }
            public ICollectionField<ITestPatternDocument.Types.ITestPatternData.Types.IProperty> Properties { get; }
            public TestPatternData(bool enableCRDT) : base(enableCRDT, () => new TestPatternDocument.Types.TestPatternData(enableCRDT))
            {
                Properties = CreateCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty>("Properties");
                FinalizeSetup();
            }
            
            protected override string PropNameToKey(string propName) => propName switch
            {
                "Uuid" => "uuid__1",
                "NameLocalizationKey" => "name_localization_key__2",
                "Properties" => "properties__3",
                _ => throw new InvalidOperationException("Unknown property name") 	
            };
            
            protected override string? KeyToPropName(string key) => key switch
            {
                "uuid__1" => "Uuid",
                "name_localization_key__2" => "NameLocalizationKey",
                "properties__3" => "Properties",
                _ => null
            };
            
            protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
            {
                "Uuid" => new UUID(enableCRDT),
                "NameLocalizationKey" => value as string,
                "Properties" => new TestPatternDocument.Types.TestPatternData.Types.Property(enableCRDT),
                _ => null,
            };
            
            internal interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class ColorProperty : EntityBase<ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty>, ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty
                {
                    public IColor Value
                    {
                        get => GetEntity<IColor>("Value");
                        set => SetEntity<IColor>("Value",value);
                    }
                    public ColorProperty(bool enableCRDT) : base(enableCRDT, () => new TestPatternDocument.Types.TestPatternData.Types.ColorProperty(enableCRDT))
                    {
                        FinalizeSetup();
                    }
                    
                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "Value" => "value__1",
                        _ => throw new InvalidOperationException("Unknown property name") 	
                    };
                    
                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "value__1" => "Value",
                        _ => null
                    };
                    
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "Value" => new Color(enableCRDT),
                        _ => null,
                    };
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class DoubleProperty : EntityBase<ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty>, ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty
                {
                    public double Value
                    {
                        get => GetDouble("Value");
                        set => SetValue("Value",value);
                    }
                    public DoubleProperty(bool enableCRDT) : base(enableCRDT, () => new TestPatternDocument.Types.TestPatternData.Types.DoubleProperty(enableCRDT))
                    {
                        FinalizeSetup();
                    }
                    
                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "Value" => "value__1",
                        _ => throw new InvalidOperationException("Unknown property name") 	
                    };
                    
                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "value__1" => "Value",
                        _ => null
                    };
                    
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "Value" => value as double?,
                        _ => default(double?),
                    };
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class IntProperty : EntityBase<ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty>, ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty
                {
                    public int Value
                    {
                        get => GetInt("Value");
                        set => SetValue("Value",value);
                    }
                    public IntProperty(bool enableCRDT) : base(enableCRDT, () => new TestPatternDocument.Types.TestPatternData.Types.IntProperty(enableCRDT))
                    {
                        FinalizeSetup();
                    }
                    
                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "Value" => "value__1",
                        _ => throw new InvalidOperationException("Unknown property name") 	
                    };
                    
                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "value__1" => "Value",
                        _ => null
                    };
                    
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "Value" => value is long l ? (int)l : null,
                        _ => null,
                    };
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class BoolProperty : EntityBase<ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty>, ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty
                {
                    public bool Value
                    {
                        get => GetBool("Value");
                        set => SetValue("Value",value);
                    }
                    public ICollectionField<ITestPatternDocument.Types.ITestPatternData.Types.IProperty> DependentProperties { get; }
                    public BoolProperty(bool enableCRDT) : base(enableCRDT, () => new TestPatternDocument.Types.TestPatternData.Types.BoolProperty(enableCRDT))
                    {
                        DependentProperties = CreateCollection<ITestPatternDocument.Types.ITestPatternData.Types.IProperty>("DependentProperties");
                        FinalizeSetup();
                    }
                    
                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "Value" => "value__1",
                        "DependentProperties" => "dependent_properties__2",
                        _ => throw new InvalidOperationException("Unknown property name") 	
                    };
                    
                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "value__1" => "Value",
                        "dependent_properties__2" => "DependentProperties",
                        _ => null
                    };
                    
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "Value" => value as bool?,
                        "DependentProperties" => new TestPatternDocument.Types.TestPatternData.Types.Property(enableCRDT),
                        _ => null,
                    };
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class StringProperty : EntityBase<ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty>, ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty
                {
                    public string Value
                    {
                        get => GetString("Value");
                        set => SetValue("Value",value);
                    }
                    public StringProperty(bool enableCRDT) : base(enableCRDT, () => new TestPatternDocument.Types.TestPatternData.Types.StringProperty(enableCRDT))
                    {
                        FinalizeSetup();
                    }
                    
                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "Value" => "value__1",
                        _ => throw new InvalidOperationException("Unknown property name") 	
                    };
                    
                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "value__1" => "Value",
                        _ => null
                    };
                    
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "Value" => value as string,
                        _ => null,
                    };
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class FontProperty : EntityBase<ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty>, ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty
                {
                    public IFont Value
                    {
                        get => GetEntity<IFont>("Value");
                        set => SetEntity<IFont>("Value",value);
                    }
                    public FontProperty(bool enableCRDT) : base(enableCRDT, () => new TestPatternDocument.Types.TestPatternData.Types.FontProperty(enableCRDT))
                    {
                        FinalizeSetup();
                    }
                    
                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "Value" => "value__1",
                        _ => throw new InvalidOperationException("Unknown property name") 	
                    };
                    
                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "value__1" => "Value",
                        _ => null
                    };
                    
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "Value" => new Font(enableCRDT),
                        _ => null,
                    };
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class SelectorProperty : EntityBase<ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty>, ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty
                {
                    public int Value
                    {
                        get => GetInt("Value");
                        set => SetValue("Value",value);
                    }
                    public SelectorProperty(bool enableCRDT) : base(enableCRDT, () => new TestPatternDocument.Types.TestPatternData.Types.SelectorProperty(enableCRDT))
                    {
                        FinalizeSetup();
                    }
                    
                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "Value" => "value__1",
                        _ => throw new InvalidOperationException("Unknown property name") 	
                    };
                    
                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "value__1" => "Value",
                        _ => null
                    };
                    
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "Value" => value is long l ? (int)l : null,
                        _ => null,
                    };
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class Property : EntityBase<ITestPatternDocument.Types.ITestPatternData.Types.IProperty>, ITestPatternDocument.Types.ITestPatternData.Types.IProperty
                {
                    public string NameLocalizationKey
                    {
                        get => GetString("NameLocalizationKey");
                        set => SetValue("NameLocalizationKey",value);
                    }
                    public ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion PropertyType { get; }
                    public Property(bool enableCRDT) : base(enableCRDT, () => new TestPatternDocument.Types.TestPatternData.Types.Property(enableCRDT))
                    {
                        PropertyType = CreateUnion<TestPatternDocument.Types.TestPatternData.Types.Property.Types.PropertyTypeUnion, ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType>("PropertyType");
                        FinalizeSetup();
                    }
                    
                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "NameLocalizationKey" => "name_localization_key__1",
                        "PropertyType" => "PropertyType__union",
                        _ => throw new InvalidOperationException("Unknown property name") 	
                    };
                    
                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "name_localization_key__1" => "NameLocalizationKey",
                        "PropertyType__union" => "PropertyType",
                        _ => null
                    };
                    
                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "NameLocalizationKey" => value as string,
                        _ => null,
                    };
                    
                    internal interface Types
                    {
                        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        public class PropertyTypeUnion : UnionFieldBase<ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType>, ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion
                        {
                            public ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty ColorProperty
                            {
                                get => GetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty>("ColorProperty");
                                set => SetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IColorProperty>("ColorProperty",value);
                            }
                            public ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty DoubleProperty
                            {
                                get => GetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty>("DoubleProperty");
                                set => SetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IDoubleProperty>("DoubleProperty",value);
                            }
                            public ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty IntProperty
                            {
                                get => GetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty>("IntProperty");
                                set => SetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IIntProperty>("IntProperty",value);
                            }
                            public ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty BoolProperty
                            {
                                get => GetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty>("BoolProperty");
                                set => SetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IBoolProperty>("BoolProperty",value);
                            }
                            public ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty StringProperty
                            {
                                get => GetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty>("StringProperty");
                                set => SetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IStringProperty>("StringProperty",value);
                            }
                            public ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty FontProperty
                            {
                                get => GetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty>("FontProperty");
                                set => SetEntity<ITestPatternDocument.Types.ITestPatternData.Types.IFontProperty>("FontProperty",value);
                            }
                            public ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty SelectorProperty
                            {
                                get => GetEntity<ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty>("SelectorProperty");
                                set => SetEntity<ITestPatternDocument.Types.ITestPatternData.Types.ISelectorProperty>("SelectorProperty",value);
                            }
                            public PropertyTypeUnion() : base(ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType.None,"__tag")
                            {
                            }
                            
                            protected override string PropNameToKey(string propName) => propName switch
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
                            
                            protected override string? KeyToPropName(string key) => key switch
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
                            
                            protected override ITestPatternDocument.Types.ITestPatternData.Types.IProperty.Types.IPropertyTypeUnion.PropertyTypeType PropNameToType(string propName) => propName switch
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
                            
                            protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                            {
                                "ColorProperty" => new TestPatternDocument.Types.TestPatternData.Types.ColorProperty(enableCRDT),
                                "DoubleProperty" => new TestPatternDocument.Types.TestPatternData.Types.DoubleProperty(enableCRDT),
                                "IntProperty" => new TestPatternDocument.Types.TestPatternData.Types.IntProperty(enableCRDT),
                                "BoolProperty" => new TestPatternDocument.Types.TestPatternData.Types.BoolProperty(enableCRDT),
                                "StringProperty" => new TestPatternDocument.Types.TestPatternData.Types.StringProperty(enableCRDT),
                                "FontProperty" => new TestPatternDocument.Types.TestPatternData.Types.FontProperty(enableCRDT),
                                "SelectorProperty" => new TestPatternDocument.Types.TestPatternData.Types.SelectorProperty(enableCRDT),
                                _ => null,
                            };
                        }
                    }
                }
            }
        }
    }
}

// Ends Generated Code.
