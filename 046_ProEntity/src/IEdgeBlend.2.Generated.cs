using System.Collections.Immutable;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IEdgeBlend
{
    public partial class Types
    {
        public enum Mode
        {
            Linear,
            Cubic,
            Quadratic,
        }
        public partial interface IScreen
        {
            public partial class Types
            {
                public enum Edge
                {
                    /// <summary>
                    /// Unknown comes first, so it is the enum's default value of zero.
                    /// </summary>
                    Unknown,
                    Left,
                    Right,
                    Top,
                    Bottom,
                }
            }
        }
    }
}
