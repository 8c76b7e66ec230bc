using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using AnalyticsUI = Pro.SerializationInterop.RVProtoData.Analytics.UI;

namespace ProPresenter.DO.Analytics.Events.TestPattern {
    /// <summary>
    /// Event emitted when the test pattern is shown from a concrete source.
    /// </summary>
    public record TestPatternShownEvent ( TestPatternShownSource Source ) : IAnalyticEvent {
        /// <summary>
        /// Serializes the shown action into the proto payload.
        /// </summary>
        public Google.Protobuf.IMessage Serialize () {
            // Source is converted to its proto value only when the event is serialized.
            return ProtoEventExtensions.Build ( e => {
                // The AnalyticsUI alias keeps the proto TestPatterns type apart from the
                // CueInterop TestPatterns namespace.
                e.UiTestPatterns = new AnalyticsUI.Types.TestPatterns {
                    Source = Source.ToProto ()
                };
            } );
        }
    }
}
