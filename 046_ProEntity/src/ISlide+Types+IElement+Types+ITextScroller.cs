/*
 * Declares the scrolling settings of a text element: whether it scrolls and at what rate, whether
 * it repeats and over what distance, its direction, whether it starts off screen, and fade values
 * on the left and right.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface ITextScroller : IEntity {
                    IObservableProperty<bool> ShouldScroll { get; }
                    IObservableProperty<Double> ScrollRate { get; }
                    IObservableProperty<bool> ShouldRepeat { get; }
                    IObservableProperty<double> RepeatDistance { get; }
                    IObservableProperty<ISlide.Types.IElement.Types.ITextScroller.Types.Direction> ScrollingDirection { get; }
                    IObservableProperty<bool> StartsOffScreen { get; }
                    IObservableProperty<double> FadeLeft { get; }
                    IObservableProperty<double> FadeRight { get; }

                    public partial class Types {
                        /// <summary>
                        /// Four members with no explicit values, so Left is 0 and the enum default.
                        /// </summary>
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
