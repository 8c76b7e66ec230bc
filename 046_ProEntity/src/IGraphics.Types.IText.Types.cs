/*
 * Declares three enums for text layout (scale behavior, transform and vertical alignment) and an
 * edge-insets entity that exposes left, right, top and bottom as observable doubles.
 */
namespace Pro.Entity;

using Pro.Entity.Properties;

public partial interface IGraphics : IEntity
{
    public partial class Types
    {

        #region  --Text--
        public partial interface IText : IEntity
        {
            public partial class Types
            {
                /// <summary>
                /// None is 0 and thus default(ScaleBehavior), and ScaleFontUpDown is 4.
                /// </summary>
                public enum ScaleBehavior
                {
                    None,
                    AdjustContainerHeight,
                    ScaleFontDown,
                    ScaleFontUp,
                    ScaleFontUpDown,
                }

                /// <summary>
                /// None is 0 here too, so default(Transform) applies no transform member other than
                /// None.
                /// </summary>
                public enum Transform
                {
                    None,
                    SingleLine,
                    OneWordPerLine,
                    OneCharacterPerLine,
                    ReplaceLineReturns,
                }

                /// <summary>
                /// Top is 0, so default(VerticalAlignment) is Top and Bottom is 2.
                /// </summary>
                public enum VerticalAlignment
                {
                    Top,
                    Middle,
                    Bottom,
                }
            }
        }

        #endregion

        #region  --EdgeInsets--
        public partial interface IEdgeInsets : IEntity
        {
            public IObservableProperty<double> Left { get; }
            public IObservableProperty<double> Right { get; }
            public IObservableProperty<double> Top { get; }
            public IObservableProperty<double> Bottom { get; }
        }

        #endregion
    }
}
