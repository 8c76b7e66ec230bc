/*
 * Declares a clock text link that carries a clock format both as a plain string and as a
 * structured IClock format, each observable on its own.
 */
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        public interface IClockText : IEntity {
                            IObservableProperty<string> ClockFormatString { get; }
                            IComplexObservableProperty<IClock.Types.IFormat> Format { get; }
                        }
                    }
                }
            }
        }
    }
}
