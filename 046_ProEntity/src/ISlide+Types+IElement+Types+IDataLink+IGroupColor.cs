/*
 * Declares a group color link with one setting, GroupSource, which picks the current slide, the
 * next slide or the next group; IGroupName carries the same setting.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        public interface IGroupColor : IEntity {
                            IObservableProperty<ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType> GroupSource { get; }
                        }
                    }
                }
            }
        }
    }
}
