/*
 * Declares an output screen link identified by an optional Guid and by a name, both observable.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        public interface IOutputScreen : IEntity {
                            /// <summary>
                            /// Nullable, so the id can be absent while ScreenName holds a value.
                            /// </summary>
                            IObservableProperty<Guid?> ScreenId { get; }
                            IObservableProperty<string> ScreenName { get; }
                        }
                    }
                }
            }
        }
    }
}
