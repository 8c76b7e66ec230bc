/*
 * Declares one color trigger, a time held as a double paired with a color; ITimerText and
 * IAudioCountdown hold these in their ColorTriggers collections.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        public interface IColorTrigger : IEntity {
                            IObservableProperty<double> Time { get; }
                            IObservableProperty<Color> Color { get; }
                        }
                    }
                }
            }
        }
    }
}
