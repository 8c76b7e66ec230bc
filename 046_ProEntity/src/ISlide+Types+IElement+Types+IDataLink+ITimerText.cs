/*
 * Declares a timer text link: it names a timer by an optional Guid and by name, sets the display
 * through a structured ITimer format and a format string, and keeps a collection of color
 * triggers.
 */
using Pro.Entity.Collections;
using Pro.Entity.Properties;

namespace Pro.Entity;

public partial interface ISlide {
    public partial class Types {
        public partial interface IElement {
            public partial class Types {
                public partial interface IDataLink {
                    public partial class Types {
                        public interface ITimerText : IEntity {
                            /// <summary>
                            /// Nullable, so only TimerName may be set.
                            /// </summary>
                            IObservableProperty<Guid?> TimerUuid { get; }
                            IObservableProperty<string> TimerName { get; }
                            IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat { get; }
                            IObservableProperty<string> TimerFormatString { get; }
                            /// <summary>
                            /// Same IColorTrigger element type that IAudioCountdown collects.
                            /// </summary>
                            IComplexCollection<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger> ColorTriggers { get; }
                        }
                    }
                }
            }
        }
    }
}
