#nullable enable

using Pro.EntityFramework;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public partial interface ITestPattern : IEntityObject<ITestPattern>
    {
        public partial interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IBlendGrid : IEntityObject<IBlendGrid>
            {
                bool DrawGrid { get; set; }
                
                bool DrawCircles { get; set; }
                
                bool DrawLines { get; set; }
                
                bool InvertColors { get; set; }
                
                double GridSpacing { get; set; }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface ICustomColor : IEntityObject<ICustomColor>
            {
                IColor Color { get; set; }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IIntensityColor : IEntityObject<IIntensityColor>
            {
                double Intensity { get; set; }
            }
        }
    }

    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public partial interface ITestPatternDefinition : IEntityObject<ITestPatternDefinition>
    {
        IUUID Uuid { get; set; }
        
        string NameLocalizationKey { get; set; }
        
        ICollectionField<Types.IProperty> Properties { get; }
        
        bool ShowDelaySettings { get; set; }
        
        bool IsDefault { get; set; }

        public partial interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IBoolProperty : IEntityObject<IBoolProperty>
            {
                bool Value { get; set; }
                
                ICollectionField<IProperty> DependentProperties { get; }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IColorProperty : IEntityObject<IColorProperty>
            {
                IColor Value { get; set; }
                
                bool AllowAlpha { get; set; }
                
                ICollectionField<IColor> DefaultColors { get; }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IDoubleProperty : IEntityObject<IDoubleProperty>
            {
                double Value { get; set; }
                
                double Min { get; set; }
                
                double Max { get; set; }
                
                double Step { get; set; }
                
                string Units { get; set; }
                
                Types.ViewType Viewtype { get; set; }

                public partial interface Types
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum ViewType
                    {
                        Stepper,
                        Slider,
                        SpeedSlider
                    }
                }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IFontProperty : IEntityObject<IFontProperty>
            {
                IFont Font { get; set; }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IIntProperty : IEntityObject<IIntProperty>
            {
                int Value { get; set; }
                
                int Min { get; set; }
                
                int Max { get; set; }
                
                string Units { get; set; }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IProperty : IEntityObject<IProperty>
            {
                string NameLocalizationKey { get; set; }
                
                Types.IPropertyTypeUnion PropertyType { get; }

                public partial interface Types
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public partial interface IPropertyTypeUnion : IUnionField<IPropertyTypeUnion.PropertyTypeType>
                    {
                        IColorProperty ColorProperty { get; set; }
                        
                        IDoubleProperty DoubleProperty { get; set; }
                        
                        IIntProperty IntProperty { get; set; }
                        
                        IBoolProperty BoolProperty { get; set; }
                        
                        IStringProperty StringProperty { get; set; }
                        
                        IFontProperty FontProperty { get; set; }
                        
                        ISelectorProperty SelectorProperty { get; set; }

                        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        public enum PropertyTypeType { None, ColorProperty = 3, DoubleProperty = 4, IntProperty = 5, BoolProperty = 6, StringProperty = 7, FontProperty = 8, SelectorProperty = 9 }
                    }
                }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface ISelectorProperty : IEntityObject<ISelectorProperty>
            {
                int SelectedIndex { get; set; }
                
                ICollectionField<string> ValueLocalizationKeys { get; }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IStringProperty : IEntityObject<IStringProperty>
            {
                string Value { get; set; }
                
                int MinChars { get; set; }
                
                int MaxChars { get; set; }
            }
        }
    }

    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public partial interface ITestPatternDocument : IDocumentObject
    {
        Types.ITestPatternStateData State { get; set; }
        
        ICollectionField<Types.ITestPatternData> Patterns { get; }

        public partial interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface ITestPatternData : IEntityObject<ITestPatternData>
            {
                IUUID Uuid { get; set; }
                
                string NameLocalizationKey { get; set; }
                
                ICollectionField<Types.IProperty> Properties { get; }

                public partial interface Types
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public partial interface IBoolProperty : IEntityObject<IBoolProperty>
                    {
                        bool Value { get; set; }
                        
                        ICollectionField<IProperty> DependentProperties { get; }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public partial interface IColorProperty : IEntityObject<IColorProperty>
                    {
                        IColor Value { get; set; }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public partial interface IDoubleProperty : IEntityObject<IDoubleProperty>
                    {
                        double Value { get; set; }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public partial interface IFontProperty : IEntityObject<IFontProperty>
                    {
                        IFont Value { get; set; }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public partial interface IIntProperty : IEntityObject<IIntProperty>
                    {
                        int Value { get; set; }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public partial interface IProperty : IEntityObject<IProperty>
                    {
                        string NameLocalizationKey { get; set; }
                        
                        Types.IPropertyTypeUnion PropertyType { get; }

                        public partial interface Types
                        {
                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            public partial interface IPropertyTypeUnion : IUnionField<IPropertyTypeUnion.PropertyTypeType>
                            {
                                IColorProperty ColorProperty { get; set; }
                                
                                IDoubleProperty DoubleProperty { get; set; }
                                
                                IIntProperty IntProperty { get; set; }
                                
                                IBoolProperty BoolProperty { get; set; }
                                
                                IStringProperty StringProperty { get; set; }
                                
                                IFontProperty FontProperty { get; set; }
                                
                                ISelectorProperty SelectorProperty { get; set; }

                                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                public enum PropertyTypeType { None, ColorProperty = 2, DoubleProperty = 3, IntProperty = 4, BoolProperty = 5, StringProperty = 6, FontProperty = 7, SelectorProperty = 8 }
                            }
                        }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public partial interface ISelectorProperty : IEntityObject<ISelectorProperty>
                    {
                        int Value { get; set; }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public partial interface IStringProperty : IEntityObject<IStringProperty>
                    {
                        string Value { get; set; }
                    }
                }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface ITestPatternStateData : IEntityObject<ITestPatternStateData>
            {
                IUUID TestPatternId { get; set; }
                
                string TestPatternNameLocalizationKey { get; set; }
                
                ITestPatternState.Types.DisplayLocation DisplayLocation { get; set; }
                
                IUUID SpecificScreen { get; set; }
                
                bool IdentifyScreens { get; set; }
                
                LogoType LogoType { get; set; }
                
                IURL UserLogoLocation { get; set; }
            }
        }
    }

    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public partial interface ITestPatternRenderSettings : IEntityObject<ITestPatternRenderSettings>
    {
        public partial interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public partial interface IOutput : IEntityObject<IOutput>
            {
                int X { get; set; }
                
                int Y { get; set; }
                
                int Width { get; set; }
                
                int Height { get; set; }
                
                string Name { get; set; }
                
                double FrameRate { get; set; }
            }
        }
    }

    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public partial interface ITestPatternState : IEntityObject<ITestPatternState>
    {
        public partial interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum DisplayLocation
            {
                AllScreens,
                AudienceScreens,
                StageScreens,
                SpecificScreen
            }
        }
    }
}
