/*
 * Declares an audio countdown link: the timer display comes from a structured ITimer format and a
 * format string, color triggers sit in a collection, and a flag covers looping audio.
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
                        public interface IAudioCountdown : IEntity {
                            IComplexObservableProperty<ITimer.Types.IFormat> TimerFormat { get; }
                            IObservableProperty<string> TimerFormatString { get; }
                            /// <summary>
                            /// Same IColorTrigger element type that ITimerText collects.
                            /// </summary>
                            IComplexCollection<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger> ColorTriggers { get; }
                            IObservableProperty<bool> IgnoreLoopingAudio { get; }
                        }
                    }
                }
            }
        }
    }
}
