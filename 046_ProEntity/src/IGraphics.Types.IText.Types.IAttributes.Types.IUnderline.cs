/*
 * Declares an underline entity with three observable settings (a line style, a dash pattern and a
 * by-word flag) plus the two enums the first two settings use.
 */
namespace Pro.Entity;

using System.Reactive.Disposables;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

public partial interface IGraphics : IEntity
{
    public partial class Types
    {
        public partial interface IText : IEntity
        {
            public partial class Types
            {
                public partial interface IAttributes : IEntity
                {
                    public partial class Types
                    {

                        #region  --Underline--
                        public partial interface IUnderline : IEntity
                        {
                            /// <summary>
                            /// None is the first Style member and so equals 0, which makes it
                            /// default(Style); Double is 3.
                            /// </summary>
                            public IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Style> Style { get; }
                            public IObservableProperty<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Pattern> Pattern { get; }
                            public IObservableProperty<bool> ByWord { get; }
                            public partial class Types
                            {
                                public enum Style {
                                    None,
                                    Single,
                                    Thick,
                                    Double,
                                }
                                /// <summary>
                                /// Solid is member 0 and so default(Pattern), and DashDotDot is 4.
                                /// Adding a member in the middle renumbers every later one.
                                /// </summary>
                                public enum Pattern {
                                    Solid,
                                    Dot,
                                    Dash,
                                    DashDot,
                                    DashDotDot,
                                }
                            }
                        }

                        #endregion
                    }
                }
            }
        }
    }
}
