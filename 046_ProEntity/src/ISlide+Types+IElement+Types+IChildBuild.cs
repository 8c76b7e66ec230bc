/*
 * Declares the child build entity: a Guid, a start value of the IBuild Start type, a delay as a
 * double and an unsigned index, each held as an observable property.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public interface IChildBuild : IEntity {
                    IObservableProperty<Guid> Uuid { get; }
                    IObservableProperty<ISlide.Types.IElement.Types.IBuild.Types.Start> Start { get; }
                    IObservableProperty<double> DelayTime { get; }
                    IObservableProperty<uint> Index { get; }
                }
            }
        }
    }
}
