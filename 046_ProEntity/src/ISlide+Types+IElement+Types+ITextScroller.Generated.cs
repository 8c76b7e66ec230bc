using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISlide
{
    public partial class Types
    {
        public partial interface IElement
        {
            public partial class Types
            {
                public partial interface ITextScroller
                {
                    public partial class Types
                    {
                        public enum Direction {
                            Left,
                            Right,
                            Up,
                            Down
                        }
                    }
                }
            }
        }
    }
}
