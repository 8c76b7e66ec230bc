/*
 * Declares an entity that points at another element both by an optional Guid and by a name, each
 * held as an observable property.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        public interface IAlternateElementFill : IEntity {
                            /// <summary>
                            /// Nullable, so the Guid can be absent while the name is set.
                            /// </summary>
                            IObservableProperty<Guid?> OtherElementUuid { get; }
                            IObservableProperty<string> OtherElementName { get; }
                        }
                    }
                }
            }
        }
    }
}
