#pragma warning disable

using System.CodeDom.Compiler;
using System;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public interface IScreen :
        Pro.EntityFramework.IEntityObject<IScreen>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
    {
        public IUUID Uuid
        {
            get;
            set;
        }
        public System.String Name
        {
            get;
            set;
        }
        public IColor Color
        {
            get;
            set;
        }
        public IGraphics.Types.IRect Bounds
        {
            get;
            set;
        }
        public System.Boolean AspectRatioLocked
        {
            get;
            set;
        }
        public System.Boolean OutputBoundsAspectRatioLocked
        {
            get;
            set;
        }
        public System.Boolean CornerPinningEnabled
        {
            get;
            set;
        }
        public IGraphics.Types.IRect SubscreenUnitRect
        {
            get;
            set;
        }
        public System.Double Rotation
        {
            get;
            set;
        }
        public System.Double Gamma
        {
            get;
            set;
        }
        public System.Double BlackLevel
        {
            get;
            set;
        }
        public System.UInt32 BlendedEdges
        {
            get;
            set;
        }
        public ICornerValues CornerValues
        {
            get;
            set;
        }
        public IOutputDisplay OutputDisplay
        {
            get;
            set;
        }
        public System.Boolean ColorEnabled
        {
            get;
            set;
        }
        public IScreen.Types.IColorAdjustment ColorAdjustment
        {
            get;
            set;
        }
        public IScreen.Types.IBlendCompensation BlendCompensation
        {
            get;
            set;
        }
        public IScreen.Types.IAlphaSettings AlphaSettings
        {
            get;
            set;
        }

        public interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public interface IAlphaSettings :
                Pro.EntityFramework.IEntityObject<IScreen.Types.IAlphaSettings>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
            {
                public IScreen.Types.IAlphaSettings.Types.Mode Mode
                {
                    get;
                    set;
                }
                public IScreen.Types.IAlphaSettings.Types.IAlphaDevice AlphaDevice
                {
                    get;
                    set;
                }

                public interface Types
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public interface IAlphaDevice :
                        Pro.EntityFramework.IEntityObject<IScreen.Types.IAlphaSettings.Types.IAlphaDevice>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
                    {
                        public IOutputDisplay Display
                        {
                            get;
                            set;
                        }
                        public IGraphics.Types.IRect SubscreenUnitRect
                        {
                            get;
                            set;
                        }
                    }

                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum Mode
                    {
                        Unknown,
                        Disabled,
                        Premultiplied,
                        Straight,
                    }
                }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public interface IBlendCompensation :
                Pro.EntityFramework.IEntityObject<IScreen.Types.IBlendCompensation>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
            {
                public System.Double BlackLevel
                {
                    get;
                    set;
                }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public interface IColorAdjustment :
                Pro.EntityFramework.IEntityObject<IScreen.Types.IColorAdjustment>, Pro.EntityFramework.IEntityObject, System.ComponentModel.INotifyPropertyChanged
            {
                public System.Double Gamma
                {
                    get;
                    set;
                }
                public System.Double BlackLevel
                {
                    get;
                    set;
                }
                public System.Double RedLevel
                {
                    get;
                    set;
                }
                public System.Double GreenLevel
                {
                    get;
                    set;
                }
                public System.Double BlueLevel
                {
                    get;
                    set;
                }
                public System.Double Brightness
                {
                    get;
                    set;
                }
                public System.Double Contrast
                {
                    get;
                    set;
                }
            }
        }
    }
}
