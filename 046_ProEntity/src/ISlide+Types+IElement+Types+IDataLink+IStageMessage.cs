/*
 * Declares a stage message link with a flag for whether it flashes and the color of that flash,
 * both observable properties.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        public interface IStageMessage : IEntity {
                            IObservableProperty<bool> ShouldFlash { get; }
                            IObservableProperty<Color> FlashColor { get; }
                        }
                    }
                }
            }
        }
    }
}
