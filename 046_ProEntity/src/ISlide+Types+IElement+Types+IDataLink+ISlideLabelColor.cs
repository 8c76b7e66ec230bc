/*
 * Declares a slide label color link whose single setting, SlideLabelSource, picks the current or
 * the next slide; ISlideLabelText uses the same enum.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        public interface ISlideLabelColor : IEntity {
                            IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelSource> SlideLabelSource { get; }
                        }
                    }
                }
            }
        }
    }
}
