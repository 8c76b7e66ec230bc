/*
 * Declares a file feed link whose one setting is an observable Url; the FileFeed property-type
 * class holds such an object as its value.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        public interface IFileFeed : IEntity {
                            IObservableProperty<Url> Url { get; }
                        }
                    }
                }
            }
        }
    }
}
