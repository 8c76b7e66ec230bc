/*
 * Declares a slide image link with one setting, SourceSlide, a SlideSourceType that selects either
 * the current slide or the next slide.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        public interface ISlideImage : IEntity {
                            IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.SlideSourceType> SourceSlide { get; }
                        }
                    }
                }
            }
        }
    }
}
