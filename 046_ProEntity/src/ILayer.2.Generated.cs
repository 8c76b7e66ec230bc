using Pro.Loro;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Extensions;

namespace Pro.Entity;

public partial interface ILayer
{
    public partial class Types
    {
        public partial interface IBlending
        {
            public partial class Types
            {
                public partial interface IMatte
                {
                    public partial class Types
                    {
                        public partial interface IMatteType
                        {
                            public interface IAlpha : IMatteType
                            { }
                            public interface ILuma : IMatteType
                            { }
                            public interface IWhite : IMatteType
                            { }
                        }
                    }
                }
            }
        }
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
            Luminosity,
        }
    }
}
