using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics.Events.Timer {
    /// <summary>
    /// Event emitted when timers enter or exit an active state.
    /// </summary>
    public record TimersStateEvent ( TimerEventState State ) : IAnalyticEvent {
        /// <summary>
        /// Creates and publishes a timer-state analytics event.
        /// </summary>
        /// <param name="state">The new timer state.</param>
        public static void Publish ( TimerEventState state ) {
            // A new record is built per call, fixing the state as of publish time.
            EventPublisher.Publish ( new TimersStateEvent ( state ) );
        }

        /// <summary>
        /// Serializes the state into the LowerRightTimersState proto payload.
        /// </summary>
        public Google.Protobuf.IMessage Serialize () {
            return ProtoEventExtensions.Build ( e => {
                // The domain state is converted to its proto form only here, when the event is
                // serialized.
                e.UiLowerrightTimersState = new LowerRightTimersState {
                    State = State.ToProtoState ()
                };
            } );
        }
    }
}
